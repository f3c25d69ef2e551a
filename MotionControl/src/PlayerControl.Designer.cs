namespace MotionControl
{
	partial class PlayerControl
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.overlayMicroPlayer2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.grabPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Grid = new System.Windows.Forms.ToolStripMenuItem();
			this.FullScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.flipVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.videoDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.internetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.controlPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lineWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.fontSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Deint = new System.Windows.Forms.ToolStripMenuItem();
			this.useHWAccelerationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rawVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.QuicktimeHack = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.AdvancedSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.configureDistanceMeasurementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EnterFixedDistance = new System.Windows.Forms.ToolStripMenuItem();
			this.panel6 = new System.Windows.Forms.Panel();
			this.axMotionPlayer1 = new MotionPlayer2010.MotionPlayer2010();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.WebBrowser = new InternetExplorer.WebBrowser();
			this.BasePanel = new System.Windows.Forms.Panel();
			this.FillerPanel = new System.Windows.Forms.Panel();
			this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
			this.BasePanel2 = new System.Windows.Forms.Panel();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.BasePanel1 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ForwardBackPanel = new System.Windows.Forms.Panel();
			this.ForwardBackMsecs = new System.Windows.Forms.TrackBar();
			this.Back1 = new System.Windows.Forms.Button();
			this.Back10 = new System.Windows.Forms.Button();
			this.Back60 = new System.Windows.Forms.Button();
			this.Forward1 = new System.Windows.Forms.Button();
			this.Forward10 = new System.Windows.Forms.Button();
			this.Forward60 = new System.Windows.Forms.Button();
			this.SyncPoint = new System.Windows.Forms.TrackBar();
			this.panel7 = new System.Windows.Forms.Panel();
			this.SyncBtn = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.panel4 = new System.Windows.Forms.Panel();
			this.BeginBtn = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.trackBar3 = new System.Windows.Forms.TrackBar();
			this.panel5 = new System.Windows.Forms.Panel();
			this.EndBtn = new System.Windows.Forms.Button();
			this.panel8 = new System.Windows.Forms.Panel();
			this.ZoomIn = new System.Windows.Forms.Button();
			this.ZoomOut = new System.Windows.Forms.Button();
			this.OverlayControls = new System.Windows.Forms.Panel();
			this.ZoomOverlay = new System.Windows.Forms.TrackBar();
			this.VertOverlay = new System.Windows.Forms.TrackBar();
			this.HorizOverlay = new System.Windows.Forms.TrackBar();
			this.Opacity = new System.Windows.Forms.TrackBar();
			this.UpDownSlider = new System.Windows.Forms.VScrollBar();
			this.VideoTimingPanel = new System.Windows.Forms.Panel();
			this.VideoDetails = new System.Windows.Forms.Label();
			this.NoLicensePanel = new System.Windows.Forms.Panel();
			this.NoLicenseLabel = new System.Windows.Forms.Label();
			this.TextLabel = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.UserInputInches = new System.Windows.Forms.ComboBox();
			this.OverrideFrameRate = new System.Windows.Forms.ComboBox();
			this.FramesMeasured = new System.Windows.Forms.ComboBox();
			this.axMotionCapture1 = new MotionCapture2010.MotionCapture2010();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.hideControlsTimer = new System.Windows.Forms.Timer(this.components);
			this.AutoSlideTimer = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.menuStrip1.SuspendLayout();
			this.panel6.SuspendLayout();
			this.BasePanel.SuspendLayout();
			this.BasePanel2.SuspendLayout();
			this.BasePanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.ForwardBackPanel.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel8.SuspendLayout();
			this.OverlayControls.SuspendLayout();
			this.VideoTimingPanel.SuspendLayout();
			this.NoLicensePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ForwardBackMsecs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SyncPoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ZoomOverlay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VertOverlay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HorizOverlay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Opacity)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.FileToolStripMenuItem,
			this.ViewToolStripMenuItem,
			this.settingsToolStripMenuItem});
			this.menuStrip1.AutoSize = false;
			this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(480, 24);
			this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
			this.menuStrip1.MouseEnter += new System.EventHandler(this.menuStrip1_MouseEnter);
			// 
			// FileToolStripMenuItem
			// 
			this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openToolStripMenuItem1,
			this.overlayMicroPlayer2ToolStripMenuItem,
			this.grabPictureToolStripMenuItem,
			this.ExportToolStripMenuItem,
			this.toolStripSeparator1,
			this.aboutToolStripMenuItem,
			this.helpToolStripMenuItem,
			this.exitToolStripMenuItem});
			this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			this.FileToolStripMenuItem.Text = "File";
			// 
			// openToolStripMenuItem1
			// 
			this.openToolStripMenuItem1.Name = "openToolStripMenuItem1";
			this.openToolStripMenuItem1.Text = "Open";
			this.openToolStripMenuItem1.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
			// 
			// overlayMicroPlayer2ToolStripMenuItem
			// 
			this.overlayMicroPlayer2ToolStripMenuItem.Name = "overlayMicroPlayer2ToolStripMenuItem";
			this.overlayMicroPlayer2ToolStripMenuItem.Text = "Overlay on Micro Player 1";
			this.overlayMicroPlayer2ToolStripMenuItem.Click += new System.EventHandler(this.overlayMicroPlayer2ToolStripMenuItem_Click);
			// 
			// grabPictureToolStripMenuItem
			// 
			this.grabPictureToolStripMenuItem.Name = "grabPictureToolStripMenuItem";
			this.grabPictureToolStripMenuItem.Text = "Grab Picture";
			this.grabPictureToolStripMenuItem.Click += new System.EventHandler(this.grabPictureToolStripMenuItem_Click);
			// 
			// ExportToolStripMenuItem
			// 
			this.ExportToolStripMenuItem.Name = "ExportToolStripMenuItem";
			this.ExportToolStripMenuItem.Text = "Export";
			this.ExportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Text = "Help";
			this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// ViewToolStripMenuItem
			// 
			this.ViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Grid,
			this.FullScreen,
			this.flipVideoToolStripMenuItem,
			this.videoDetailsToolStripMenuItem,
			this.internetToolStripMenuItem,
			this.toolStripSeparator2,
			this.controlPanelToolStripMenuItem});
			this.ViewToolStripMenuItem.Name = "ViewToolStripMenuItem";
			this.ViewToolStripMenuItem.Text = "View";
			// 
			// Grid
			// 
			this.Grid.CheckOnClick = true;
			this.Grid.Name = "Grid";
			this.Grid.Text = "Grid";
			this.Grid.CheckedChanged += new System.EventHandler(this.Grid_CheckedChanged);
			// 
			// FullScreen
			// 
			this.FullScreen.CheckOnClick = true;
			this.FullScreen.Name = "FullScreen";
			this.FullScreen.Text = "Full Screen";
			this.FullScreen.Click += new System.EventHandler(this.FullScreen_Click);
			// 
			// flipVideoToolStripMenuItem
			// 
			this.flipVideoToolStripMenuItem.CheckOnClick = true;
			this.flipVideoToolStripMenuItem.Name = "flipVideoToolStripMenuItem";
			this.flipVideoToolStripMenuItem.Text = "Flip Video";
			this.flipVideoToolStripMenuItem.Click += new System.EventHandler(this.flipVideo_Click);
			// 
			// videoDetailsToolStripMenuItem
			// 
			this.videoDetailsToolStripMenuItem.Name = "videoDetailsToolStripMenuItem";
			this.videoDetailsToolStripMenuItem.Text = "Video Details";
			this.videoDetailsToolStripMenuItem.Click += new System.EventHandler(this.videoDetailsToolStripMenuItem_Click);
			// 
			// internetToolStripMenuItem
			// 
			this.internetToolStripMenuItem.Name = "internetToolStripMenuItem";
			this.internetToolStripMenuItem.Text = "Internet";
			this.internetToolStripMenuItem.Click += new System.EventHandler(this.internetToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// controlPanelToolStripMenuItem
			// 
			this.controlPanelToolStripMenuItem.Name = "controlPanelToolStripMenuItem";
			this.controlPanelToolStripMenuItem.Text = "Controls";
			this.controlPanelToolStripMenuItem.Click += new System.EventHandler(this.controlPanelToolStripMenuItem_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.lineWidthToolStripMenuItem,
			this.fontSettingsToolStripMenuItem,
			this.Deint,
			this.useHWAccelerationToolStripMenuItem,
			this.rawVideoToolStripMenuItem,
			this.QuicktimeHack,
			this.toolStripSeparator3,
			this.AdvancedSettingsMenuItem});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Text = "Settings";
			// 
			// lineWidthToolStripMenuItem
			// 
			this.lineWidthToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem2,
			this.toolStripMenuItem3,
			this.toolStripMenuItem4,
			this.toolStripMenuItem5,
			this.toolStripMenuItem6,
			this.toolStripMenuItem7,
			this.toolStripMenuItem8,
			this.toolStripMenuItem9,
			this.toolStripMenuItem10});
			this.lineWidthToolStripMenuItem.Name = "lineWidthToolStripMenuItem";
			this.lineWidthToolStripMenuItem.Text = "Line Width";
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Text = "1";
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Text = "2";
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Text = "3";
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Text = "4";
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Text = "5";
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Text = "6";
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Text = "7";
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Text = "8";
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Text = "9";
			// 
			// fontSettingsToolStripMenuItem
			// 
			this.fontSettingsToolStripMenuItem.Name = "fontSettingsToolStripMenuItem";
			this.fontSettingsToolStripMenuItem.Text = "Font and Color Settings";
			this.fontSettingsToolStripMenuItem.Click += new System.EventHandler(this.fontSettingsToolStripMenuItem_Click);
			// 
			// Deint
			// 
			this.Deint.CheckOnClick = true;
			this.Deint.Name = "Deint";
			this.Deint.Text = "Deinterlace";
			this.Deint.CheckedChanged += new System.EventHandler(this.Deint_CheckedChanged);
			// 
			// useHWAccelerationToolStripMenuItem
			// 
			this.useHWAccelerationToolStripMenuItem.CheckOnClick = true;
			this.useHWAccelerationToolStripMenuItem.Checked = true;
			this.useHWAccelerationToolStripMenuItem.Name = "useHWAccelerationToolStripMenuItem";
			this.useHWAccelerationToolStripMenuItem.Text = "HW Acceleration";
			this.useHWAccelerationToolStripMenuItem.Click += new System.EventHandler(this.useHWAccelerationToolStripMenuItem_Click);
			// 
			// rawVideoToolStripMenuItem
			// 
			this.rawVideoToolStripMenuItem.CheckOnClick = true;
			this.rawVideoToolStripMenuItem.Name = "rawVideoToolStripMenuItem";
			this.rawVideoToolStripMenuItem.Text = "Raw Video Mode";
			this.rawVideoToolStripMenuItem.Click += new System.EventHandler(this.rawVideoToolStripMenuItem_Click);
			// 
			// QuicktimeHack
			// 
			this.QuicktimeHack.CheckOnClick = true;
			this.QuicktimeHack.Name = "QuicktimeHack";
			this.QuicktimeHack.Text = "Fix QuickTime Jitter";
			this.QuicktimeHack.Click += new System.EventHandler(this.QuicktimeHack_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// AdvancedSettingsMenuItem
			// 
			this.AdvancedSettingsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.configureDistanceMeasurementToolStripMenuItem,
			this.EnterFixedDistance});
			this.AdvancedSettingsMenuItem.Name = "AdvancedSettingsMenuItem";
			this.AdvancedSettingsMenuItem.Text = "Advanced";
			// 
			// configureDistanceMeasurementToolStripMenuItem
			// 
			this.configureDistanceMeasurementToolStripMenuItem.Name = "configureDistanceMeasurementToolStripMenuItem";
			this.configureDistanceMeasurementToolStripMenuItem.Text = "Calibrate Distance Measurement";
			this.configureDistanceMeasurementToolStripMenuItem.Click += new System.EventHandler(this.configureDistanceMeasurementToolStripMenuItem_Click);
			// 
			// EnterFixedDistance
			// 
			this.EnterFixedDistance.Name = "EnterFixedDistance";
			this.EnterFixedDistance.Text = "Enter Fixed Distance";
			this.EnterFixedDistance.Click += new System.EventHandler(this.EnterFixedDistance_Click);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.WebBrowser);
			this.panel6.Controls.Add(this.pictureBox1);
			this.panel6.Controls.Add(this.axMotionPlayer1);
			this.panel6.AllowDrop = true;
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Name = "panel6";
			this.panel6.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel6_DragDrop);
			this.panel6.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel6_DragEnter);
			this.panel6.MouseEnter += new System.EventHandler(this.panel6_MouseEnter);
			// 
			// axMotionPlayer1
			// 
			this.axMotionPlayer1.Location = new System.Drawing.Point(0, 0);
			this.axMotionPlayer1.Name = "axMotionPlayer1";
			this.axMotionPlayer1.Size = new System.Drawing.Size(480, 274);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(480, 274);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.Visible = false;
			// 
			// WebBrowser
			// 
			this.WebBrowser.Location = new System.Drawing.Point(0, 0);
			this.WebBrowser.Name = "WebBrowser";
			this.WebBrowser.Size = new System.Drawing.Size(480, 274);
			this.WebBrowser.Visible = false;
			// 
			// BasePanel
			// 
			this.BasePanel.Controls.Add(this.BasePanel2);
			this.BasePanel.Controls.Add(this.hScrollBar1);
			this.BasePanel.Controls.Add(this.FillerPanel);
			this.BasePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BasePanel.ForeColor = System.Drawing.Color.White;
			this.BasePanel.Name = "BasePanel";
			this.BasePanel.Size = new System.Drawing.Size(480, 62);
			this.BasePanel.MouseEnter += new System.EventHandler(this.BasePanel_MouseEnter);
			this.BasePanel.MouseLeave += new System.EventHandler(this.BasePanel_MouseLeave_1);
			// 
			// FillerPanel
			// 
			this.FillerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.FillerPanel.Name = "FillerPanel";
			this.FillerPanel.Size = new System.Drawing.Size(480, 3);
			this.FillerPanel.Visible = false;
			this.FillerPanel.MouseEnter += new System.EventHandler(this.MotionControl_MouseEnter_1);
			// 
			// hScrollBar1
			// 
			this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.hScrollBar1.Name = "hScrollBar1";
			this.hScrollBar1.Size = new System.Drawing.Size(480, 17);
			this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
			// 
			// BasePanel2
			// 
			this.BasePanel2.Controls.Add(this.progressBar1);
			this.BasePanel2.Controls.Add(this.BasePanel1);
			this.BasePanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BasePanel2.Name = "BasePanel2";
			this.BasePanel2.Size = new System.Drawing.Size(480, 45);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(0, 0);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(480, 45);
			this.progressBar1.Visible = false;
			// 
			// BasePanel1
			// 
			this.BasePanel1.Controls.Add(this.panel1);
			this.BasePanel1.Controls.Add(this.panel8);
			this.BasePanel1.Controls.Add(this.panel3);
			this.BasePanel1.Controls.Add(this.panel2);
			this.BasePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BasePanel1.Name = "BasePanel1";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ForwardBackPanel);
			this.panel1.Controls.Add(this.SyncPoint);
			this.panel1.Controls.Add(this.panel7);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Name = "panel1";
			this.panel1.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
			// 
			// ForwardBackPanel
			// 
			this.ForwardBackPanel.Controls.Add(this.ForwardBackMsecs);
			this.ForwardBackPanel.Controls.Add(this.Forward1);
			this.ForwardBackPanel.Controls.Add(this.Forward10);
			this.ForwardBackPanel.Controls.Add(this.Forward60);
			this.ForwardBackPanel.Controls.Add(this.Back1);
			this.ForwardBackPanel.Controls.Add(this.Back10);
			this.ForwardBackPanel.Controls.Add(this.Back60);
			this.ForwardBackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ForwardBackPanel.Name = "ForwardBackPanel";
			this.ForwardBackPanel.Visible = false;
			// 
			// ForwardBackMsecs
			// 
			this.ForwardBackMsecs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ForwardBackMsecs.Maximum = 10;
			this.ForwardBackMsecs.Minimum = -10;
			this.ForwardBackMsecs.Name = "ForwardBackMsecs";
			this.ForwardBackMsecs.TickStyle = System.Windows.Forms.TickStyle.None;
			this.ForwardBackMsecs.Scroll += new System.EventHandler(this.ForwardBackMsecs_Scroll);
			this.ForwardBackMsecs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ForwardBackMsecs_MouseDown);
			this.ForwardBackMsecs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ForwardBackMsecs_MouseUp);
			// 
			// Back1
			// 
			this.Back1.Dock = System.Windows.Forms.DockStyle.Left;
			this.Back1.Name = "Back1";
			this.Back1.Size = new System.Drawing.Size(32, 45);
			this.Back1.Text = "-1";
			this.Back1.Click += new System.EventHandler(this.Back1_Click);
			// 
			// Back10
			// 
			this.Back10.Dock = System.Windows.Forms.DockStyle.Left;
			this.Back10.Name = "Back10";
			this.Back10.Size = new System.Drawing.Size(32, 45);
			this.Back10.Text = "-10";
			this.Back10.Click += new System.EventHandler(this.Back10_Click);
			// 
			// Back60
			// 
			this.Back60.Dock = System.Windows.Forms.DockStyle.Left;
			this.Back60.Name = "Back60";
			this.Back60.Size = new System.Drawing.Size(32, 45);
			this.Back60.Text = "-60";
			this.Back60.Click += new System.EventHandler(this.Back60_Click);
			// 
			// Forward1
			// 
			this.Forward1.Dock = System.Windows.Forms.DockStyle.Right;
			this.Forward1.Name = "Forward1";
			this.Forward1.Size = new System.Drawing.Size(32, 45);
			this.Forward1.Text = "+1";
			this.Forward1.Click += new System.EventHandler(this.Forward1_Click);
			// 
			// Forward10
			// 
			this.Forward10.Dock = System.Windows.Forms.DockStyle.Right;
			this.Forward10.Name = "Forward10";
			this.Forward10.Size = new System.Drawing.Size(32, 45);
			this.Forward10.Text = "+10";
			this.Forward10.Click += new System.EventHandler(this.Forward10_Click);
			// 
			// Forward60
			// 
			this.Forward60.Dock = System.Windows.Forms.DockStyle.Right;
			this.Forward60.Name = "Forward60";
			this.Forward60.Size = new System.Drawing.Size(32, 45);
			this.Forward60.Text = "+60";
			this.Forward60.Click += new System.EventHandler(this.Forward60_Click);
			// 
			// SyncPoint
			// 
			this.SyncPoint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SyncPoint.Name = "SyncPoint";
			this.SyncPoint.TickStyle = System.Windows.Forms.TickStyle.None;
			this.SyncPoint.Scroll += new System.EventHandler(this.SyncPoint_Scroll);
			this.SyncPoint.MouseEnter += new System.EventHandler(this.SyncPoint_MouseEnter);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.SyncBtn);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(40, 45);
			// 
			// SyncBtn
			// 
			this.SyncBtn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SyncBtn.Name = "SyncBtn";
			this.SyncBtn.Text = "Sync";
			this.SyncBtn.Click += new System.EventHandler(this.SyncBtn_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.trackBar1);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(160, 45);
			// 
			// trackBar1
			// 
			this.trackBar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			this.trackBar1.MouseEnter += new System.EventHandler(this.trackBar1_MouseEnter);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.BeginBtn);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(24, 45);
			// 
			// BeginBtn
			// 
			this.BeginBtn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BeginBtn.Name = "BeginBtn";
			this.BeginBtn.Text = "[";
			this.BeginBtn.Click += new System.EventHandler(this.BeginBtn_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.trackBar3);
			this.panel3.Controls.Add(this.panel5);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(160, 45);
			// 
			// trackBar3
			// 
			this.trackBar3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trackBar3.Name = "trackBar3";
			this.trackBar3.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar3.Scroll += new System.EventHandler(this.trackBar3_Scroll);
			this.trackBar3.MouseEnter += new System.EventHandler(this.trackBar3_MouseEnter);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.EndBtn);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(24, 45);
			// 
			// EndBtn
			// 
			this.EndBtn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EndBtn.Name = "EndBtn";
			this.EndBtn.Text = "]";
			this.EndBtn.Click += new System.EventHandler(this.EndBtn_Click);
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.ZoomIn);
			this.panel8.Controls.Add(this.ZoomOut);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(48, 45);
			// 
			// ZoomIn
			// 
			this.ZoomIn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ZoomIn.Name = "ZoomIn";
			this.ZoomIn.Text = "+";
			this.ZoomIn.Click += new System.EventHandler(this.ZoomIn_Click);
			this.ZoomIn.MouseEnter += new System.EventHandler(this.ZoomIn_MouseEnter);
			// 
			// ZoomOut
			// 
			this.ZoomOut.Dock = System.Windows.Forms.DockStyle.Left;
			this.ZoomOut.Name = "ZoomOut";
			this.ZoomOut.Size = new System.Drawing.Size(24, 45);
			this.ZoomOut.Text = "-";
			this.ZoomOut.Click += new System.EventHandler(this.ZoomOut_Click);
			this.ZoomOut.MouseEnter += new System.EventHandler(this.ZoomOut_MouseEnter);
			// 
			// OverlayControls
			// 
			this.OverlayControls.Controls.Add(this.Opacity);
			this.OverlayControls.Controls.Add(this.HorizOverlay);
			this.OverlayControls.Controls.Add(this.VertOverlay);
			this.OverlayControls.Controls.Add(this.ZoomOverlay);
			this.OverlayControls.Dock = System.Windows.Forms.DockStyle.Right;
			this.OverlayControls.Name = "OverlayControls";
			this.OverlayControls.Size = new System.Drawing.Size(120, 298);
			this.OverlayControls.Visible = false;
			this.OverlayControls.Paint += new System.Windows.Forms.PaintEventHandler(this.OverlayControls_Paint);
			// 
			// ZoomOverlay
			// 
			this.ZoomOverlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ZoomOverlay.AutoSize = false;
			this.ZoomOverlay.Location = new System.Drawing.Point(0, 0);
			this.ZoomOverlay.Maximum = 40;
			this.ZoomOverlay.Name = "ZoomOverlay";
			this.ZoomOverlay.Size = new System.Drawing.Size(120, 62);
			this.ZoomOverlay.TickStyle = System.Windows.Forms.TickStyle.None;
			this.ZoomOverlay.Scroll += new System.EventHandler(this.ZoomOverlay_Scroll);
			// 
			// VertOverlay
			// 
			this.VertOverlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.VertOverlay.AutoSize = false;
			this.VertOverlay.Location = new System.Drawing.Point(0, 62);
			this.VertOverlay.Name = "VertOverlay";
			this.VertOverlay.Size = new System.Drawing.Size(120, 62);
			this.VertOverlay.TickStyle = System.Windows.Forms.TickStyle.None;
			this.VertOverlay.Scroll += new System.EventHandler(this.VertOverlay_Scroll);
			// 
			// HorizOverlay
			// 
			this.HorizOverlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.HorizOverlay.AutoSize = false;
			this.HorizOverlay.Location = new System.Drawing.Point(0, 124);
			this.HorizOverlay.Name = "HorizOverlay";
			this.HorizOverlay.Size = new System.Drawing.Size(120, 62);
			this.HorizOverlay.TickStyle = System.Windows.Forms.TickStyle.None;
			this.HorizOverlay.Scroll += new System.EventHandler(this.HorizOverlay_Scroll);
			// 
			// Opacity
			// 
			this.Opacity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Opacity.AutoSize = false;
			this.Opacity.Location = new System.Drawing.Point(0, 186);
			this.Opacity.Maximum = 100;
			this.Opacity.Name = "Opacity";
			this.Opacity.Size = new System.Drawing.Size(120, 62);
			this.Opacity.TickStyle = System.Windows.Forms.TickStyle.None;
			this.Opacity.Value = 50;
			this.Opacity.Scroll += new System.EventHandler(this.Opacity_Scroll_1);
			// 
			// UpDownSlider
			// 
			this.UpDownSlider.Dock = System.Windows.Forms.DockStyle.Right;
			this.UpDownSlider.Name = "UpDownSlider";
			this.UpDownSlider.Size = new System.Drawing.Size(17, 298);
			this.UpDownSlider.Visible = false;
			this.UpDownSlider.Scroll += new System.Windows.Forms.ScrollEventHandler(this.UpDownSlider_Scroll);
			this.UpDownSlider.MouseEnter += new System.EventHandler(this.UpDownSlider_MouseEnter);
			// 
			// VideoTimingPanel
			// 
			this.VideoTimingPanel.Controls.Add(this.VideoDetails);
			this.VideoTimingPanel.Location = new System.Drawing.Point(115, 190);
			this.VideoTimingPanel.Name = "VideoTimingPanel";
			this.VideoTimingPanel.Size = new System.Drawing.Size(250, 20);
			this.VideoTimingPanel.Visible = false;
			// 
			// VideoDetails
			// 
			this.VideoDetails.AutoSize = true;
			this.VideoDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.VideoDetails.ForeColor = System.Drawing.Color.Lime;
			this.VideoDetails.Location = new System.Drawing.Point(0, 0);
			this.VideoDetails.Name = "VideoDetails";
			// 
			// NoLicensePanel
			// 
			this.NoLicensePanel.Controls.Add(this.NoLicenseLabel);
			this.NoLicensePanel.BackColor = System.Drawing.Color.Maroon;
			this.NoLicensePanel.Location = new System.Drawing.Point(0, 150);
			this.NoLicensePanel.Name = "NoLicensePanel";
			this.NoLicensePanel.Size = new System.Drawing.Size(480, 40);
			this.NoLicensePanel.Visible = false;
			// 
			// NoLicenseLabel
			// 
			this.NoLicenseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NoLicenseLabel.ForeColor = System.Drawing.Color.White;
			this.NoLicenseLabel.Name = "NoLicenseLabel";
			this.NoLicenseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TextLabel
			// 
			this.TextLabel.AutoSize = true;
			this.TextLabel.ForeColor = System.Drawing.Color.White;
			this.TextLabel.Location = new System.Drawing.Point(8, 32);
			this.TextLabel.Name = "TextLabel";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(8, 40);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(150, 21);
			this.textBox1.Visible = false;
			// 
			// UserInputInches
			// 
			this.UserInputInches.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UserInputInches.Location = new System.Drawing.Point(8, 64);
			this.UserInputInches.Name = "UserInputInches";
			this.UserInputInches.Size = new System.Drawing.Size(150, 21);
			this.UserInputInches.Visible = false;
			// 
			// OverrideFrameRate
			// 
			this.OverrideFrameRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.OverrideFrameRate.Location = new System.Drawing.Point(8, 88);
			this.OverrideFrameRate.Name = "OverrideFrameRate";
			this.OverrideFrameRate.Size = new System.Drawing.Size(150, 21);
			this.OverrideFrameRate.Visible = false;
			// 
			// FramesMeasured
			// 
			this.FramesMeasured.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FramesMeasured.Location = new System.Drawing.Point(8, 112);
			this.FramesMeasured.Name = "FramesMeasured";
			this.FramesMeasured.Size = new System.Drawing.Size(150, 21);
			this.FramesMeasured.Visible = false;
			// 
			// axMotionCapture1
			// 
			this.axMotionCapture1.Location = new System.Drawing.Point(180, 40);
			this.axMotionCapture1.Name = "axMotionCapture1";
			this.axMotionCapture1.Size = new System.Drawing.Size(120, 90);
			this.axMotionCapture1.Visible = false;
			// 
			// timer2
			// 
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// hideControlsTimer
			// 
			this.hideControlsTimer.Tick += new System.EventHandler(this.hideControlsTimer_Tick);
			// 
			// AutoSlideTimer
			// 
			this.AutoSlideTimer.Tick += new System.EventHandler(this.AutoSlideTimer_Tick);
			// 
			// PlayerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TextLabel);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.NoLicensePanel);
			this.Controls.Add(this.VideoTimingPanel);
			this.Controls.Add(this.OverlayControls);
			this.Controls.Add(this.UpDownSlider);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.UserInputInches);
			this.Controls.Add(this.OverrideFrameRate);
			this.Controls.Add(this.FramesMeasured);
			this.Controls.Add(this.axMotionCapture1);
			this.Controls.Add(this.BasePanel);
			this.Controls.Add(this.panel6);
			this.Name = "PlayerControl";
			this.Size = new System.Drawing.Size(480, 360);
			this.MouseEnter += new System.EventHandler(this.MotionControl_MouseEnter);
			this.Resize += new System.EventHandler(this.UserControl1_Resize);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.BasePanel.ResumeLayout(false);
			this.BasePanel2.ResumeLayout(false);
			this.BasePanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ForwardBackPanel.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.OverlayControls.ResumeLayout(false);
			this.VideoTimingPanel.ResumeLayout(false);
			this.VideoTimingPanel.PerformLayout();
			this.NoLicensePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ForwardBackMsecs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SyncPoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ZoomOverlay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VertOverlay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HorizOverlay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Opacity)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
