using System;
using System.Xml;

namespace Tests
{
    /// <summary>
    /// Runs this assembly's tests with NUnit's console runner, so that Application.StartupPath is
    /// this folder, and ends with the line "N passed, N failed".
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            int code = NUnit.ConsoleRunner.Runner.Main(new[] { typeof(Program).Assembly.Location, "-nologo", "-nothread", "-domain=None" });
            XmlDocument doc = new XmlDocument();
            doc.Load("TestResult.xml");
            XmlElement result = doc.DocumentElement;
            int failed = int.Parse(result.GetAttribute("failures")) + int.Parse(result.GetAttribute("errors"));
            int passed = int.Parse(result.GetAttribute("total")) - failed - int.Parse(result.GetAttribute("inconclusive"));
            Console.WriteLine("{0} passed, {1} failed", passed, failed);
            return code != 0 || failed > 0 ? 1 : 0;
        }
    }
}
