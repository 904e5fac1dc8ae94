// Stand-in for the player's web site, which can't be had here. It serves the files under www/ at
// the same paths, and answers the site's SOAP web service (GetAllClass, GetAlbum, GetServerDate)
// from the classes and albums in data.xml.
// Site.exe PLAYER.exe [ALBUM-ID] listens on 127.0.0.1:8095, points that player's settings at it,
// writes the radio programme list around the current time, runs the player and stops when the
// player exits.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using WMPLib;

namespace Site
{
    public class Site
    {
        public const string ServicePath = "/WebService/Service1.asmx";
        private const string ServiceNamespace = "http://tempuri.org/";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly HttpListener _listener = new HttpListener();
        private readonly DataSet _data = new DataSet();

        public Site(int port)
        {
            _data.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>
        /// The folder whose files are served.
        /// </summary>
        public static string Www => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "www");

        public void Start()
        {
            _listener.Start();
            _listener.BeginGetContext(Received, null);
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Received(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(result);
                _listener.BeginGetContext(Received, null);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (HttpListenerException)
            {
                return;
            }
            HttpListenerResponse response = context.Response;
            string file = Path.Combine(Www, context.Request.Url.AbsolutePath.TrimStart('/'));
            byte[] body;
            // Only a POST reaches the service here, so a GET of the .asmx path falls through to
            // the file lookup, whereas ASP.NET by default answers such a GET with the service's
            // help page.
            if (context.Request.HttpMethod == "POST" && context.Request.Url.AbsolutePath == ServicePath)
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                body = Answer(request);
                response.ContentType = "text/xml; charset=utf-8";
            }
            else if (File.Exists(file))
            {
                body = File.ReadAllBytes(file);
                response.ContentType = file.EndsWith(".mp3") ? "audio/mpeg" : "text/xml";
            }
            else
            {
                body = new byte[0];
                response.StatusCode = 404;
            }
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        /// <summary>
        /// The SOAP response to a call, worked out from data.xml or the clock.
        /// </summary>
        private byte[] Answer(XmlDocument request)
        {
            XmlElement call = (XmlElement)request.GetElementsByTagName("Body", SoapNamespace)[0].FirstChild;
            while (call.NodeType != XmlNodeType.Element)
                call = (XmlElement)call.NextSibling;
            // Every call other than GetAllClass and GetAlbum, not only GetServerDate, gets the
            // local time as its result here, whereas an ASP.NET .asmx service answers an operation
            // it does not define with a SOAP fault.
            DataSet result = null;
            if (call.LocalName == "GetAllClass")
            {
                result = new DataSet();
                result.Tables.Add(_data.Tables["Class"].Copy());
            }
            else if (call.LocalName == "GetAlbum")
            {
                result = new DataSet();
                DataTable albums = _data.Tables["Album"];
                DataTable album = albums.Clone();
                string id = call["id", ServiceNamespace].InnerText;
                foreach (DataRow row in albums.Rows)
                {
                    if (row["ID"].ToString() == id)
                        album.ImportRow(row);
                }
                result.Tables.Add(album);
            }
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), NewLineHandling = NewLineHandling.Entitize }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                writer.WriteStartElement(call.LocalName + "Response", ServiceNamespace);
                writer.WriteStartElement(call.LocalName + "Result");
                if (result != null)
                    ((IXmlSerializable)result).WriteXml(writer);
                else
                    writer.WriteString(XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local));
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return stream.ToArray();
        }

        /// <summary>
        /// Writes the radio programme list to www at listPath: a programme that is over, the one
        /// on air (begun two seconds ago), those that follow it back to back, and one without a
        /// time. Each Duration is the length of the programme's MP3.
        /// </summary>
        public static void WriteProgrammes(string listPath)
        {
            DataTable table = new DataTable("Table");
            foreach (string column in new[] { "Title", "path", "PlayTime", "Duration" })
                table.Columns.Add(column);
            string[] media = { "/media/c.mp3", "/media/a.mp3", "/media/b.mp3" };
            double[] lengths = Array.ConvertAll(media, m => WindowsMediaPlayer.MpegDuration(File.ReadAllBytes(Path.Combine(Www, m.TrimStart('/')))));
            DateTime start = DateTime.Now.AddSeconds(-2 - lengths[0]);
            for (int i = 0; i < 20; i++)
            {
                double length = lengths[i % media.Length];
                table.Rows.Add("节目" + i, media[i % media.Length], start.ToString("yyyy-MM-dd HH:mm:ss"), length.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture));
                start = start.AddSeconds(length);
            }
            table.Rows.Add("预播节目", media[1], null, lengths[1].ToString("0.###", System.Globalization.CultureInfo.InvariantCulture));
            string file = Path.Combine(Www, listPath.TrimStart('/'));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new DataSet().Tables.Add(table);
            table.DataSet.WriteXml(file, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Points the player's settings in its .config at this site and returns the programme
        /// list's path there.
        /// </summary>
        private static string PointPlayer(string configFile, string website)
        {
            XmlDocument config = new XmlDocument();
            config.Load(configFile);
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "website", website }, { "DorteDex__galnoTorReference_Service1", website + ServicePath }
            };
            string listPath = null;
            foreach (XmlElement setting in config.GetElementsByTagName("setting"))
            {
                string name = setting.GetAttribute("name");
                if (values.ContainsKey(name))
                    setting["value"].InnerText = values[name];
                else if (name == "xmllist")
                    listPath = setting["value"].InnerText;
            }
            config.Save(configFile);
            return listPath;
        }

        public static int Main(string[] args)
        {
            const int port = 8095;
            string player = Path.GetFullPath(args[0]);
            WriteProgrammes(PointPlayer(player + ".config", "http://127.0.0.1:" + port));
            Site site = new Site(port);
            site.Start();
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + player + "\"" + (args.Length > 1 ? " " + args[1] : ""))
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(player)
            };
            using (Process process = Process.Start(start))
                process.WaitForExit();
            site.Stop();
            return 0;
        }
    }
}
