/*
 * Runs Mp3Player against a local four-second track through opening, playing, pausing, resetting
 * the same URL while paused, resuming, seeking near the end and stopping. Every StateChanged event
 * appends the current status text, and at the end the whole sequence is compared with the expected
 * order.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DorteDex;
using NUnit.Framework;

namespace Tests
{
    [TestFixture]
    public class Mp3PlayerTests
    {
        [Test]
        public void StatesFollowOpeningPlayingPausingAndTheEnd()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Mp3Player player = new Mp3Player();
            List<string> states = new List<string>();
            player.StateChanged += (sender, e) => states.Add(player.status);
            player.URL = "http://127.0.0.1:8096/media/a.mp3";
            player.Play();
            Assert.IsTrue(Player.Wait(() => player.status == "播放中" && player.CurrentPosition >= 1));
            Assert.AreEqual(4, player.Duration, 0.2);
            player.Pause();
            int position = player.CurrentPosition;
            // Setting the same URL again while paused must leave both status and position
            // untouched.
            player.URL = "http://127.0.0.1:8096/media/a.mp3";
            Assert.AreEqual("暂停", player.status);
            Assert.AreEqual(position, player.CurrentPosition);
            // With position 2 the string is "00:02"; this form only holds for positions below ten
            // seconds.
            Assert.AreEqual("00:0" + position, player.CurrentPositionString);
            player.Play();
            // Seeking to 3 of about 4 seconds lets the track end within the three-second wait.
            player.CurrentPosition = 3;
            Assert.IsTrue(Player.Wait(() => player.status == "停止", 3));
            Assert.AreEqual(new[] { "正在连接...", "播放中", "暂停", "播放中", "停止" }, states);
        }
    }
}
