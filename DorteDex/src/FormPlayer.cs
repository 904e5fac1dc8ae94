/*
 * Runs the main player window, which plays either a live radio schedule or album episodes. For the
 * radio, a background download of a schedule XML picks the programme that started most recently
 * and plays it from the matching offset. For albums, episodes are picked from a tree of classes
 * and albums built from the Service1 web service and a local serialize.xml. The fields tie this
 * together: tvSer.Tag holds the episode node now playing, playFlags records which mode started
 * playback, and lastSet/lastPos carry a resume point from last.xml into the first album auto-play.
 * timerProBar drives the progress display; at the end of a track it stops, moves to the next
 * episode in album mode, and calls btnPlay_Click again. Album requests from the command line,
 * WM_COPYDATA or the resume prompt all end in server_GetAlbumCompleted, which builds click events
 * to open the album and start the chosen episode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DorteDex._galnoTorReference;
using System.Net;
using System.Threading;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace DorteDex
{
    public partial class FormPlayer : Form
    {
        /// <summary>
        /// Message number handled in DefWndProc, where another process hands this window an album
        /// link as a string.
        /// </summary>
        private const int WM_COPYDATA = 0x004A;
        /// <summary>
        /// One player shared by radio and album modes; btnPlay_Click compares its status text
        /// against fixed strings ("暂停", "播放中") to decide between resuming, pausing and reloading.
        /// </summary>
        Mp3Player mediaPlayer = new Mp3Player(); 
        /// <summary>
        /// Web service proxy, used both asynchronously (completions hooked in each constructor) and
        /// synchronously on the UI thread (GetAlbum, GetAllClass, GetServerDate).
        /// </summary>
        Service1 server = new Service1();
        /// <summary>
        /// True while the compact 500x24 strip layout is shown; only btnSimple_Click flips it.
        /// </summary>
        private bool IsSimple;
        /// <summary>
        /// Offset inside the pressed control, so FormPlayer_MouseMove can keep the same point under
        /// the cursor while dragging the borderless window.
        /// </summary>
        Point mousePoint;//记录鼠标按下的位置
        /// <summary>
        /// Worker that runs CheckVersion once from FormPlayer_Load; CheckVersion sets the field to
        /// null when it sees a difference or an error.
        /// </summary>
        Thread updateThread;
        /// <summary>
        /// Album id from the command line; when it is non-empty, PlayLast does not offer the saved
        /// resume point.
        /// </summary>
        string _tempArg = "";
        /// <summary>
        /// Holds last.xml once PlayLast has read it; btnStop_Click writes a resume point back only
        /// when this set has a table, so nothing is saved before that read.
        /// </summary>
        DataSet dsLast = new DataSet();
        /// <summary>
        /// Resume point: lastSet is the zero-based episode index and lastPos the start position;
        /// btnPlay_Click clears both after the first album play.
        /// </summary>
        int lastPos, lastSet;
        /// <summary>
        /// Mode of the current playback; timerProBar_Tick moves on to the next episode only when it
        /// is Album.
        /// </summary>
        private PlayFlags playFlags;
        public FormPlayer()
        {
            InitializeComponent();

            // Completion handlers must be attached before any async call, because a call may be
            // started right away in the other constructor.
            server.GetAlbumCompleted += new GetAlbumCompletedEventHandler(server_GetAlbumCompleted);
            server.GetAllClassCompleted += new GetAllClassCompletedEventHandler(server_GetAllClassCompleted);
        }

        public FormPlayer(string arg)
        {
            _tempArg = arg;
            InitializeComponent();

            server.GetAlbumCompleted += new GetAlbumCompletedEventHandler(server_GetAlbumCompleted);
            server.GetAllClassCompleted += new GetAllClassCompletedEventHandler(server_GetAllClassCompleted);

            // Asks for the album at once; the answer arrives in server_GetAlbumCompleted, which
            // switches to the album tab and starts playback.
            if (!string.IsNullOrEmpty(arg))
            {
                server.GetAlbumAsync("", arg);
            }
        }

        #region 事件
        /// <summary>
        /// Runs on the BackgroundWorker thread and touches no controls: it downloads the schedule
        /// with ReadXml, parses it and hands back the first table. Any network or XML exception
        /// reaches backWork_RunWorkerCompleted as e.Error.
        /// </summary>
        private void backWork_DoWork(object sender, DoWorkEventArgs e)
        {
            string xmlStr = ReadXml();
            DataSet ds = new DataSet();
            TextReader sr = new StringReader(xmlStr);
            ds.ReadXml(sr);
            e.Result = ds.Tables[0];
        }

        /// <summary>
        /// Back on the UI thread, it reports an error or an empty schedule in lblState. It then
        /// adds display columns, sorts the rows, binds them to the grid and starts radio playback
        /// through btnPlay_Click.
        /// </summary>
        private void backWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                lblState.Visible = true;
                lblState.ScrollText = "读取节目出错.";
                return;
            }
            DataTable dt = e.Result as DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                lblState.Visible = true;
                lblState.ScrollText = "无节目";
            }
            else
                lblState.Visible = false;
            // Both columns exist only in memory: Time is bound to the visible Column1, and Flag
            // starts as "有效" for every row and is later rewritten to "过期" by btnPlay_Click for
            // rows it drops.
            dt.Columns.Add("Time");
            dt.Columns.Add("Flag");
            foreach (DataRow dr in dt.Rows)
            {
                dr["Flag"] = "有效";
                if (dr["PlayTime"] != null && !string.IsNullOrEmpty(dr["PlayTime"].ToString()))
                {
                    // Shows a start time as two-digit month and day followed by 24-hour time; the
                    // raw PlayTime stays in the hidden Column4 for btnPlay_Click.
                    dr["Time"] = DateTime.Parse(dr["PlayTime"].ToString()).ToString("MM-dd HH:mm");
                }
                else
                {

                    // A row without a PlayTime is labelled "预播" and is never chosen for playback
                    // or flagged by btnPlay_Click.
                    dr["Time"] = "预播";
                }
            }
            DataView dv = dt.DefaultView;
            // Sorting is on the formatted Time text, not on a DateTime value.
            dv.Sort = "Time Asc";
            // ToTable copies the sorted view into a new table, so the grid and btnPlay_Click see
            // the rows in display order.
            DataTable dtList = dv.ToTable();
            dgvList.DataSource = dtList;
            // The schedule load always calls the play logic, but it only acts when the radio tab
            // is checked.
            btnPlay_Click(sender,e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Stopping first lets btnStop_Click write the album resume point to last.xml before
            // the window closes.
            btnStop_Click(sender, e);
            Close();
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            mainMenuStrip.Show(btnMenu, 0, 0);
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            // Hiding after minimising takes the window off screen; the tray icon or its menu
            // brings it back.
            this.Hide();
        }

        private void btnNar_Click(object sender, EventArgs e)
        {
            Process.Start(DorteDex.Properties.Settings.Default.website);
        }

        /// <summary>
        /// Shared play logic, called from the play button, the schedule load, timerProBar_Tick and
        /// tvSer_NodeMouseDoubleClick. Radio mode picks a schedule row by the current time; album
        /// mode plays, resumes or pauses the episode held in tvSer.Tag.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (btnRadio.IsChecked)
            {
                DataTable dt = dgvList.DataSource as DataTable;
                DataRow drPlay = null;

                // One-day ceiling: only programmes that started within the last 24 hours can
                // become drPlay.
                TimeSpan ts_current = new TimeSpan(1, 0, 0, 0, 0);

                server.GetServerDate();

                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        if (dr["PlayTime"] != null && !string.IsNullOrEmpty(dr["PlayTime"].ToString()))
                        {
                            DateTime timeReal = DateTime.Parse(dr["PlayTime"].ToString());
                            // Positive for programmes that have already started, negative for
                            // future ones; future rows keep "有效" and stay listed.
                            TimeSpan ts = DateTime.Now - timeReal;
                            // Programmes that started more than a day ago are flagged and left out
                            // of the rebuilt list.
                            if (ts > new TimeSpan(1, 0, 0, 0, 0))
                            {
                                dr["Flag"] = "过期";
                                continue;
                            }

                            // Keeps the started programme with the smallest elapsed time and flags
                            // the one it replaces. Example: rows that started 3 h and 40 min ago
                            // leave ts_current at 40 min, drPlay on the second row, and the first
                            // flagged (if the 3 h row came first).
                            if (ts < ts_current && ts > new TimeSpan(0, 0, 0, 0, 0))
                            {
                                ts_current = ts;
                                if (drPlay != null)
                                {
                                    drPlay["Flag"] = "过期";
                                }
                                drPlay = dr;
                            }
                        }

                    }
                    
                    // Compares elapsed seconds with the row's Duration (which must parse as a
                    // number); when elapsed is below it, the chosen row is flagged, so it drops
                    // from the rebuilt list while drPlay still refers to it and is played below.
                    if (drPlay != null && ts_current.TotalSeconds < double.Parse(drPlay["Duration"].ToString()))
                    {
                        drPlay["Flag"] = "过期";
                    }

                    DataView dv = dt.DefaultView;
                    // The filter keeps only "有效" rows and ToTable makes a new table, so each call
                    // replaces the grid's source and the next call starts from the filtered rows.
                    dv.RowFilter = "Flag='有效'";
                    dv.Sort = "Time Asc";
                    DataTable dtResult = dv.ToTable();
                    dgvList.DataSource = dtResult;
                    if (drPlay != null)
                    {
                        // The row's path is relative and is appended to the website setting.
                        mediaPlayer.URL = DorteDex.Properties.Settings.Default.website + drPlay["path"].ToString();
                        // Whole seconds into the programme. For example, 1 h 12 min 30 s gives 4350.
                        mediaPlayer.CurrentPosition = (int)ts_current.TotalSeconds;
                        mediaPlayer.Play();
                        playFlags = PlayFlags.Radio;
                        timerProBar.Start();
                        lblSong.ScrollText = drPlay["Title"].ToString();
                        // While playing, the play button shows its "on" images and the stop button
                        // its normal ones; btnStop_Click swaps them back.
                        btnPlay.NormalImage = DorteDex.Properties.Resources.play_on_nor;
                        btnPlay.HoverImage = DorteDex.Properties.Resources.play_on_hover;
                        btnStop.NormalImage = DorteDex.Properties.Resources.stop_nor;
                        btnStop.HoverImage = DorteDex.Properties.Resources.stop_hover;
                    }
                    else
                    {
                        // Nothing is on air: reset the label and icons and stop the timer so it
                        // cannot try to advance.
                        lblSong.ScrollText = "galnotor";
                        btnPlay.NormalImage = DorteDex.Properties.Resources.play_nor;
                        btnPlay.HoverImage = DorteDex.Properties.Resources.play_hover;
                        btnStop.NormalImage = DorteDex.Properties.Resources.stop_on_nor;
                        btnStop.HoverImage = DorteDex.Properties.Resources.stop_on_hover;
                        timerProBar.Stop();
                    }
                }
            }
            else if (btnSer.IsChecked && tvSer.Tag!=null)//点播赋值 连续播放
            {
                // When paused, the URL is left alone so Play continues from the paused point.
                // Otherwise the episode is loaded from the second comma-separated field of the
                // playing node's Tag.
                if (mediaPlayer.status != "暂停")
                {
                    mediaPlayer.URL = DorteDex.Properties.Settings.Default.website + (tvSer.Tag as TreeNode).Tag.ToString().Split(',')[1];
                    // Only the auto-play path passes TreeNodeMouseClickEventArgsEx with a saved
                    // position; a plain double-click starts at the position the player sets for a
                    // new URL.
                    if (e as TreeNodeMouseClickEventArgsEx != null)
                    {
                        mediaPlayer.CurrentPosition = (e as TreeNodeMouseClickEventArgsEx).CurrentPositon;
                    }
                }
                // Only the play button itself toggles to pause; calls from the timer or a
                // double-click always play.
                if ((sender as PlayerButton.ButtonEx) != null && (sender as PlayerButton.ButtonEx).Name == "btnPlay" && mediaPlayer.status == "播放中")
                {
                    mediaPlayer.Pause();
                    // The marker is appended to the current title; the play branch rewrites the
                    // label when playback resumes.
                    lblSong.ScrollText += "[暂停]";
                    btnPlay.NormalImage = DorteDex.Properties.Resources.play_nor;
                    btnPlay.HoverImage = DorteDex.Properties.Resources.play_hover;
                    btnStop.NormalImage = DorteDex.Properties.Resources.stop_nor;
                    btnStop.HoverImage = DorteDex.Properties.Resources.stop_hover;
                }
                else
                {
                    mediaPlayer.Play();
                    playFlags = PlayFlags.Album;
                    timerProBar.Start();
                    // Shows the album name from the parent node followed by the episode text.
                    lblSong.ScrollText = (tvSer.Tag as TreeNode).Parent.Text + "  " + (tvSer.Tag as TreeNode).Text;
                    btnPlay.NormalImage = DorteDex.Properties.Resources.play_on_nor;
                    btnPlay.HoverImage = DorteDex.Properties.Resources.play_on_hover;
                    btnStop.NormalImage = DorteDex.Properties.Resources.stop_nor;
                    btnStop.HoverImage = DorteDex.Properties.Resources.stop_hover;
                    // The saved episode and position are used once, so later auto-plays start
                    // from the first episode's beginning.
                    lastSet = 0;
                    lastPos = 0;
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync on a busy BackgroundWorker throws, so a second click during a
            // download is ignored.
            if (!backWork.IsBusy)
            {
                // Stops current playback first; the completed download then picks and starts the
                // current programme again.
                btnStop_Click(sender, e);
                backWork.RunWorkerAsync();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches between the compact strip and the full layout; the full-size coordinates match
        /// those set by the designer and FirstSetLocation.
        /// </summary>
        private void btnSimple_Click(object sender, EventArgs e)
        {
            if (!IsSimple)
            {
                this.Width = 500;
                this.Height = 24;
                pPlayBox.Location = new Point(22, 0);
                lblSong.Location = new Point(310, 3);
                lblSong.Width = 120;
                this.BackgroundImage = DorteDex.Properties.Resources.simpleBg;
            }
            else
            {
                this.Width = 300;
                this.Height = 466;
                pPlayBox.Location = new Point(5, 88);
                lblSong.Location = new Point(67, 31);
                lblSong.Width = 152;
                this.BackgroundImage = DorteDex.Properties.Resources.bgImage;
            }
            IsSimple = !IsSimple;
            // The compact strip stays above other windows; the full layout does not.
            TopMost = IsSimple;
        }

        private void btnSound_Click(object sender, EventArgs e)
        {
            // Mute toggle: a positive volume is set to zero. Otherwise the slider value (0 to
            // 1000, starting at 500) is restored, so unmuting with the slider at 0 stays silent.
            if (mediaPlayer.Volume > 0)
            {
                btnSound.HoverImage = DorteDex.Properties.Resources.sound_null_hover;
                btnSound.NormalImage = DorteDex.Properties.Resources.sound_null_nor;
                btnSound.Image = DorteDex.Properties.Resources.sound_null_nor;
                mediaPlayer.Volume = 0;
            }
            else
            {
                btnSound.HoverImage = DorteDex.Properties.Resources.sound_hover;
                btnSound.NormalImage = DorteDex.Properties.Resources.sound_nor;
                btnSound.Image = DorteDex.Properties.Resources.sound_nor;
                mediaPlayer.Volume = mediaVolumeBar.Value;
            }
        }

        /// <summary>
        /// In album mode it first saves a resume point, then stops playback and resets the label
        /// and icons.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (btnSer.IsChecked)
            {
                TreeNode tn = tvSer.Tag as TreeNode;
                if (tn != null && dsLast.Tables.Count>0)
                {
                    // tn is an episode node, so tn.Parent is the album node whose Tag is the album
                    // id; tn.Index is the zero-based episode number PlayLast shows as "第N集".
                    dsLast.Tables[0].Rows[0]["title"] = tn.Parent.Text;
                    dsLast.Tables[0].Rows[0]["id"] = tn.Parent.Tag.ToString();
                    dsLast.Tables[0].Rows[0]["position"] = mediaPlayer.CurrentPosition;
                    dsLast.Tables[0].Rows[0]["set"] = tn.Index;
                    dsLast.Tables[0].Rows[0]["tab"] = "我的连载";
                    // Overwrites row 0 of last.xml on every stop of an album episode, including
                    // the automatic stop at the end of a track.
                    dsLast.WriteXml(Application.StartupPath + @"\last.xml");
                }
            }
            // The timer is stopped first, because a later tick that saw the stopped status would
            // advance to the next episode and start playing again.
            timerProBar.Stop();
            mediaPlayer.Stop();
            lblSong.ScrollText = "galnotor";
            btnPlay.NormalImage = DorteDex.Properties.Resources.play_nor;
            btnPlay.HoverImage = DorteDex.Properties.Resources.play_hover;
            btnStop.NormalImage = DorteDex.Properties.Resources.stop_on_nor;
            btnStop.HoverImage = DorteDex.Properties.Resources.stop_on_hover;
        }

        /// <summary>
        /// Runs on updateThread. It compares the local UpdateList.xml with the server copy as plain
        /// text and offers Update.exe when they differ. A missing local file or a network failure
        /// lands in the catch block, which shows a tooltip instead.
        /// </summary>
        public void CheckVersion()
        {
            try
            {
                string localStr = File.ReadAllText(Application.StartupPath + @"\UpdateList.xml");
                WebRequest request = WebRequest.Create(DorteDex.Properties.Settings.Default.website + @"/AutoUpdate/UpdateList.xml");
                request.Method = "get";
                WebResponse response = request.GetResponse();
                string xmlStr = new StreamReader(response.GetResponseStream(), Encoding.UTF8).ReadToEnd();
                response.Close();
                // Any textual difference, even whitespace, counts as an update.
                if (localStr != xmlStr)
                {
                    // The prompt is shown on the UI thread; under Mono a message box on updateThread
                    // takes the window's X events and can hang it.
                    if ((DialogResult)Invoke(new Func<DialogResult>(() => MessageBox.Show(this, "程序有更新,是否立即更新?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information))) == DialogResult.Yes)
                    {
                        // Update.exe is resolved against the process's current directory.
                        Process.Start("Update.exe");
                    }
                    updateThread = null;
                }
            }
            catch (Exception)
            {
                // toolTip1 belongs to the UI thread, so the tip is shown through Invoke with the
                // matching delegate.
                ShowShowTipsDelegate showDelegate = new ShowShowTipsDelegate(ShowTips);
                Invoke(showDelegate, "连接更新服务器出错");
                updateThread = null;
                return;
            }
        }

        /// <summary>
        /// 第一次显示时设置位置
        /// </summary>
        private void FirstSetLocation()
        {
            // Puts every control back at its full-size position, the same values the designer
            // uses.
            this.Size = new Size(this.Size.Width, 466);

            mediaSlider_progressBar.Location = new Point(64, 65);

            dgvList.Location = new Point(8, 149);
            pPlayBox.Location = new Point(5, 88);

            pPlayBox.Height = 23;
            dgvList.Size = new Size(284, 212);
            pSearchBox.Location = new Point(2, 366);
            btnSearch.Location = new Point(176, 1);
            pbSearchBg.Location = new Point(3,1);
            pbAdd.Location = new Point(3, 403);
            pbAdd.Height = 62;

            btnRadio.Location = new Point(6, 117);
            btnSer.Location = new Point(103, 117);
            btnCon.Location = new Point(200, 117);
        }

        /// <summary>
        /// Order matters: the radio tab is checked before the schedule download whose completion
        /// calls btnPlay_Click. Auto column generation is switched off before any binding. Show()
        /// comes before PlayLast so the resume dialog has a visible owner.
        /// </summary>
        private void FormPlayer_Load(object sender, EventArgs e)
        {
            btnRadio.IsChecked = true;
            // The version check runs on its own thread so the web request does not block startup.
            updateThread = new Thread(CheckVersion);
            updateThread.Name = "galnoTor版本检查线程";
            updateThread.Start();

            mediaVolumeBar.Value = 500;
            FirstSetLocation();
            // Without this, binding the schedule would add every XML column plus Flag as visible
            // grid columns beside the five designer columns.
            dgvList.AutoGenerateColumns = false;
            string addPic = Application.StartupPath + @"\bottom_add.png";
            if (File.Exists(addPic))
            {
                pbAdd.Image = Image.FromFile(addPic);
            }
            mediaPlayer.StateChanged += new Mp3Player.StateChangedHandler(mediaPlayer_StateChanged);
            // Returns at once; the schedule completes later on the UI thread, possibly while the
            // resume dialog is open.
            backWork.RunWorkerAsync();
            Show();
            PlayLast();
        }

        /// <summary>
        /// 播放上次听到位置
        /// </summary>
        public void PlayLast()
        {
            // Offers the resume only when no album id came from the command line. An empty id in
            // last.xml means nothing was saved.
            if (string.IsNullOrEmpty(_tempArg))
            {
                dsLast.ReadXml(Application.StartupPath + @"\last.xml");
                string programId = dsLast.Tables[0].Rows[0]["id"].ToString();
                if (!string.IsNullOrEmpty(programId))
                {
                    FormTips formtips = new FormTips();
                    // Set is zero-based and shown plus one, so a saved Set of 0 reads "第1集".
                    formtips.lblMsg.Text = string.Format("您上次收听的节目为\r\n<<{0} 第{1}集>>.\r\n\r\n      是否继续播放?", dsLast.Tables[0].Rows[0]["Title"].ToString(), (int.Parse(dsLast.Tables[0].Rows[0]["Set"].ToString()) + 1));
                    WindowState = FormWindowState.Normal;
                    // Only on OK are the saved episode and position copied into lastSet/lastPos;
                    // the album request then auto-plays that episode at that position.
                    if (formtips.ShowDialog(this) == DialogResult.OK)
                    {
                        lastSet = int.Parse(dsLast.Tables[0].Rows[0]["Set"].ToString());
                        lastPos = int.Parse(dsLast.Tables[0].Rows[0]["Position"].ToString());
                        server.GetAlbumAsync("", programId);
                    }
                }
            }

        }

        private void FormPlayer_MouseDown(object sender, MouseEventArgs e)
        {
            mousePoint = new Point(e.X, e.Y);
        }

        private void FormPlayer_MouseMove(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                // Moves the window by the cursor's travel since the press. Example: pressed at
                // (10,5), now at (30,8), moves it 20 right and 3 down. The same handler serves
                // child controls because e and mousePoint use the same control's coordinates.
                this.SetBounds(this.Location.X + e.X - mousePoint.X, this.Location.Y + e.Y - mousePoint.Y, this.Width, this.Height);
            }

        }

        private void mediaPlayer_StateChanged(object sender, EventArgs e)
        {
            // Only status texts containing "连接" replace the song label, so connection messages
            // show while other states leave the title alone.
            if (mediaPlayer.status.Contains("连接"))
            {
                lblSong.ScrollText = mediaPlayer.status;
            }
        }

        private void mediaVolumeBar_ValueChanged(object sender, EventArgs e)
        {
            // Moving the volume slider also unmutes: the icons return to normal and the player
            // takes the slider value.
            btnSound.HoverImage = DorteDex.Properties.Resources.sound_hover;
            btnSound.NormalImage = DorteDex.Properties.Resources.sound_nor;
            btnSound.Image = DorteDex.Properties.Resources.sound_nor;
            mediaPlayer.Volume = mediaVolumeBar.Value;
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
        }

        private void pauseOperation()
        {
            mediaPlayer.Pause();
        }

        private void pbAdd_Click(object sender, EventArgs e)
        {
            Process.Start(DorteDex.Properties.Settings.Default.website);
        }

        private void PlayingMedia(string mediaPath)
        {
            // Takes a full URL, unlike btnPlay_Click, which puts the website setting in front of a
            // relative path.
            mediaPlayer.URL = mediaPath;
            mediaPlayer.Play();
        }

        private void PlayOperation()
        {
            mediaPlayer.Play();
        }

        /// <summary>
        /// Synchronous GET of the website setting plus the xmllist setting, decoded as UTF-8. It
        /// blocks, and is called only from backWork_DoWork; exceptions go back to the caller.
        /// </summary>
        public string ReadXml()
        {
            WebRequest request = WebRequest.Create(DorteDex.Properties.Settings.Default.website + DorteDex.Properties.Settings.Default.xmllist);
            request.Method = "get";
            WebResponse response = request.GetResponse();
            string xmlStr = new StreamReader(response.GetResponseStream(), Encoding.UTF8).ReadToEnd();
            response.Close();
            return xmlStr;
        }

        /// <summary>
        /// Signature used to call ShowTips through Invoke from updateThread.
        /// </summary>
        private delegate void ShowShowTipsDelegate(string message);
        public void ShowTips(string message)
        {
            // Tooltip anchored to lblSong that disappears after 3000 ms.
            toolTip1.Show(message, lblSong, 3000);
        }

        private void stopOperation()
        {
            mediaPlayer.Stop();
        }

        private void timerProBar_Tick(object sender, EventArgs e)
        {
            // The slider's maximum follows the track length once it is known; if Duration is
            // fractional, Convert.ToInt32 rounds it, so 245.6 gives 246.
            if(mediaPlayer.Duration!=0)
                mediaSlider_progressBar.Maximum = Convert.ToInt32(mediaPlayer.Duration);
            
            // The value is not overwritten while the user drags, so the thumb stays under the
            // cursor.
            if (!mediaSlider_progressBar.IsDraging)
            {
                mediaSlider_progressBar.Value = Convert.ToInt32(mediaPlayer.CurrentPosition);
            }
            // Colons become dashes to match the LED's "00-00" text format.
            lxLedControl1.Text = mediaPlayer.CurrentPositionString.Replace(":","-");
            // A track is treated as finished when the player reports "停止" or the rounded position
            // reaches the slider maximum.
            if (mediaPlayer.status == "停止" || Convert.ToInt32(mediaPlayer.CurrentPosition) == mediaSlider_progressBar.Maximum)
            {
                // btnStop_Click saves the position and stops the timer; in album mode the playing
                // mark then moves to the next episode before playback restarts.
                btnStop_Click(sender, e);
                if (playFlags == PlayFlags.Album)
                {
                    TreeNode tn = tvSer.Tag as TreeNode;
                    if (tn != null)
                    {
                        tn.ImageIndex = 0;
                        tn.SelectedImageIndex = 0;
                        if (tn.NextNode != null)
                        {
                            tn.NextNode.ImageIndex = 4;
                            tn.NextNode.SelectedImageIndex = 4;
                        }
                        // After the last episode NextNode is null, so tvSer.Tag becomes null and
                        // btnPlay_Click's album branch does nothing, which ends the sequence.
                        tvSer.Tag = tn.NextNode;
                    }
                }
                btnPlay_Click(sender, e);
            }
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            // Dispatches on the visible item text, so a designer change to an item's Text also
            // changes what it does.
            switch (tsm.Text)
            {
                case "打开界面":
                    Show();
                    this.WindowState = FormWindowState.Normal;
                    break;
                case "退出":
                    this.Close();
                    break;
                case "关于":
                    关于软件ToolStripMenuItem_Click(sender, e);
                    break;
            }
        }

        private void 关于软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("           听世界听天下\r\n      版权所有@" + DorteDex.Properties.Settings.Default.website, "关于galnoTor");
        }

        private void 在线更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts Update.exe directly, without the version comparison CheckVersion makes.
            Process.Start("Update.exe");
        }
        #endregion
        #region 连续播放列表切换
        /// <summary>
        /// Switching tabs only changes which list is visible; playback continues.
        /// </summary>
        private void btnRadio_Click(object sender, EventArgs e)
        {
            tvSer.Visible = false;
            dgvList.Visible = true;
            btnSer.IsChecked = false;
            btnCon.IsChecked = false;
        }

        /// <summary>
        /// Class nodes are requested asynchronously on the first visit only; later visits reuse the
        /// tree.
        /// </summary>
        private void btnSer_Click(object sender, EventArgs e)
        {
            tvSer.Visible = true;
            dgvList.Visible = false;
            btnSer.IsChecked = true;
            btnRadio.IsChecked = false;
            btnCon.IsChecked = false;
            if (tvSer.Nodes.Count > 0)
                return;
            lblState.Visible = true;
            lblState.BringToFront();
            server.GetAllClassAsync();
        }

        /// <summary>
        /// Builds level-0 class nodes from the service's table, each holding level-1 album nodes
        /// read from serialize.xml with a matching classid. Class node Tags hold ClassID and album
        /// node Tags the album ID. Episodes (level 2) are added later by tvSer_NodeMouseClick.
        /// </summary>
        public void BuildClass(DataSet ds)
        {
            DataSet dsSer = new DataSet();
            dsSer.ReadXml(Application.StartupPath + @"\serialize.xml", XmlReadMode.ReadSchema);
            // Existing nodes, including loaded episodes and the playing node, are discarded.
            tvSer.Nodes.Clear();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                TreeNode tn = new TreeNode();
                tn.Text = row["ClassName"].ToString();
                tn.Tag = row["ClassID"].ToString();
                string classId = row["ClassID"].ToString();
                List<DataRow> dra = new List<DataRow>();
                foreach (DataRow item in dsSer.Tables[0].Rows)
                {
                    if (item["classid"].ToString() == classId)
                    {
                        dra.Add(item);
                    }
                }
                foreach (DataRow dr in dra)
                {
                    TreeNode tnn = new TreeNode();
                    tnn.Text = dr["Title"].ToString();
                    tnn.Tag = dr["ID"].ToString();
                    tn.Nodes.Add(tnn);
                }
                tvSer.Nodes.Add(tn);
            }
            TreeNode tnMain = new TreeNode("其他");
            // Albums with ismain=0 are also listed under the extra "其他" node, in addition to any
            // class node that matched them.
            DataRow[] drsfan = dsSer.Tables[0].Select("ismain=0");
            foreach (DataRow dr in drsfan)
            {
                TreeNode tnn = new TreeNode();
                tnn.Text = dr["Title"].ToString();
                tnn.Tag = dr["ID"].ToString();
                tnMain.Nodes.Add(tnn);
            }
            tvSer.Nodes.Add(tnMain);
            
            lblState.Visible = false;
        }

        void server_GetAllClassCompleted(object sender, GetAllClassCompletedEventArgs e)
        {
            // Runs when the GetAllClassAsync started by btnSer_Click completes.
            BuildClass(e.Result);
        }

        private void btnCon_Click(object sender, EventArgs e)
        {
            // This tab only unchecks the other tab buttons; the visible list is not changed.
            btnSer.IsChecked = false;
            btnRadio.IsChecked = false;
        }

        private void tvSer_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {

        }

        /// <summary>
        /// Acts only on a left click at level 1 (an album). It loads the episodes once, marks the
        /// album as deleted when there are none, and when called with an auto-play argument starts
        /// episode lastSet at lastPos.
        /// </summary>
        private void tvSer_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.Node.Level == 1)
                {
                    e.Node.ImageIndex = 2;
                    e.Node.SelectedImageIndex = 2;
                    if (e.Node.Nodes.Count == 0)
                    {
                        // Synchronous service call on the UI thread; episodes are fetched only
                        // while the album has no child nodes.
                        DataSet ds = server.GetAlbum("", e.Node.Tag.ToString());
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // MusicPath holds one path per line: splitting on '\r' and dropping
                            // '\n' turns "a\r\nb" into episodes "第1集" and "第2集" with tags "a" and
                            // "b".
                            string[] pathArr = ds.Tables[0].Rows[0]["MusicPath"].ToString().Split('\r');
                            for (int i = 0; i < pathArr.Length; i++)
                            {
                                TreeNode tn = new TreeNode();
                                tn.Text = "第" + (i + 1).ToString() + "集";
                                tn.Tag = pathArr[i].Replace("\n", "");
                                e.Node.Nodes.Add(tn);
                            }
                        }
                    }
                    if (e.Node.Nodes.Count > 0)
                    {
                        TreeNodeMouseClickEventArgsEx te = e as TreeNodeMouseClickEventArgsEx;
                        // Only the synthesised argument from server_GetAlbumCompleted has
                        // IsAutoPlay; lastSet must be a valid index into the album's episodes.
                        if (te != null && te.IsAutoPlay)
                        {
                            TreeNodeMouseClickEventArgsEx te1 = new TreeNodeMouseClickEventArgsEx(e.Node.Nodes[lastSet], MouseButtons.Left, 2, 0, 0, te.IsAutoPlay, lastPos);
                            // Expands the class node so the album being played is visible.
                            e.Node.Parent.Expand();
                            tvSer_NodeMouseDoubleClick(sender, te1);
                        }
                    }
                    else
                    {
                        // The text check keeps the deleted marker from being appended again on
                        // later clicks.
                        if (!e.Node.Text.Contains("节目已删除"))
                        {
                            e.Node.Text += "(节目已删除)";
                            e.Node.ImageIndex = 3;
                            e.Node.SelectedImageIndex = 3;
                        }
                    }
                    // Toggling expansion fires AfterExpand or AfterCollapse, which replace the
                    // loading icon set above.
                    if (!e.Node.IsExpanded)
                        e.Node.Expand();
                    else
                    {
                        e.Node.Collapse();
                    }
                }
            }
        }

        private void tvSer_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Icon 0 (collapsed) is used for any node after it collapses.
            e.Node.SelectedImageIndex = 0;
            e.Node.ImageIndex = 0;
        }

        private void tvSer_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Icon 1 (expanded) is used for any node after it expands.
            e.Node.ImageIndex = 1;
            e.Node.SelectedImageIndex = 1;
        }

        #endregion
        protected override void DefWndProc(ref Message m)
        {
            // Listen for operating system messages. 
            switch (m.Msg)
            {
                case WM_COPYDATA:
                    COPYDATASTRUCT mystr = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));//mystr是我们要来接收传过来的消息的
                    string id = mystr.lpData;
                    id = id.ToLower().Replace("galnotor://", "").Replace("/", "");
                    //找到暂时显示在屏幕前端 
                    this.Show();
                    this.Activate();

                    // The request is async so the handler returns quickly; the album plays when
                    // server_GetAlbumCompleted runs.
                    server.GetAlbumAsync("", id);
                    // Returning here skips base.DefWndProc, so this message gets no default
                    // processing.
                    return;
                default:
                    break;
            }
            base.DefWndProc(ref m);
        }

        /// <summary>
        /// Receives every GetAlbumAsync result, whether it came from the command line, WM_COPYDATA
        /// or the resume prompt. An empty result is ignored. It switches to the album tab, and if
        /// the tree is empty, loads the classes synchronously so the album has a class node to go
        /// under.
        /// </summary>
        void server_GetAlbumCompleted(object sender, GetAlbumCompletedEventArgs e)
        {
            // The first row describes the album: tclassid picks its class node, and ID, Title and
            // IsMain describe the album itself.
            DataSet ds = e.Result;
            if (ds.Tables[0].Rows.Count == 0)
                return;
            tvSer.Visible = true;
            dgvList.Visible = false;
            btnSer.IsChecked = true;
            btnRadio.IsChecked = false;
            btnCon.IsChecked = false;
            if (tvSer.Nodes.Count == 0)
            {
                if (tvSer.Nodes.Count > 0)
                    return;
                lblState.Visible = true;
                lblState.BringToFront();
                // Blocking call: the tree must exist before the album node can be found or added
                // below.
                BuildClass(server.GetAllClass());
            }
            foreach (TreeNode tn in tvSer.Nodes)
            {
                // Looks for the class node whose Tag equals the album's tclassid; if none matches,
                // nothing is played.
                if (tn.Tag.ToString() == ds.Tables[0].Rows[0]["tclassid"].ToString())
                {
                    TreeNode tnRe=null;
                    foreach (TreeNode tn1 in tn.Nodes)
                    {
                        if (tn1.Tag.ToString() == ds.Tables[0].Rows[0]["ID"].ToString())
                        {
                            tnRe = tn1;
                            break;
                        }
                    }
                    // An album not yet in the tree is added to it and appended to serialize.xml,
                    // which is the only place albums are added to that file.
                    if (tnRe == null)
                    {
                        tnRe = new TreeNode();
                        tnRe.Text = ds.Tables[0].Rows[0]["Title"].ToString();
                        tnRe.Tag = ds.Tables[0].Rows[0]["ID"].ToString();
                        tn.Nodes.Add(tnRe);
                        DataSet dsSer = new DataSet();
                        dsSer.ReadXml(Application.StartupPath + @"\serialize.xml", XmlReadMode.ReadSchema);
                        DataRow drSer = dsSer.Tables[0].NewRow();
                        drSer["Title"] = tnRe.Text;
                        drSer["ID"] = tnRe.Tag.ToString();
                        drSer["ClassID"] = ds.Tables[0].Rows[0]["tclassid"].ToString();
                        drSer["IsMain"] = ds.Tables[0].Rows[0]["IsMain"].ToString();
                        dsSer.Tables[0].Rows.Add(drSer);
                        dsSer.WriteXml(Application.StartupPath + @"\serialize.xml", XmlWriteMode.WriteSchema);//存储
                    }
                    // A synthesised single click with IsAutoPlay set loads the episodes and starts
                    // episode lastSet at lastPos, both zero unless PlayLast just set them.
                    TreeNodeMouseClickEventArgsEx te = new TreeNodeMouseClickEventArgsEx(tnRe, MouseButtons.Left, 1, 0, 0, true);
                    tvSer_NodeMouseClick(sender, te);
                    break;
                }
            }
        }

        /// <summary>
        /// Acts only on episode nodes (level 2). It stops the current playback, which saves its
        /// resume point. It then moves the playing icon 4 to the new node, makes it tvSer.Tag and
        /// calls btnPlay_Click with the same arguments, so a saved position in an auto-play
        /// argument reaches the player.
        /// </summary>
        private void tvSer_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Level == 2)
            {
                btnStop_Click(sender, e);
                TreeNode tn = tvSer.Tag as TreeNode;
                if (tn != null)
                {
                    tn.ImageIndex = 0;
                    tn.SelectedImageIndex = 0;
                }
                tvSer.Tag = e.Node;
                e.Node.ImageIndex = 4;
                e.Node.SelectedImageIndex = 4;

                btnPlay_Click(sender, e);
            }
        }
        /// <summary>
        /// Enabled only over album nodes by tvSer_MouseClick. It deletes the matching row from
        /// serialize.xml, stops playback, removes the node and rewrites the file.
        /// </summary>
        private void 移除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tvSer.SelectedNode != null)
            {
                DataSet ds = new DataSet();
                ds.ReadXml(Application.StartupPath + @"\serialize.xml", XmlReadMode.ReadSchema);
                DataRow dr = null;
                foreach(DataRow item in ds.Tables[0].Rows)
                {
                    if (item["id"].ToString() == tvSer.SelectedNode.Tag.ToString())
                    {
                        dr = item;
                        break;
                    }
                }
                dr.Delete();
                // Clearing tvSer.Tag first makes btnStop_Click skip saving a resume point for the
                // album being removed.
                tvSer.Tag = null;
                btnStop_Click(sender, e);//强制停止
                tvSer.SelectedNode.Remove();
                ds.WriteXml(Application.StartupPath + @"\serialize.xml", XmlWriteMode.WriteSchema);
            }
        }

        private void tvSer_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu opens through the tree's ContextMenuStrip; this only decides whether 移除
                // is enabled, true only when the click lands on an album node.
                TreeNode tn = tvSer.GetNodeAt(e.Location);
                if (tn != null && tn.Level == 1)
                    移除ToolStripMenuItem.Enabled = true;
                else
                    移除ToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Empties serialize.xml and removes the album nodes under every class, including "其他";
        /// class nodes remain. tvSer.Tag is cleared first so stopping saves no resume point.
        /// </summary>
        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(Application.StartupPath + @"\serialize.xml", XmlReadMode.ReadSchema);
            ds.Tables[0].Rows.Clear();
            tvSer.Tag = null;
            btnStop_Click(sender, e);//强制停止
            ds.WriteXml(Application.StartupPath + @"\serialize.xml", XmlWriteMode.WriteSchema);
            foreach (TreeNode tn in tvSer.Nodes)
            {
                tn.Nodes.Clear();
            }
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click hides a shown window and restores a hidden or minimised one.
            if (e.Button == MouseButtons.Left)
            {
                // Mono reports a hidden window as Normal, so Visible tells whether it is shown.
                if (this.Visible && this.WindowState == FormWindowState.Normal)
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.Hide();//隐藏窗体
                }
                else
                {
                    this.Show();//显示窗体
                    this.WindowState = FormWindowState.Normal;
                }
            }
        }

        private void mediaSlider_progressBar_Scrolled(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called when a drag ends: the player pauses, seeks to the slider value, which
        /// timerProBar_Tick keeps on the player's position scale, and resumes.
        /// </summary>
        private void mediaSlider_progressBar_ScrolledToPosition(object sender, EventArgs e)
        {
            mediaPlayer.Pause();
            mediaPlayer.CurrentPosition = mediaSlider_progressBar.Value;
            mediaPlayer.Play();
        }

        private void mediaSlider_progressBar_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
        }
    }
}
