using System.IO;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// Runs the site's stand-in on 127.0.0.1:8096, where the tests' app.config points the player.
    /// </summary>
    [SetUpFixture]
    public class SiteFixture
    {
        private global::Site.Site _site;

        public static string ProgrammeList => Path.Combine(global::Site.Site.Www, "Radio/ProgramList.xml");

        [SetUp]
        public void StartSite()
        {
            _site = new global::Site.Site(8096);
            _site.Start();
        }

        [TearDown]
        public void StopSite()
        {
            _site.Stop();
        }
    }
}
