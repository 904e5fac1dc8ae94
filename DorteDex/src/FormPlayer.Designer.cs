namespace DorteDex
{
    partial class FormPlayer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlayer));
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.txtKeys = new System.Windows.Forms.TextBox();
            this.pbAdd = new System.Windows.Forms.PictureBox();
            this.pPlayBox = new System.Windows.Forms.Panel();
            this.btnNar = new PlayerButton.ButtonEx();
            this.btnPre = new PlayerButton.ButtonEx();
            this.btnPlay = new PlayerButton.ButtonEx();
            this.btnNext = new PlayerButton.ButtonEx();
            this.btnStop = new PlayerButton.ButtonEx();
            this.mediaVolumeBar = new MediaSlider.MediaSlider();
            this.btnSound = new PlayerButton.ButtonEx();
            this.pControlBox = new System.Windows.Forms.Panel();
            this.btnSimple = new PlayerButton.ButtonEx();
            this.btnMenu = new PlayerButton.ButtonEx();
            this.btnMin = new PlayerButton.ButtonEx();
            this.btnClose = new PlayerButton.ButtonEx();
            this.backWork = new System.ComponentModel.BackgroundWorker();
            this.timerProBar = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示播放器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pSearchBox = new System.Windows.Forms.Panel();
            this.btnRefresh = new PlayerButton.ButtonEx();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new PlayerButton.ButtonEx();
            this.pbSearchBg = new PlayerButton.ButtonEx();
            this.mainMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.在线更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tvSer = new System.Windows.Forms.TreeView();
            this.contextMenuSer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.收藏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListNode = new System.Windows.Forms.ImageList(this.components);
            this.btnCon = new PlayerButton.TabButtonEx();
            this.btnSer = new PlayerButton.TabButtonEx();
            this.lblState = new PlayerButton.ScrollingText();
            this.btnRadio = new PlayerButton.TabButtonEx();
            this.lblSong = new PlayerButton.ScrollingText();
            this.lxLedControl1 = new PlayerButton.LxLedControl();
            this.mediaSlider_progressBar = new MediaSlider.MediaSlider();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdd)).BeginInit();
            this.pPlayBox.SuspendLayout();
            this.pControlBox.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.pSearchBox.SuspendLayout();
            this.mainMenuStrip.SuspendLayout();
            this.contextMenuSer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lxLedControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeColumns = false;
            this.dgvList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            this.dgvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.ColumnHeadersVisible = false;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column5});
            this.dgvList.Location = new System.Drawing.Point(8, 149);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(227)))), ((int)(((byte)(241)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(284, 212);
            this.dgvList.TabIndex = 4;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "PlayTime";
            this.Column4.HeaderText = "PlayTime";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Time";
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.HeaderText = "Time";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "path";
            this.Column2.HeaderText = "path";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "Title";
            this.Column3.HeaderText = "Title";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "填充";
            this.Column5.MinimumWidth = 2;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 2;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 8.5F);
            this.lblTitle.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTitle.Location = new System.Drawing.Point(26, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(125, 12);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "TT播放器-player.example";
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPlayer_MouseMove);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPlayer_MouseDown);
            // 
            // pbIcon
            // 
            this.pbIcon.BackColor = System.Drawing.Color.Transparent;
            this.pbIcon.Image = global::DorteDex.Properties.Resources.ico副本;
            this.pbIcon.Location = new System.Drawing.Point(3, 2);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(20, 20);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbIcon.TabIndex = 8;
            this.pbIcon.TabStop = false;
            this.pbIcon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPlayer_MouseMove);
            this.pbIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPlayer_MouseDown);
            // 
            // txtKeys
            // 
            this.txtKeys.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKeys.Location = new System.Drawing.Point(28, 10);
            this.txtKeys.Name = "txtKeys";
            this.txtKeys.Size = new System.Drawing.Size(148, 14);
            this.txtKeys.TabIndex = 19;
            // 
            // pbAdd
            // 
            this.pbAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAdd.Location = new System.Drawing.Point(3, 403);
            this.pbAdd.Name = "pbAdd";
            this.pbAdd.Size = new System.Drawing.Size(293, 62);
            this.pbAdd.TabIndex = 20;
            this.pbAdd.TabStop = false;
            this.pbAdd.Click += new System.EventHandler(this.pbAdd_Click);
            // 
            // pPlayBox
            // 
            this.pPlayBox.BackColor = System.Drawing.Color.Transparent;
            this.pPlayBox.Controls.Add(this.btnNar);
            this.pPlayBox.Controls.Add(this.btnPre);
            this.pPlayBox.Controls.Add(this.btnPlay);
            this.pPlayBox.Controls.Add(this.btnNext);
            this.pPlayBox.Controls.Add(this.btnStop);
            this.pPlayBox.Controls.Add(this.mediaVolumeBar);
            this.pPlayBox.Controls.Add(this.btnSound);
            this.pPlayBox.Location = new System.Drawing.Point(5, 88);
            this.pPlayBox.Name = "pPlayBox";
            this.pPlayBox.Size = new System.Drawing.Size(286, 22);
            this.pPlayBox.TabIndex = 21;
            this.pPlayBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPlayer_MouseMove);
            this.pPlayBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPlayer_MouseDown);
            // 
            // btnNar
            // 
            this.btnNar.HoverImage = global::DorteDex.Properties.Resources.nar_hover;
            this.btnNar.HoverImage2 = null;
            this.btnNar.Image = global::DorteDex.Properties.Resources.nar_nor;
            this.btnNar.Location = new System.Drawing.Point(213, 1);
            this.btnNar.Name = "btnNar";
            this.btnNar.NormalImage = global::DorteDex.Properties.Resources.nar_nor;
            this.btnNar.NormalImage2 = global::DorteDex.Properties.Resources.nar_nor;
            this.btnNar.PressedImage = global::DorteDex.Properties.Resources.nar_nor;
            this.btnNar.Size = new System.Drawing.Size(70, 22);
            this.btnNar.TabIndex = 15;
            this.btnNar.Text = " ";
            this.btnNar.Click += new System.EventHandler(this.btnNar_Click);
            // 
            // btnPre
            // 
            this.btnPre.HoverImage = global::DorteDex.Properties.Resources.pre_hover;
            this.btnPre.HoverImage2 = null;
            this.btnPre.Image = global::DorteDex.Properties.Resources.pre_nor;
            this.btnPre.Location = new System.Drawing.Point(3, 1);
            this.btnPre.Name = "btnPre";
            this.btnPre.NormalImage = global::DorteDex.Properties.Resources.pre_nor;
            this.btnPre.NormalImage2 = global::DorteDex.Properties.Resources.pre_nor;
            this.btnPre.PressedImage = global::DorteDex.Properties.Resources.pre_press;
            this.btnPre.Size = new System.Drawing.Size(22, 22);
            this.btnPre.TabIndex = 10;
            this.btnPre.Text = " ";
            // 
            // btnPlay
            // 
            this.btnPlay.HoverImage = global::DorteDex.Properties.Resources.play_hover;
            this.btnPlay.HoverImage2 = global::DorteDex.Properties.Resources.play_on_hover;
            this.btnPlay.Image = global::DorteDex.Properties.Resources.play_nor;
            this.btnPlay.Location = new System.Drawing.Point(31, 1);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.NormalImage = global::DorteDex.Properties.Resources.play_nor;
            this.btnPlay.NormalImage2 = global::DorteDex.Properties.Resources.play_on_nor;
            this.btnPlay.PressedImage = global::DorteDex.Properties.Resources.play_press;
            this.btnPlay.Size = new System.Drawing.Size(22, 22);
            this.btnPlay.TabIndex = 11;
            this.btnPlay.Text = " ";
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnNext
            // 
            this.btnNext.HoverImage = global::DorteDex.Properties.Resources.next_hover;
            this.btnNext.HoverImage2 = null;
            this.btnNext.Image = global::DorteDex.Properties.Resources.next_nor;
            this.btnNext.Location = new System.Drawing.Point(87, 1);
            this.btnNext.Name = "btnNext";
            this.btnNext.NormalImage = global::DorteDex.Properties.Resources.next_nor;
            this.btnNext.NormalImage2 = global::DorteDex.Properties.Resources.next_nor;
            this.btnNext.PressedImage = global::DorteDex.Properties.Resources.next_press;
            this.btnNext.Size = new System.Drawing.Size(22, 22);
            this.btnNext.TabIndex = 12;
            this.btnNext.Text = " ";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnStop
            // 
            this.btnStop.HoverImage = global::DorteDex.Properties.Resources.stop_hover;
            this.btnStop.HoverImage2 = global::DorteDex.Properties.Resources.stop_on_hover;
            this.btnStop.Image = global::DorteDex.Properties.Resources.stop_nor;
            this.btnStop.Location = new System.Drawing.Point(59, 1);
            this.btnStop.Name = "btnStop";
            this.btnStop.NormalImage = global::DorteDex.Properties.Resources.stop_nor;
            this.btnStop.NormalImage2 = global::DorteDex.Properties.Resources.stop_on_nor;
            this.btnStop.PressedImage = global::DorteDex.Properties.Resources.stop_press;
            this.btnStop.Size = new System.Drawing.Size(22, 22);
            this.btnStop.TabIndex = 13;
            this.btnStop.Text = " ";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // mediaVolumeBar
            // 
            this.mediaVolumeBar.Animated = false;
            this.mediaVolumeBar.AnimationSize = 0.2F;
            this.mediaVolumeBar.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            this.mediaVolumeBar.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.mediaVolumeBar.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.mediaVolumeBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.mediaVolumeBar.BackGroundImage = null;
            this.mediaVolumeBar.ButtonAccentColor = System.Drawing.Color.White;
            this.mediaVolumeBar.ButtonBorderColor = System.Drawing.Color.SteelBlue;
            this.mediaVolumeBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(131)))), ((int)(((byte)(235)))));
            this.mediaVolumeBar.ButtonCornerRadius = ((uint)(6u));
            this.mediaVolumeBar.ButtonSize = new System.Drawing.Size(8, 8);
            this.mediaVolumeBar.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Diamond;
            this.mediaVolumeBar.ContextMenuStrip = null;
            this.mediaVolumeBar.LargeChange = 2;
            this.mediaVolumeBar.Location = new System.Drawing.Point(134, 7);
            this.mediaVolumeBar.Margin = new System.Windows.Forms.Padding(0);
            this.mediaVolumeBar.Maximum = 1000;
            this.mediaVolumeBar.Minimum = 0;
            this.mediaVolumeBar.Name = "mediaVolumeBar";
            this.mediaVolumeBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.mediaVolumeBar.ShowButtonOnHover = false;
            this.mediaVolumeBar.Size = new System.Drawing.Size(77, 10);
            this.mediaVolumeBar.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.Auto;
            this.mediaVolumeBar.SmallChange = 1;
            this.mediaVolumeBar.SmoothScrolling = false;
            this.mediaVolumeBar.TabIndex = 16;
            this.mediaVolumeBar.TickColor = System.Drawing.Color.MidnightBlue;
            this.mediaVolumeBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.mediaVolumeBar.TickType = MediaSlider.MediaSlider.TickMode.Fixed;
            this.mediaVolumeBar.TrackBorderColor = System.Drawing.Color.CadetBlue;
            this.mediaVolumeBar.TrackDepth = 4;
            this.mediaVolumeBar.TrackFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.mediaVolumeBar.TrackProgressColor = System.Drawing.Color.Fuchsia;
            this.mediaVolumeBar.TrackShadow = false;
            this.mediaVolumeBar.TrackShadowColor = System.Drawing.Color.Transparent;
            this.mediaVolumeBar.TrackStyle = MediaSlider.MediaSlider.TrackType.Flat;
            this.mediaVolumeBar.Value = 500;
            this.mediaVolumeBar.ValueChanged += new MediaSlider.MediaSlider.ValueChangedDelegate(this.mediaVolumeBar_ValueChanged);
            // 
            // btnSound
            // 
            this.btnSound.HoverImage = global::DorteDex.Properties.Resources.sound_hover;
            this.btnSound.HoverImage2 = global::DorteDex.Properties.Resources.sound_null_hover;
            this.btnSound.Image = global::DorteDex.Properties.Resources.sound_nor;
            this.btnSound.Location = new System.Drawing.Point(115, 1);
            this.btnSound.Name = "btnSound";
            this.btnSound.NormalImage = global::DorteDex.Properties.Resources.sound_nor;
            this.btnSound.NormalImage2 = global::DorteDex.Properties.Resources.sound_nor;
            this.btnSound.PressedImage = global::DorteDex.Properties.Resources.sound_press;
            this.btnSound.Size = new System.Drawing.Size(22, 22);
            this.btnSound.TabIndex = 14;
            this.btnSound.Text = " ";
            this.btnSound.Click += new System.EventHandler(this.btnSound_Click);
            // 
            // pControlBox
            // 
            this.pControlBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pControlBox.BackColor = System.Drawing.Color.Transparent;
            this.pControlBox.Controls.Add(this.btnSimple);
            this.pControlBox.Controls.Add(this.btnMenu);
            this.pControlBox.Controls.Add(this.btnMin);
            this.pControlBox.Controls.Add(this.btnClose);
            this.pControlBox.Location = new System.Drawing.Point(227, 2);
            this.pControlBox.Name = "pControlBox";
            this.pControlBox.Size = new System.Drawing.Size(72, 20);
            this.pControlBox.TabIndex = 22;
            // 
            // btnSimple
            // 
            this.btnSimple.AutoSize = true;
            this.btnSimple.HoverImage = global::DorteDex.Properties.Resources.simple_hover;
            this.btnSimple.HoverImage2 = null;
            this.btnSimple.Image = global::DorteDex.Properties.Resources.simple_nor;
            this.btnSimple.Location = new System.Drawing.Point(40, 3);
            this.btnSimple.Name = "btnSimple";
            this.btnSimple.NormalImage = global::DorteDex.Properties.Resources.simple_nor;
            this.btnSimple.NormalImage2 = global::DorteDex.Properties.Resources.simple_nor;
            this.btnSimple.PressedImage = global::DorteDex.Properties.Resources.simple_press;
            this.btnSimple.Size = new System.Drawing.Size(11, 12);
            this.btnSimple.TabIndex = 2;
            this.btnSimple.Text = " ";
            this.btnSimple.Click += new System.EventHandler(this.btnSimple_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.AutoSize = true;
            this.btnMenu.HoverImage = global::DorteDex.Properties.Resources.menu_hover;
            this.btnMenu.HoverImage2 = null;
            this.btnMenu.Image = global::DorteDex.Properties.Resources.menu_nor;
            this.btnMenu.Location = new System.Drawing.Point(5, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.NormalImage = global::DorteDex.Properties.Resources.menu_nor;
            this.btnMenu.NormalImage2 = global::DorteDex.Properties.Resources.menu_nor;
            this.btnMenu.PressedImage = global::DorteDex.Properties.Resources.menu_press;
            this.btnMenu.Size = new System.Drawing.Size(11, 12);
            this.btnMenu.TabIndex = 0;
            this.btnMenu.Text = " ";
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnMin
            // 
            this.btnMin.AutoSize = true;
            this.btnMin.HoverImage = global::DorteDex.Properties.Resources.min_hover;
            this.btnMin.HoverImage2 = null;
            this.btnMin.Image = global::DorteDex.Properties.Resources.min_nor;
            this.btnMin.Location = new System.Drawing.Point(23, 3);
            this.btnMin.Name = "btnMin";
            this.btnMin.NormalImage = global::DorteDex.Properties.Resources.min_nor;
            this.btnMin.NormalImage2 = global::DorteDex.Properties.Resources.min_nor;
            this.btnMin.PressedImage = global::DorteDex.Properties.Resources.min_press;
            this.btnMin.Size = new System.Drawing.Size(11, 12);
            this.btnMin.TabIndex = 1;
            this.btnMin.Text = " ";
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.HoverImage = global::DorteDex.Properties.Resources.close_hover;
            this.btnClose.HoverImage2 = null;
            this.btnClose.Image = global::DorteDex.Properties.Resources.close_nor;
            this.btnClose.Location = new System.Drawing.Point(57, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::DorteDex.Properties.Resources.close_nor;
            this.btnClose.NormalImage2 = global::DorteDex.Properties.Resources.close_nor;
            this.btnClose.PressedImage = global::DorteDex.Properties.Resources.close_press;
            this.btnClose.Size = new System.Drawing.Size(11, 12);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = " ";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // backWork
            // 
            this.backWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backWork_DoWork);
            this.backWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backWork_RunWorkerCompleted);
            // 
            // timerProBar
            // 
            this.timerProBar.Tick += new System.EventHandler(this.timerProBar_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "听世界音乐盒\r\n声音爱好者的交流基地\r\nwww.player.example";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.MintCream;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示播放器ToolStripMenuItem,
            this.关于ToolStripMenuItem1,
            this.关闭ToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(100, 70);
            // 
            // 显示播放器ToolStripMenuItem
            // 
            this.显示播放器ToolStripMenuItem.Name = "显示播放器ToolStripMenuItem";
            this.显示播放器ToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.显示播放器ToolStripMenuItem.Text = "打开界面";
            this.显示播放器ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem1
            // 
            this.关于ToolStripMenuItem1.Name = "关于ToolStripMenuItem1";
            this.关于ToolStripMenuItem1.Size = new System.Drawing.Size(99, 22);
            this.关于ToolStripMenuItem1.Text = "关于";
            this.关于ToolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 关闭ToolStripMenuItem1
            // 
            this.关闭ToolStripMenuItem1.Name = "关闭ToolStripMenuItem1";
            this.关闭ToolStripMenuItem1.Size = new System.Drawing.Size(99, 22);
            this.关闭ToolStripMenuItem1.Text = "退出";
            this.关闭ToolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // pSearchBox
            // 
            this.pSearchBox.BackColor = System.Drawing.Color.Transparent;
            this.pSearchBox.Controls.Add(this.btnRefresh);
            this.pSearchBox.Controls.Add(this.label1);
            this.pSearchBox.Controls.Add(this.btnSearch);
            this.pSearchBox.Controls.Add(this.txtKeys);
            this.pSearchBox.Controls.Add(this.pbSearchBg);
            this.pSearchBox.Location = new System.Drawing.Point(2, 366);
            this.pSearchBox.Name = "pSearchBox";
            this.pSearchBox.Size = new System.Drawing.Size(293, 30);
            this.pSearchBox.TabIndex = 25;
            // 
            // btnRefresh
            // 
            this.btnRefresh.HoverImage = global::DorteDex.Properties.Resources.refresh_hover;
            this.btnRefresh.HoverImage2 = global::DorteDex.Properties.Resources.stop_on_hover;
            this.btnRefresh.Image = global::DorteDex.Properties.Resources.refresh_nor;
            this.btnRefresh.Location = new System.Drawing.Point(265, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.NormalImage = global::DorteDex.Properties.Resources.refresh_nor;
            this.btnRefresh.NormalImage2 = global::DorteDex.Properties.Resources.stop_on_nor;
            this.btnRefresh.PressedImage = global::DorteDex.Properties.Resources.refresh_nor;
            this.btnRefresh.Size = new System.Drawing.Size(22, 22);
            this.btnRefresh.TabIndex = 17;
            this.btnRefresh.Text = " ";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.SteelBlue;
            this.label1.Location = new System.Drawing.Point(238, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "刷新";
            // 
            // btnSearch
            // 
            this.btnSearch.HoverImage = global::DorteDex.Properties.Resources.searchbtn_hover;
            this.btnSearch.HoverImage2 = null;
            this.btnSearch.Image = global::DorteDex.Properties.Resources.searchbtn_nor;
            this.btnSearch.Location = new System.Drawing.Point(176, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalImage = global::DorteDex.Properties.Resources.searchbtn_nor;
            this.btnSearch.NormalImage2 = global::DorteDex.Properties.Resources.searchbtn_nor;
            this.btnSearch.PressedImage = global::DorteDex.Properties.Resources.searchbtn_nor;
            this.btnSearch.Size = new System.Drawing.Size(53, 30);
            this.btnSearch.TabIndex = 18;
            this.btnSearch.Text = " ";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pbSearchBg
            // 
            this.pbSearchBg.HoverImage = global::DorteDex.Properties.Resources.searchInput;
            this.pbSearchBg.HoverImage2 = null;
            this.pbSearchBg.Image = global::DorteDex.Properties.Resources.searchInput;
            this.pbSearchBg.Location = new System.Drawing.Point(3, 1);
            this.pbSearchBg.Name = "pbSearchBg";
            this.pbSearchBg.NormalImage = global::DorteDex.Properties.Resources.searchInput;
            this.pbSearchBg.NormalImage2 = null;
            this.pbSearchBg.PressedImage = global::DorteDex.Properties.Resources.searchInput;
            this.pbSearchBg.Size = new System.Drawing.Size(176, 30);
            this.pbSearchBg.TabIndex = 17;
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.在线更新ToolStripMenuItem,
            this.关于软件ToolStripMenuItem});
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(125, 48);
            // 
            // 在线更新ToolStripMenuItem
            // 
            this.在线更新ToolStripMenuItem.Name = "在线更新ToolStripMenuItem";
            this.在线更新ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.在线更新ToolStripMenuItem.Text = "在线更新";
            this.在线更新ToolStripMenuItem.Click += new System.EventHandler(this.在线更新ToolStripMenuItem_Click);
            // 
            // 关于软件ToolStripMenuItem
            // 
            this.关于软件ToolStripMenuItem.Name = "关于软件ToolStripMenuItem";
            this.关于软件ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.关于软件ToolStripMenuItem.Text = "关于软件";
            this.关于软件ToolStripMenuItem.Click += new System.EventHandler(this.关于软件ToolStripMenuItem_Click);
            // 
            // tvSer
            // 
            this.tvSer.ContextMenuStrip = this.contextMenuSer;
            this.tvSer.FullRowSelect = true;
            this.tvSer.ImageIndex = 0;
            this.tvSer.ImageList = this.imageListNode;
            this.tvSer.Location = new System.Drawing.Point(4, 144);
            this.tvSer.Name = "tvSer";
            this.tvSer.SelectedImageIndex = 0;
            this.tvSer.ShowPlusMinus = false;
            this.tvSer.ShowRootLines = false;
            this.tvSer.Size = new System.Drawing.Size(292, 220);
            this.tvSer.StateImageList = this.imageListNode;
            this.tvSer.TabIndex = 29;
            this.tvSer.Visible = false;
            this.tvSer.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvSer_NodeMouseDoubleClick);
            this.tvSer.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvSer_AfterCollapse);
            this.tvSer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tvSer_MouseClick);
            this.tvSer.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvSer_BeforeExpand);
            this.tvSer.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvSer_NodeMouseClick);
            this.tvSer.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvSer_AfterExpand);
            // 
            // contextMenuSer
            // 
            this.contextMenuSer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.收藏ToolStripMenuItem,
            this.移除ToolStripMenuItem,
            this.清空ToolStripMenuItem});
            this.contextMenuSer.Name = "contextMenuSer";
            this.contextMenuSer.Size = new System.Drawing.Size(101, 70);
            // 
            // 收藏ToolStripMenuItem
            // 
            this.收藏ToolStripMenuItem.Name = "收藏ToolStripMenuItem";
            this.收藏ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.收藏ToolStripMenuItem.Text = "收藏";
            // 
            // 移除ToolStripMenuItem
            // 
            this.移除ToolStripMenuItem.Name = "移除ToolStripMenuItem";
            this.移除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.移除ToolStripMenuItem.Text = "移除";
            this.移除ToolStripMenuItem.Click += new System.EventHandler(this.移除ToolStripMenuItem_Click);
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.清空ToolStripMenuItem.Text = "清空";
            this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // imageListNode
            // 
            this.imageListNode.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNode.ImageStream")));
            this.imageListNode.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListNode.Images.SetKeyName(0, "node_collapse.png");
            this.imageListNode.Images.SetKeyName(1, "node_nor.png");
            this.imageListNode.Images.SetKeyName(2, "node_refrush.png");
            this.imageListNode.Images.SetKeyName(3, "node_error.png");
            this.imageListNode.Images.SetKeyName(4, "playing.png");
            // 
            // btnCon
            // 
            this.btnCon.Image = global::DorteDex.Properties.Resources.collection_nor;
            this.btnCon.IsChecked = false;
            this.btnCon.Location = new System.Drawing.Point(200, 117);
            this.btnCon.Name = "btnCon";
            this.btnCon.NormalImage = global::DorteDex.Properties.Resources.collection_nor;
            this.btnCon.PressedImage = global::DorteDex.Properties.Resources.collection_press;
            this.btnCon.Size = new System.Drawing.Size(94, 25);
            this.btnCon.TabIndex = 28;
            this.btnCon.Text = "          ";
            this.btnCon.Click += new System.EventHandler(this.btnCon_Click);
            // 
            // btnSer
            // 
            this.btnSer.Image = global::DorteDex.Properties.Resources.serialize_nor;
            this.btnSer.IsChecked = false;
            this.btnSer.Location = new System.Drawing.Point(103, 117);
            this.btnSer.Name = "btnSer";
            this.btnSer.NormalImage = global::DorteDex.Properties.Resources.serialize_nor;
            this.btnSer.PressedImage = global::DorteDex.Properties.Resources.serialize_press;
            this.btnSer.Size = new System.Drawing.Size(94, 25);
            this.btnSer.TabIndex = 27;
            this.btnSer.Text = "          ";
            this.btnSer.Click += new System.EventHandler(this.btnSer_Click);
            // 
            // lblState
            // 
            this.lblState.BackColor = System.Drawing.Color.White;
            this.lblState.BorderColor = System.Drawing.Color.Transparent;
            this.lblState.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblState.Font = new System.Drawing.Font("新宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblState.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblState.ForegroundBrush = null;
            this.lblState.Location = new System.Drawing.Point(72, 230);
            this.lblState.Name = "lblState";
            this.lblState.ScrollDirection = PlayerButton.ScrollDirection.Bouncing;
            this.lblState.ScrollText = "正在读取节目...";
            this.lblState.ShowBorder = true;
            this.lblState.Size = new System.Drawing.Size(131, 21);
            this.lblState.StopScrollOnMouseOver = true;
            this.lblState.TabIndex = 24;
            this.lblState.TextScrollDistance = 1;
            this.lblState.TextScrollSpeed = 30;
            this.lblState.VerticleTextPosition = PlayerButton.VerticleTextPosition.Center;
            // 
            // btnRadio
            // 
            this.btnRadio.Image = global::DorteDex.Properties.Resources.radio_nor;
            this.btnRadio.IsChecked = true;
            this.btnRadio.Location = new System.Drawing.Point(6, 117);
            this.btnRadio.Name = "btnRadio";
            this.btnRadio.NormalImage = global::DorteDex.Properties.Resources.radio_nor;
            this.btnRadio.PressedImage = global::DorteDex.Properties.Resources.radio_press;
            this.btnRadio.Size = new System.Drawing.Size(94, 25);
            this.btnRadio.TabIndex = 26;
            this.btnRadio.Text = "          ";
            this.btnRadio.Click += new System.EventHandler(this.btnRadio_Click);
            // 
            // lblSong
            // 
            this.lblSong.BackColor = System.Drawing.Color.Transparent;
            this.lblSong.BorderColor = System.Drawing.Color.Transparent;
            this.lblSong.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSong.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSong.ForeColor = System.Drawing.Color.White;
            this.lblSong.ForegroundBrush = null;
            this.lblSong.Location = new System.Drawing.Point(67, 31);
            this.lblSong.Name = "lblSong";
            this.lblSong.ScrollDirection = PlayerButton.ScrollDirection.RightToLeft;
            this.lblSong.ScrollText = "galnotor";
            this.lblSong.ShowBorder = true;
            this.lblSong.Size = new System.Drawing.Size(152, 21);
            this.lblSong.StopScrollOnMouseOver = true;
            this.lblSong.TabIndex = 23;
            this.lblSong.TextScrollDistance = 1;
            this.lblSong.TextScrollSpeed = 30;
            this.lblSong.VerticleTextPosition = PlayerButton.VerticleTextPosition.Center;
            this.lblSong.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPlayer_MouseMove);
            this.lblSong.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPlayer_MouseDown);
            // 
            // lxLedControl1
            // 
            this.lxLedControl1.BackColor = System.Drawing.Color.Transparent;
            this.lxLedControl1.BackColor_1 = System.Drawing.Color.Transparent;
            this.lxLedControl1.BackColor_2 = System.Drawing.Color.Transparent;
            this.lxLedControl1.BevelRate = 0.5F;
            this.lxLedControl1.BorderColor = System.Drawing.Color.Transparent;
            this.lxLedControl1.FadedColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(132)))), ((int)(((byte)(195)))));
            this.lxLedControl1.FocusedBorderColor = System.Drawing.Color.Transparent;
            this.lxLedControl1.ForeColor = System.Drawing.Color.White;
            this.lxLedControl1.HighlightOpaque = ((byte)(50));
            this.lxLedControl1.Location = new System.Drawing.Point(224, 30);
            this.lxLedControl1.Name = "lxLedControl1";
            this.lxLedControl1.SegmentWidthRatio = 40;
            this.lxLedControl1.Size = new System.Drawing.Size(62, 20);
            this.lxLedControl1.TabIndex = 7;
            this.lxLedControl1.Text = "00-00";
            // 
            // mediaSlider_progressBar
            // 
            this.mediaSlider_progressBar.Animated = false;
            this.mediaSlider_progressBar.AnimationSize = 0.2F;
            this.mediaSlider_progressBar.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            this.mediaSlider_progressBar.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.mediaSlider_progressBar.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.mediaSlider_progressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(99)))), ((int)(((byte)(178)))));
            this.mediaSlider_progressBar.BackGroundImage = null;
            this.mediaSlider_progressBar.ButtonAccentColor = System.Drawing.Color.White;
            this.mediaSlider_progressBar.ButtonBorderColor = System.Drawing.Color.SteelBlue;
            this.mediaSlider_progressBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(131)))), ((int)(((byte)(235)))));
            this.mediaSlider_progressBar.ButtonCornerRadius = ((uint)(4u));
            this.mediaSlider_progressBar.ButtonSize = new System.Drawing.Size(10, 10);
            this.mediaSlider_progressBar.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Diamond;
            this.mediaSlider_progressBar.ContextMenuStrip = null;
            this.mediaSlider_progressBar.LargeChange = 2;
            this.mediaSlider_progressBar.Location = new System.Drawing.Point(64, 65);
            this.mediaSlider_progressBar.Margin = new System.Windows.Forms.Padding(0);
            this.mediaSlider_progressBar.Maximum = 3600;
            this.mediaSlider_progressBar.Minimum = 0;
            this.mediaSlider_progressBar.Name = "mediaSlider_progressBar";
            this.mediaSlider_progressBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.mediaSlider_progressBar.ShowButtonOnHover = false;
            this.mediaSlider_progressBar.Size = new System.Drawing.Size(227, 10);
            this.mediaSlider_progressBar.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.Auto;
            this.mediaSlider_progressBar.SmallChange = 1;
            this.mediaSlider_progressBar.SmoothScrolling = false;
            this.mediaSlider_progressBar.TabIndex = 9;
            this.mediaSlider_progressBar.TickColor = System.Drawing.Color.MidnightBlue;
            this.mediaSlider_progressBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.mediaSlider_progressBar.TickType = MediaSlider.MediaSlider.TickMode.Fixed;
            this.mediaSlider_progressBar.TrackBorderColor = System.Drawing.Color.CadetBlue;
            this.mediaSlider_progressBar.TrackDepth = 2;
            this.mediaSlider_progressBar.TrackFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(182)))), ((int)(((byte)(226)))));
            this.mediaSlider_progressBar.TrackProgressColor = System.Drawing.Color.Fuchsia;
            this.mediaSlider_progressBar.TrackShadow = false;
            this.mediaSlider_progressBar.TrackShadowColor = System.Drawing.Color.Transparent;
            this.mediaSlider_progressBar.TrackStyle = MediaSlider.MediaSlider.TrackType.Flat;
            this.mediaSlider_progressBar.Value = 0;
            this.mediaSlider_progressBar.ScrolledToPosition += new MediaSlider.MediaSlider.ScrollDelegate(this.mediaSlider_progressBar_ScrolledToPosition);
            this.mediaSlider_progressBar.ValueChanged += new MediaSlider.MediaSlider.ValueChangedDelegate(this.mediaSlider_progressBar_ValueChanged);
            this.mediaSlider_progressBar.Scrolled += new MediaSlider.MediaSlider.ScrollDelegate(this.mediaSlider_progressBar_Scrolled);
            // 
            // FormPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DorteDex.Properties.Resources.bgImage;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(300, 466);
            this.Controls.Add(this.btnCon);
            this.Controls.Add(this.btnSer);
            this.Controls.Add(this.tvSer);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.pSearchBox);
            this.Controls.Add(this.btnRadio);
            this.Controls.Add(this.lblSong);
            this.Controls.Add(this.pControlBox);
            this.Controls.Add(this.pPlayBox);
            this.Controls.Add(this.pbAdd);
            this.Controls.Add(this.mediaSlider_progressBar);
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.lxLedControl1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dgvList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormPlayer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "听世界音乐盒";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Load += new System.EventHandler(this.FormPlayer_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPlayer_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPlayer_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdd)).EndInit();
            this.pPlayBox.ResumeLayout(false);
            this.pControlBox.ResumeLayout(false);
            this.pControlBox.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.pSearchBox.ResumeLayout(false);
            this.pSearchBox.PerformLayout();
            this.mainMenuStrip.ResumeLayout(false);
            this.contextMenuSer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lxLedControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PlayerButton.ButtonEx btnMenu;
        private PlayerButton.ButtonEx btnMin;
        private PlayerButton.ButtonEx btnSimple;
        private PlayerButton.ButtonEx btnClose;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Label lblTitle;
        private PlayerButton.LxLedControl lxLedControl1;
        private System.Windows.Forms.PictureBox pbIcon;
        private MediaSlider.MediaSlider mediaSlider_progressBar;
        private PlayerButton.ButtonEx btnPre;
        private PlayerButton.ButtonEx btnPlay;
        private PlayerButton.ButtonEx btnNext;
        private PlayerButton.ButtonEx btnStop;
        private PlayerButton.ButtonEx btnSound;
        private PlayerButton.ButtonEx btnNar;
        private MediaSlider.MediaSlider mediaVolumeBar;
        private PlayerButton.ButtonEx pbSearchBg;
        private PlayerButton.ButtonEx btnSearch;
        private System.Windows.Forms.TextBox txtKeys;
        private System.Windows.Forms.PictureBox pbAdd;
        private System.Windows.Forms.Panel pPlayBox;
        private System.Windows.Forms.Panel pControlBox;
        private System.ComponentModel.BackgroundWorker backWork;
        private PlayerButton.ScrollingText lblSong;
        private PlayerButton.ScrollingText lblState;
        private System.Windows.Forms.Timer timerProBar;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 显示播放器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem1;
        private PlayerButton.ButtonEx btnRefresh;
        private System.Windows.Forms.Panel pSearchBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 在线更新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于软件ToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private PlayerButton.TabButtonEx btnRadio;
        private PlayerButton.TabButtonEx btnSer;
        private PlayerButton.TabButtonEx btnCon;
        private System.Windows.Forms.TreeView tvSer;
        private System.Windows.Forms.ImageList imageListNode;
        private System.Windows.Forms.ContextMenuStrip contextMenuSer;
        private System.Windows.Forms.ToolStripMenuItem 收藏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
    }
}
