/*
 * Tests FormPlayer's window behaviour: the version check against the served update list, the tray
 * icon and its menu, and mini mode. Message boxes are answered by a timer that polls
 * Application.OpenForms, because showing a box blocks the calling code. The version check is
 * awaited through the form's updateThread field before any tooltip it left is read.
 */
using System;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DorteDex;
using NUnit.Framework;

namespace Tests
{
    [TestFixture]
    public class WindowTests
    {
        /// <summary>
        /// The update list the test site serves; the version test edits it in place.
        /// </summary>
        private static string ServedList => Path.Combine(global::Site.Site.Www, "AutoUpdate/UpdateList.xml");

        [SetUp]
        public void Restore()
        {
            Player.RestoreData();
        }

        /// <summary>
        /// The message box that is open, or null.
        /// </summary>
        private static Form MessageBox()
        {
            foreach (Form open in Application.OpenForms)
            {
                // The message box form is found by its type name alone.
                if (open.GetType().Name == "MessageBoxForm")
                    return open;
            }
            return null;
        }

        /// <summary>
        /// Answers the next message box with result and hands its text to read.
        /// </summary>
        private static void Answer(DialogResult result, Action<string> read)
        {
            // A Windows Forms timer ticks on the UI thread, including inside a message box's modal
            // loop, so it can reach a box while the code that opened it is still blocked.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (sender, e) =>
            {
                Form box = MessageBox();
                if (box == null)
                    return;
                // Stopping at the first box found means each call answers exactly one box.
                answer.Stop();
                // The text is read before setting DialogResult, which closes the modal box with
                // that result.
                read(Player.Field<string>(box, "msgbox_text"));
                box.DialogResult = result;
            };
            answer.Start();
        }

        /// <summary>
        /// Waits for the version check to end, and returns the tooltip it left over lblSong.
        /// </summary>
        private static string CheckedVersion(FormPlayer form)
        {
            Thread check = Player.Field<Thread>(form, "updateThread");
            // A null thread means no check was started, so the wait ends at once.
            Assert.IsTrue(Player.Wait(() => check == null || !check.IsAlive));
            // A predicate that never holds turns Wait into a 0.2 second pause, giving the tooltip
            // time to appear.
            Player.Wait(() => false, 0.2);
            Control tip = Player.Field<Control>(Player.Field<ToolTip>(form, "toolTip1"), "tooltip_window");
            // A missing or hidden tooltip window counts as no message.
            return tip != null && tip.Visible ? tip.Text : null;
        }

        [Test]
        public void TheVersionCheckPromptsOnlyWhenTheServedListDiffers()
        {
            FormPlayer form = Player.Open();
            Assert.IsNull(CheckedVersion(form));
            Assert.IsNull(MessageBox());
            Player.Close(form);

            // Bumping the served version makes it differ from the running one, which must bring up
            // the update prompt.
            File.WriteAllText(ServedList, File.ReadAllText(ServedList).Replace("1.0.0.0", "1.0.1.0"));
            string prompt = null;
            // The answer is armed before opening, because the prompt shows while the form starts.
            Answer(DialogResult.Yes, text => prompt = text);
            form = Player.Open();
            Assert.IsNull(CheckedVersion(form), "Update.exe starts from the current folder");
            Assert.AreEqual("程序有更新,是否立即更新?", prompt);
            Player.Close(form);

            // Settings are reached by reflection, and the website is pointed at a port where
            // nothing should listen so the check fails; the finally block restores it for later
            // tests.
            SettingsBase settings = (SettingsBase)typeof(FormPlayer).Assembly.GetType("DorteDex.Properties.Settings").GetProperty("Default").GetValue(null);
            object website = settings["website"];
            settings["website"] = "http://127.0.0.1:9";
            try
            {
                form = Player.Open();
                Assert.AreEqual("连接更新服务器出错", CheckedVersion(form));
                Player.Close(form);
            }
            finally
            {
                settings["website"] = website;
            }
        }

        [Test]
        public void TheTrayShowsHidesAndDispatchesItsMenuOnTheItemsText()
        {
            FormPlayer form = Player.Open();
            Player.Click(form, "btnMin");
            Assert.IsFalse(form.Visible);
            MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            // A left click toggles the form: the first shows it in Normal state, and the second
            // hides it again.
            Player.Call(form, "notifyIcon1_MouseClick", form, left);
            Assert.IsTrue(form.Visible);
            Assert.AreEqual(FormWindowState.Normal, form.WindowState);
            Player.Call(form, "notifyIcon1_MouseClick", form, left);
            Assert.IsFalse(form.Visible);
            Player.Field<ToolStripMenuItem>(form, "显示播放器ToolStripMenuItem").PerformClick();
            Assert.IsTrue(form.Visible);

            string about = null;
            // Armed before the click, because PerformClick does not return while the about box is
            // open.
            Answer(DialogResult.OK, text => about = text);
            Player.Field<ToolStripMenuItem>(form, "关于ToolStripMenuItem1").PerformClick();
            StringAssert.Contains("版权所有@http://127.0.0.1:8096", about);

            Thread check = Player.Field<Thread>(form, "updateThread");
            // Closing waits until the version check thread has ended.
            Player.Wait(() => check == null || !check.IsAlive);
            Player.Field<ToolStripMenuItem>(form, "关闭ToolStripMenuItem1").PerformClick();
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void MiniModeIsAStripOnTopAndTogglesBack()
        {
            FormPlayer form = Player.Open();
            Player.Click(form, "btnSimple");
            // Mini mode is a 500 by 24 strip kept on top, with the background image resized to
            // match; toggling back restores the 300 by 466 size and moves the song label back.
            Assert.AreEqual(new System.Drawing.Size(500, 24), form.Size);
            Assert.IsTrue(form.TopMost);
            Assert.AreEqual(new System.Drawing.Size(500, 24), form.BackgroundImage.Size);
            Player.Click(form, "btnSimple");
            Assert.AreEqual(new System.Drawing.Size(300, 466), form.Size);
            Assert.IsFalse(form.TopMost);
            Assert.AreEqual(new System.Drawing.Point(67, 31), Player.Field<Control>(form, "lblSong").Location);
            Player.Close(form);
        }
    }
}
