/*
 * Drives the player window through its album tab as a user would, starting each test from fresh
 * copies of the shipped data files. Each test seeds saved albums in serialize.xml, opens the form,
 * clicks buttons and tree nodes by reflection, and pumps the message loop until playback reaches
 * the expected state. Playing is the shared check: it reads the node the tree keeps in its Tag,
 * the scrolling title and that node's icon. Albums also arrive by a command-line id or by a link
 * sent as a window message, and the tests read serialize.xml and last.xml back. Every test closes
 * its form through Player.Close.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DorteDex;
using NUnit.Framework;
using PlayerButton;

namespace Tests
{
    [TestFixture]
    public class AlbumTests
    {
        /// <summary>
        /// The saved-album file the player reads at start; RestoreData replaces it before each
        /// test, and Saved reads and extends it.
        /// </summary>
        private static string SavedFile => Path.Combine(Application.StartupPath, "serialize.xml");

        [SetUp]
        public void Restore()
        {
            // Restoring first gives every test the same saved albums and last-played state.
            Player.RestoreData();
            global::Site.Site.WriteProgrammes("/Radio/ProgramList.xml");
        }

        /// <summary>
        /// Appends each row to the first table of serialize.xml in column order, e.g. id "101",
        /// title, class "1" and 1, and returns that table.
        /// </summary>
        private static DataTable Saved(params object[][] albums)
        {
            DataSet ds = new DataSet();
            // ReadSchema keeps the typed columns, so ItemArray later compares equal to arrays
            // mixing strings and an int.
            ds.ReadXml(SavedFile, XmlReadMode.ReadSchema);
            foreach (object[] album in albums)
                ds.Tables[0].Rows.Add(album);
            // Writing only when rows were added lets a call with no rows serve as a plain reread
            // inside assertions.
            if (albums.Length > 0)
                ds.WriteXml(SavedFile, XmlWriteMode.WriteSchema);
            return ds.Tables[0];
        }

        private static TreeView AlbumTab(FormPlayer form)
        {
            // The wait covers the tree filling its three class nodes through the message loop, and
            // fails after Wait's ten seconds.
            Player.Click(form, "btnSer");
            TreeView tree = Player.Field<TreeView>(form, "tvSer");
            Assert.IsTrue(Player.Wait(() => tree.Nodes.Count == 3));
            return tree;
        }

        private static void ClickNode(TreeView tree, TreeNode node, int clicks)
        {
            // Any count other than 1 goes to the double-click handler, which the tests use to
            // start an episode.
            Player.Call(tree, clicks == 1 ? "OnNodeMouseClick" : "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, clicks, 0, 0));
        }

        /// <summary>
        /// Waits until the episode named episode of album plays, and returns its node.
        /// </summary>
        private static TreeNode Playing(FormPlayer form, string album, string episode)
        {
            Mp3Player player = Player.Field<Mp3Player>(form, "mediaPlayer");
            TreeView tree = Player.Field<TreeView>(form, "tvSer");
            // The tree's Tag holds the current episode's node; the wait holds until the status
            // matches and that node names both episode and album.
            Assert.IsTrue(Player.Wait(() => player.status == "播放中" && tree.Tag is TreeNode
                && ((TreeNode)tree.Tag).Text == episode && ((TreeNode)tree.Tag).Parent.Text == album));
            // Album and episode are joined by two spaces, e.g. "山海故事  第2集".
            Assert.AreEqual(album + "  " + episode, Player.Field<ScrollingText>(form, "lblSong").ScrollText);
            // Image index 4 marks the playing node; the autoplay test expects the previous episode
            // back at 0.
            Assert.AreEqual(4, ((TreeNode)tree.Tag).ImageIndex);
            return (TreeNode)tree.Tag;
        }

        private static void SendLink(FormPlayer form, string link)
        {
            COPYDATASTRUCT data = new COPYDATASTRUCT { lpData = link, cbData = link.Length + 1 };
            IntPtr pointer = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, pointer, false);
            // 0x004A is WM_COPYDATA, the standard Windows message that carries a COPYDATASTRUCT
            // pointer in its LParam.
            Message message = Message.Create(form.Handle, 0x004A, IntPtr.Zero, pointer);
            typeof(FormPlayer).GetMethod("DefWndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form, new object[] { message });
        }

        [Test]
        public void TheAlbumTabListsClassesSavedAlbumsAndOthers()
        {
            // Album 103 has class "2" and 0 in the last column; it is expected under the second
            // class and as the only entry under the third node.
            Saved(new object[] { "101", "山海故事", "1", 1 }, new object[] { "103", "番外篇", "2", 0 });
            FormPlayer form = Player.Open();
            TreeView tree = AlbumTab(form);
            Assert.AreEqual(new[] { "有声小说", "广播剧", "其他" }, new[] { tree.Nodes[0].Text, tree.Nodes[1].Text, tree.Nodes[2].Text });
            Assert.AreEqual("山海故事", tree.Nodes[0].Nodes[0].Text);
            Assert.AreEqual("番外篇", tree.Nodes[1].Nodes[0].Text);
            Assert.AreEqual(1, tree.Nodes[2].Nodes.Count);
            Assert.AreEqual("番外篇", tree.Nodes[2].Nodes[0].Text);
            Player.Close(form);
        }

        [Test]
        public void AnAlbumLoadsItsEpisodesAndPlaysThemInTurn()
        {
            Saved(new object[] { "101", "山海故事", "1", 1 }, new object[] { "999", "已下架", "1", 1 });
            FormPlayer form = Player.Open();
            TreeView tree = AlbumTab(form);
            TreeNode album = tree.Nodes[0].Nodes[0], gone = tree.Nodes[0].Nodes[1];
            // The episode assertion follows with no wait, so a single click must fill the child
            // nodes synchronously.
            ClickNode(tree, album, 1);
            Assert.AreEqual(new[] { "第1集", "第2集", "第3集" }, new[] { album.Nodes[0].Text, album.Nodes[1].Text, album.Nodes[2].Text });
            ClickNode(tree, gone, 1);
            // Clicking album 999 is expected to append a suffix to its text and switch its icon to
            // index 3.
            Assert.AreEqual("已下架(节目已删除)", gone.Text);
            Assert.AreEqual(3, gone.ImageIndex);
            ClickNode(tree, album.Nodes[1], 2);
            Playing(form, "山海故事", "第2集");
            Mp3Player player = Player.Field<Mp3Player>(form, "mediaPlayer");
            // One second before the end lets the track finish, so the next wait proves the
            // following episode starts by itself.
            player.CurrentPosition = (int)player.Duration - 1;
            Playing(form, "山海故事", "第3集");
            Assert.AreEqual(0, album.Nodes[1].ImageIndex);
            Player.Close(form);
        }

        [Test]
        public void PauseResumeSeekStopAndVolume()
        {
            FormPlayer form = Player.Open("102");
            Playing(form, "夜航船", "第1集");
            Mp3Player player = Player.Field<Mp3Player>(form, "mediaPlayer");
            // At least a second of playback makes the paused position nonzero.
            Assert.IsTrue(Player.Wait(() => player.CurrentPosition >= 1));
            Player.Click(form, "btnPlay");
            Assert.AreEqual("暂停", player.status);
            StringAssert.EndsWith("[暂停]", Player.Field<ScrollingText>(form, "lblSong").ScrollText);
            int position = player.CurrentPosition;
            // A condition that never holds just pumps the loop for 1.2 seconds, so a clock still
            // running would have moved.
            Player.Wait(() => false, 1.2);
            Assert.AreEqual(position, player.CurrentPosition);
            Player.Click(form, "btnPlay");
            Assert.AreEqual("播放中", player.status);
            Assert.AreEqual(position, player.CurrentPosition);

            MediaSlider.MediaSlider progress = Player.Field<MediaSlider.MediaSlider>(form, "mediaSlider_progressBar");
            // Maps a slider value to an x pixel inside 5-pixel margins; width 210, maximum 100 and
            // value 4 give 5 + 4*200/100 = 13.
            Func<int, int> x = value => 5 + value * (progress.Width - 10) / progress.Maximum;
            // Press at the thumb, move to 4, release: a drag that should seek playback without
            // stopping it.
            Player.Call(progress, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x(progress.Value), 5, 0));
            Player.Call(progress, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x(4), 5, 0));
            Player.Call(progress, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x(4), 5, 0));
            Assert.AreEqual(4, progress.Value);
            Assert.AreEqual(4, player.CurrentPosition);
            Assert.AreEqual("播放中", player.status);

            Player.Click(form, "btnStop");
            Assert.AreEqual("停止", player.status);
            Assert.AreEqual(0, player.CurrentPosition);
            Assert.AreEqual("galnotor", Player.Field<ScrollingText>(form, "lblSong").ScrollText);

            // The sound button toggles between mute and the volume set here.
            Player.Field<MediaSlider.MediaSlider>(form, "mediaVolumeBar").Value = 300;
            Assert.AreEqual(300, player.Volume);
            Player.Click(form, "btnSound");
            Assert.AreEqual(0, player.Volume);
            Player.Click(form, "btnSound");
            Assert.AreEqual(300, player.Volume);
            Player.Close(form);
        }

        [Test]
        public void AnAlbumOpensByItsIdFromTheCommandLineAndFromALink()
        {
            FormPlayer form = Player.Open("102");
            // Episode nodes sit under album nodes under class nodes, so Parent.Parent is the
            // class.
            Assert.AreEqual("广播剧", Playing(form, "夜航船", "第1集").Parent.Parent.Text);
            Player.Close(form);
            form = Player.Open();
            SendLink(form, "galnotor://101/");
            Assert.AreEqual("有声小说", Playing(form, "山海故事", "第1集").Parent.Parent.Text);
            Player.Close(form);
            // Both the id and the link saved their album, 102 first.
            DataTable saved = Saved();
            Assert.AreEqual(2, saved.Rows.Count);
            Assert.AreEqual(new object[] { "102", "夜航船", "2", 1 }, saved.Rows[0].ItemArray);
            Assert.AreEqual("101", saved.Rows[1]["ID"]);
        }

        [Test]
        public void AStopIsOfferedForResumeAtTheNextStart()
        {
            FormPlayer form = Player.Open();
            SendLink(form, "galnotor://101/");
            TreeNode first = Playing(form, "山海故事", "第1集");
            ClickNode(first.TreeView, first.NextNode, 2);
            Mp3Player player = Player.Field<Mp3Player>(form, "mediaPlayer");
            // Two seconds or more in, so the position stored on stop can be checked as at least 2.
            Assert.IsTrue(Player.Wait(() => player.status == "播放中" && player.CurrentPosition >= 2));
            Player.Click(form, "btnStop");
            Player.Close(form);
            DataSet last = new DataSet();
            // last.xml keeps the stopped album's id, title, set and position, the position as a
            // string.
            last.ReadXml(Path.Combine(Application.StartupPath, "last.xml"));
            Assert.AreEqual(new object[] { "101", "山海故事", "1" }, new[] { last.Tables[0].Rows[0]["id"], last.Tables[0].Rows[0]["title"], last.Tables[0].Rows[0]["set"] });
            int position = int.Parse((string)last.Tables[0].Rows[0]["position"]);
            Assert.GreaterOrEqual(position, 2);

            string prompt = null;
            // Started before Open, so it can answer a FormTips prompt shown while the form starts;
            // it stops at the first one, keeps its text and accepts it.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    FormTips tips = open as FormTips;
                    if (tips != null)
                    {
                        answer.Stop();
                        prompt = tips.lblMsg.Text;
                        tips.AcceptButton.PerformClick();
                        break;
                    }
                }
            };
            answer.Start();
            form = Player.Open();
            StringAssert.Contains("<<山海故事 第2集>>", prompt);
            Playing(form, "山海故事", "第2集");
            Assert.GreaterOrEqual(Player.Field<Mp3Player>(form, "mediaPlayer").CurrentPosition, position);
            // A link opened later, from the radio tab, plays its own album from the start.
            Player.Call(Player.Field<TabButtonEx>(form, "btnRadio"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            // The tab gets a mouse-down before its click, the order a real press raises them.
            Player.Click(form, "btnRadio");
            SendLink(form, "galnotor://102/");
            Playing(form, "夜航船", "第1集");
            Player.Close(form);
        }

        [Test]
        public void RemoveAndClearUpdateTheTreeAndTheSavedAlbums()
        {
            Saved(new object[] { "101", "山海故事", "1", 1 }, new object[] { "102", "夜航船", "2", 1 });
            FormPlayer form = Player.Open();
            TreeView tree = AlbumTab(form);
            // Remove acts on the selected node.
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Player.Field<ToolStripMenuItem>(form, "移除ToolStripMenuItem").PerformClick();
            Assert.AreEqual(0, tree.Nodes[0].Nodes.Count);
            // Each Saved() call rereads the file, so these checks see what the menu items wrote.
            Assert.AreEqual(1, Saved().Rows.Count);
            Assert.AreEqual("102", Saved().Rows[0]["ID"]);
            Player.Field<ToolStripMenuItem>(form, "清空ToolStripMenuItem").PerformClick();
            Assert.AreEqual(0, Saved().Rows.Count);
            Assert.AreEqual(0, tree.Nodes[1].Nodes.Count);
            Player.Close(form);
        }
    }
}
