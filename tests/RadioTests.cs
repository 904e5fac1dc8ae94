/*
 * Opens the whole player form against a programme list written by the test site and checks the
 * radio tab. It checks which programme is on air and that it starts part way through, and that the
 * rest are listed in order of their time text. It also covers an empty list, a missing list, and
 * reloading on refresh. Before each test the data is restored and a fresh list is written, so
 * every test starts from the same programmes.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using DorteDex;
using NUnit.Framework;
using PlayerButton;

namespace Tests
{
    [TestFixture]
    public class RadioTests
    {
        [SetUp]
        public void WriteList()
        {
            Player.RestoreData();
            global::Site.Site.WriteProgrammes("/Radio/ProgramList.xml");
        }

        [Test]
        public void TheProgrammeOnAirPlaysFromWhereItWouldBeByNow()
        {
            FormPlayer form = Player.Open();
            Mp3Player player = Player.Field<Mp3Player>(form, "mediaPlayer");
            Assert.IsTrue(Player.Wait(() => player.status == "播放中"));
            // A position of 2 to 3 seconds shows that playback began at an offset rather than at
            // the start of the track.
            Assert.That(player.CurrentPosition, Is.InRange(2, 3));
            Assert.AreEqual("节目1", Player.Field<ScrollingText>(form, "lblSong").ScrollText);
            DataTable list = (DataTable)Player.Field<DataGridView>(form, "dgvList").DataSource;
            // Row 0 holds the programme after the one playing; 19 rows remain in the list.
            Assert.AreEqual("节目2", list.Rows[0]["Title"]);
            Assert.AreEqual(19, list.Rows.Count);
            // Each Time string must not sort after the next one by ordinal comparison, so the list
            // is ascending by its time text.
            for (int i = 1; i < list.Rows.Count; i++)
                Assert.LessOrEqual(string.CompareOrdinal((string)list.Rows[i - 1]["Time"], (string)list.Rows[i]["Time"]), 0);
            MediaSlider.MediaSlider progress = Player.Field<MediaSlider.MediaSlider>(form, "mediaSlider_progressBar");
            LxLedControl led = Player.Field<LxLedControl>(form, "lxLedControl1");
            int value = progress.Value;
            string time = led.Text;
            // Both the progress slider and the LED clock must advance, and the LED text must keep
            // the asserted prefix.
            Assert.IsTrue(Player.Wait(() => progress.Value > value && led.Text != time && led.Text.StartsWith("00-0")));
            Player.Close(form);
        }

        [Test]
        public void AnEmptyListShowsNoProgrammeAndAMissingOneAnError()
        {
            DataSet empty = new DataSet();
            empty.ReadXml(SiteFixture.ProgrammeList);
            // Only the rows are cleared, and the schema is written back, so the file still reads
            // as a list that holds no programmes.
            empty.Tables[0].Rows.Clear();
            empty.WriteXml(SiteFixture.ProgrammeList, XmlWriteMode.WriteSchema);
            FormPlayer form = Player.Open();
            ScrollingText state = Player.Field<ScrollingText>(form, "lblState");
            Assert.IsTrue(Player.Wait(() => state.ScrollText == "无节目"));
            Assert.AreEqual("galnotor", Player.Field<ScrollingText>(form, "lblSong").ScrollText);
            Player.Close(form);
            // Without the file the next open fails to read the list, which shows a different state
            // text.
            File.Delete(SiteFixture.ProgrammeList);
            form = Player.Open();
            state = Player.Field<ScrollingText>(form, "lblState");
            Assert.IsTrue(Player.Wait(() => state.ScrollText == "读取节目出错."));
            Player.Close(form);
        }

        [Test]
        public void RefreshReloadsTheListAndPlaysAgain()
        {
            FormPlayer form = Player.Open();
            Mp3Player player = Player.Field<Mp3Player>(form, "mediaPlayer");
            ScrollingText song = Player.Field<ScrollingText>(form, "lblSong");
            // Under the first written list the second programme is playing at this point.
            Assert.IsTrue(Player.Wait(() => player.status == "播放中" && song.ScrollText == "节目2"));
            // Rewriting the list puts the first programme on air, which only a reload will pick
            // up.
            global::Site.Site.WriteProgrammes("/Radio/ProgramList.xml");
            Player.Click(form, "btnRefresh");
            // The status is checked right after the click, so refresh has already stopped playback
            // before it reloads.
            Assert.AreEqual("停止", player.status);
            Assert.IsTrue(Player.Wait(() => player.status == "播放中" && song.ScrollText == "节目1"));
            Assert.That(player.CurrentPosition, Is.InRange(2, 3));
            Player.Close(form);
        }
    }
}
