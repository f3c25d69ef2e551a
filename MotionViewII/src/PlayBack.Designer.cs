namespace MotionViewII
{
    partial class PlayBack
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BottomMostSplitContainer = new System.Windows.Forms.SplitContainer();
            this.SplitBase = new System.Windows.Forms.SplitContainer();
            this.SplitVid1and2Base = new System.Windows.Forms.SplitContainer();
            this.SplitVid1And2 = new System.Windows.Forms.SplitContainer();
            this.Cam1PanelAnchor = new System.Windows.Forms.Panel();
            this.Cam1Panel = new System.Windows.Forms.Panel();
            this.Cam2PanelAnchor = new System.Windows.Forms.Panel();
            this.Cam2Panel = new System.Windows.Forms.Panel();
            this.SplitVid3And4 = new System.Windows.Forms.SplitContainer();
            this.Cam3PanelAnchor = new System.Windows.Forms.Panel();
            this.Cam3Panel = new System.Windows.Forms.Panel();
            this.Cam4PanelAnchor = new System.Windows.Forms.Panel();
            this.Cam4Panel = new System.Windows.Forms.Panel();
            this.SplitVid5And6Base = new System.Windows.Forms.SplitContainer();
            this.SplitVid5and6 = new System.Windows.Forms.SplitContainer();
            this.Cam5PanelAnchor = new System.Windows.Forms.Panel();
            this.Cam5Panel = new System.Windows.Forms.Panel();
            this.Cam6PanelAnchor = new System.Windows.Forms.Panel();
            this.Cam6Panel = new System.Windows.Forms.Panel();
            this.SplitVid7and8 = new System.Windows.Forms.SplitContainer();
            this.Cam7PanelAnchor = new System.Windows.Forms.Panel();
            this.Cam7Panel = new System.Windows.Forms.Panel();
            this.Cam8PanelAnchor = new System.Windows.Forms.Panel();
            this.Cam8Panel = new System.Windows.Forms.Panel();
            this.ShowHideTools = new System.Windows.Forms.Button();
            this.SideToolsPanel = new System.Windows.Forms.Panel();
            this.ToolPanel = new System.Windows.Forms.Panel();
            this.SelectButton = new System.Windows.Forms.RadioButton();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.ClearAll = new System.Windows.Forms.Button();
            this.PresetsButton = new System.Windows.Forms.Button();
            this.Step = new System.Windows.Forms.RadioButton();
            this.ColorPanel = new System.Windows.Forms.Panel();
            this.ColorButton = new System.Windows.Forms.Button();
            this.LineButton = new System.Windows.Forms.RadioButton();
            this.PolyButton = new System.Windows.Forms.RadioButton();
            this.CurveButton = new System.Windows.Forms.RadioButton();
            this.ArrowButton = new System.Windows.Forms.RadioButton();
            this.PolyArrowButton = new System.Windows.Forms.RadioButton();
            this.CurveArrowButton = new System.Windows.Forms.RadioButton();
            this.CircleButton = new System.Windows.Forms.RadioButton();
            this.BoxButton = new System.Windows.Forms.RadioButton();
            this.TargetButton = new System.Windows.Forms.RadioButton();
            this.AngleButton = new System.Windows.Forms.RadioButton();
            this.QuickAngleButton = new System.Windows.Forms.RadioButton();
            this.FreeButton = new System.Windows.Forms.RadioButton();
            this.SpotLightButton = new System.Windows.Forms.RadioButton();
            this.PortButton = new System.Windows.Forms.RadioButton();
            this.ZoomButton = new System.Windows.Forms.RadioButton();
            this.ImageButton = new System.Windows.Forms.RadioButton();
            this.TextButton = new System.Windows.Forms.RadioButton();
            this.TrakButton = new System.Windows.Forms.RadioButton();
            this.RPMButton = new System.Windows.Forms.Button();
            this.StopWatchButton = new System.Windows.Forms.Button();
            this.ShowDrawingNow = new System.Windows.Forms.Button();
            this.HideDrawingNow = new System.Windows.Forms.Button();
            this.ShowDrawingAlways = new System.Windows.Forms.Button();
            this.RevealAllDrawingsCB = new System.Windows.Forms.CheckBox();
            this.SineLeftButton = new System.Windows.Forms.RadioButton();
            this.SineRightButton = new System.Windows.Forms.RadioButton();
            this.SineUpButton = new System.Windows.Forms.RadioButton();
            this.SineDownButton = new System.Windows.Forms.RadioButton();
            this.EKGCheckbox = new System.Windows.Forms.CheckBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.InternalSideToolPanel = new System.Windows.Forms.Panel();
            this.SineAmplitude = new System.Windows.Forms.TrackBar();
            this.AlphaLevelSlider = new System.Windows.Forms.TrackBar();
            this.draraRoPanel1 = new System.Windows.Forms.Panel();
            this.CheckboxPanel = new System.Windows.Forms.Panel();
            this.AutoPlayCheckBox = new System.Windows.Forms.CheckBox();
            this.AutoStepCheckBox = new System.Windows.Forms.CheckBox();
            this.AutoRecord = new System.Windows.Forms.CheckBox();
            this.ContinuousRecord = new System.Windows.Forms.CheckBox();
            this.PreviewDuringCapture = new System.Windows.Forms.CheckBox();
            this.EmbedDrawingsCB = new System.Windows.Forms.CheckBox();
            this.CaptureTime = new System.Windows.Forms.ComboBox();
            this.AudioDevicesCB = new System.Windows.Forms.ComboBox();
            this.TrimAllFilesBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ShowTips = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.PreviewContainerPanel = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.FilterThumbs = new System.Windows.Forms.CheckBox();
            this.TrashPanel = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.PreviousFolder = new System.Windows.Forms.Button();
            this.FileBack = new System.Windows.Forms.Button();
            this.ViewRecordings = new System.Windows.Forms.Button();
            this.FileForward = new System.Windows.Forms.Button();
            this.NextFolder = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.CamerasOnThumbsPanel = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.TopToolSetPanel = new System.Windows.Forms.Panel();
            this.videoslotsPanel = new System.Windows.Forms.Panel();
            this.ShowThumbs = new System.Windows.Forms.Button();
            this.UnDock = new System.Windows.Forms.CheckBox();
            this.SnapShot = new System.Windows.Forms.Button();
            this.FilmStripNone = new System.Windows.Forms.Button();
            this.Film1x4 = new System.Windows.Forms.Button();
            this.Film1x8 = new System.Windows.Forms.Button();
            this.Film2x4 = new System.Windows.Forms.Button();
            this.ResetSliders = new System.Windows.Forms.CheckBox();
            this.ShowVid2 = new System.Windows.Forms.CheckBox();
            this.ShowVid3 = new System.Windows.Forms.CheckBox();
            this.ShowVid4 = new System.Windows.Forms.CheckBox();
            this.ShowVid5 = new System.Windows.Forms.CheckBox();
            this.ShowVid6 = new System.Windows.Forms.CheckBox();
            this.ShowVid7 = new System.Windows.Forms.CheckBox();
            this.ShowVid8 = new System.Windows.Forms.CheckBox();
            this.topRightImagePanel = new System.Windows.Forms.Panel();
            this.topRightLogoPicture = new System.Windows.Forms.PictureBox();
            this.eCoachPanel1 = new System.Windows.Forms.Panel();
            this.BottomControlPanel = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.LockStepCB = new System.Windows.Forms.CheckBox();
            this.SlowMotion = new System.Windows.Forms.CheckBox();
            this.AutoReverse = new System.Windows.Forms.CheckBox();
            this.AutoSkip = new System.Windows.Forms.ComboBox();
            this.AutoSeek = new System.Windows.Forms.ComboBox();
            this.PlayPauseSliderPanel = new System.Windows.Forms.Panel();
            this.BackStep = new System.Windows.Forms.Button();
            this.PlayPause = new System.Windows.Forms.CheckBox();
            this.ForwardStep = new System.Windows.Forms.Button();
            this.AudioVUPanel = new System.Windows.Forms.Panel();
            this.AudioLevelPanelRight = new System.Windows.Forms.Panel();
            this.AudioLevelPanelLeft = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SpeedBar = new System.Windows.Forms.TrackBar();
            this.VolumeBar = new System.Windows.Forms.TrackBar();
            this.AudioOnOff = new System.Windows.Forms.CheckBox();
            this.BottomControlPanelInsert1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PreviewLive = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Instruct = new System.Windows.Forms.Button();
            this.PauseLesson = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.ConfigButton = new System.Windows.Forms.Button();
            this.PlaybackCaptureBtn = new System.Windows.Forms.Button();
            this.VideoPositionPanel = new System.Windows.Forms.Panel();
            this.VideoPositionBottomPanel = new System.Windows.Forms.Panel();
            this.EndMoment = new System.Windows.Forms.TrackBar();
            this.BeginMoment = new System.Windows.Forms.TrackBar();
            this.SetEndBtn = new System.Windows.Forms.Button();
            this.SetBeginBtn = new System.Windows.Forms.Button();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.BottomBrandingPanel = new System.Windows.Forms.Panel();
            this.BottomImageRightPanel = new System.Windows.Forms.Panel();
            this.BottomImagePanel = new System.Windows.Forms.Panel();
            this.BottomImageLeftPanel = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.c1Ribbon1 = new C1.Win.C1Ribbon.C1Ribbon();
            this.ribbonTab1 = new C1.Win.C1Ribbon.RibbonTab();
            this.ribbonGroup5 = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonVideoCB1 = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ribbonVideoCB2 = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ribbonVideoCB3 = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ribbonVideoCB4 = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ribbonVideoCB5 = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ribbonVideoCB6 = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ribbonVideoCB7 = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ribbonVideoCB8 = new C1.Win.C1Ribbon.RibbonCheckBox();
            this.ribbonTab2 = new C1.Win.C1Ribbon.RibbonTab();
            this.ribbonGroup8 = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonSelectBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonDeleteBtn = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonClearAllBtn = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonPresetsBtn = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSelectNoneBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonGroup3 = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonLineToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonPolyToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonCurveToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonArrowToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonPolyArrowToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonCurveArrowToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonCircleToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonBoxToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonTargetToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonAngleToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonQuickAngleToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonFreeToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonSpotToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonPortToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonZoomToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonImageToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonTextToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonTrakToolBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonGroup2 = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonColorPicker1 = new C1.Win.C1Ribbon.RibbonColorPicker();
            this.ribbonAlphaSlider = new C1.Win.C1Ribbon.RibbonTrackBar();
            this.ribbonGroup1 = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonShowDrawingNowBtn = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonHideDrawingNowBtn = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonShowDrawingsAlwaysBtn = new C1.Win.C1Ribbon.RibbonButton();
            this.RibbonRevealAllDrawingsBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonTab3 = new C1.Win.C1Ribbon.RibbonTab();
            this.ribbonGroup4 = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbon1x1 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbon1x4 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbon1x8 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbon2x4 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonThumbsBtn = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup6 = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonUndockBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonSnapGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonSnapBtn = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup7 = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonPreviewLiveBtn = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonConfigBtn = new C1.Win.C1Ribbon.RibbonButton();
            this.axVideoCapX1 = new AxVIDEOCAPXLib.AxVideoCapX();
            this.axVideoCapX2 = new AxVIDEOCAPXLib.AxVideoCapX();
            this.axVideoCapX3 = new AxVIDEOCAPXLib.AxVideoCapX();
            this.hackVideoCapx = new AxVIDEOCAPXLib.AxVideoCapX();
            this.axrtactctl1 = new Axrtact.Axrtactctl();
            this.axVideoGrabberNET1 = new AxVidgrab_NET.AxVideoGrabberNET();
            this.motionCaptureTrim = new MotionCapture2010.MotionCapture2010();
            this.ribbonApplicationMenu1 = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.ribbonConfigToolBar1 = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.ribbonQat1 = new C1.Win.C1Ribbon.RibbonQat();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SlowMoTimer = new System.Windows.Forms.Timer(this.components);
            this.lessonTimer = new System.Windows.Forms.Timer(this.components);
            this.fullSpeedTimer = new System.Windows.Forms.Timer(this.components);
            this.thumbTimer = new System.Windows.Forms.Timer(this.components);
            this.CaptureTimer = new System.Windows.Forms.Timer(this.components);
            this.RearViewTimer = new System.Windows.Forms.Timer(this.components);
            this.thumbTimer2 = new System.Windows.Forms.Timer(this.components);
            this.AutoStepTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BottomMostSplitContainer)).BeginInit();
            this.BottomMostSplitContainer.Panel1.SuspendLayout();
            this.BottomMostSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitBase)).BeginInit();
            this.SplitBase.Panel1.SuspendLayout();
            this.SplitBase.Panel2.SuspendLayout();
            this.SplitBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitVid1and2Base)).BeginInit();
            this.SplitVid1and2Base.Panel1.SuspendLayout();
            this.SplitVid1and2Base.Panel2.SuspendLayout();
            this.SplitVid1and2Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitVid1And2)).BeginInit();
            this.SplitVid1And2.Panel1.SuspendLayout();
            this.SplitVid1And2.Panel2.SuspendLayout();
            this.SplitVid1And2.SuspendLayout();
            this.Cam1PanelAnchor.SuspendLayout();
            this.Cam2PanelAnchor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitVid3And4)).BeginInit();
            this.SplitVid3And4.Panel1.SuspendLayout();
            this.SplitVid3And4.Panel2.SuspendLayout();
            this.SplitVid3And4.SuspendLayout();
            this.Cam3PanelAnchor.SuspendLayout();
            this.Cam4PanelAnchor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitVid5And6Base)).BeginInit();
            this.SplitVid5And6Base.Panel1.SuspendLayout();
            this.SplitVid5And6Base.Panel2.SuspendLayout();
            this.SplitVid5And6Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitVid5and6)).BeginInit();
            this.SplitVid5and6.Panel1.SuspendLayout();
            this.SplitVid5and6.Panel2.SuspendLayout();
            this.SplitVid5and6.SuspendLayout();
            this.Cam5PanelAnchor.SuspendLayout();
            this.Cam6PanelAnchor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitVid7and8)).BeginInit();
            this.SplitVid7and8.Panel1.SuspendLayout();
            this.SplitVid7and8.Panel2.SuspendLayout();
            this.SplitVid7and8.SuspendLayout();
            this.Cam7PanelAnchor.SuspendLayout();
            this.Cam8PanelAnchor.SuspendLayout();
            this.SideToolsPanel.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            this.ColorPanel.SuspendLayout();
            this.InternalSideToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SineAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaLevelSlider)).BeginInit();
            this.CheckboxPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PreviewContainerPanel.SuspendLayout();
            this.panel14.SuspendLayout();
            this.CamerasOnThumbsPanel.SuspendLayout();
            this.TopToolSetPanel.SuspendLayout();
            this.videoslotsPanel.SuspendLayout();
            this.topRightImagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topRightLogoPicture)).BeginInit();
            this.BottomControlPanel.SuspendLayout();
            this.panel7.SuspendLayout();
            this.PlayPauseSliderPanel.SuspendLayout();
            this.AudioVUPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeBar)).BeginInit();
            this.BottomControlPanelInsert1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel9.SuspendLayout();
            this.VideoPositionPanel.SuspendLayout();
            this.VideoPositionBottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EndMoment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginMoment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.BottomBrandingPanel.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hackVideoCapx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axrtactctl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoGrabberNET1)).BeginInit();
            this.SuspendLayout();
            // 
            // BottomMostSplitContainer
            // 
            this.BottomMostSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomMostSplitContainer.Name = "BottomMostSplitContainer";
            this.BottomMostSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomMostSplitContainer.Panel1.Controls.Add(this.SplitBase);
            // 
            // SplitBase
            // 
            this.SplitBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitBase.Name = "SplitBase";
            this.SplitBase.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SplitBase.Panel1.Controls.Add(this.SplitVid1and2Base);
            this.SplitBase.Panel2.Controls.Add(this.SplitVid5And6Base);
            // 
            // SplitVid1and2Base
            // 
            this.SplitVid1and2Base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitVid1and2Base.Name = "SplitVid1and2Base";
            this.SplitVid1and2Base.Panel1.Controls.Add(this.SplitVid1And2);
            this.SplitVid1and2Base.Panel2.Controls.Add(this.SplitVid3And4);
            // 
            // SplitVid1And2
            // 
            this.SplitVid1And2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitVid1And2.Name = "SplitVid1And2";
            this.SplitVid1And2.Panel1.Controls.Add(this.Cam1PanelAnchor);
            this.SplitVid1And2.Panel2.Controls.Add(this.Cam2PanelAnchor);
            // 
            // Cam1PanelAnchor
            // 
            this.Cam1PanelAnchor.Controls.Add(this.Cam1Panel);
            this.Cam1PanelAnchor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam1PanelAnchor.Name = "Cam1PanelAnchor";
            this.Cam1PanelAnchor.Visible = false;
            // 
            // Cam1Panel
            // 
            this.Cam1Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam1Panel.Name = "Cam1Panel";
            // 
            // Cam2PanelAnchor
            // 
            this.Cam2PanelAnchor.Controls.Add(this.Cam2Panel);
            this.Cam2PanelAnchor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam2PanelAnchor.Name = "Cam2PanelAnchor";
            this.Cam2PanelAnchor.Visible = false;
            // 
            // Cam2Panel
            // 
            this.Cam2Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam2Panel.Name = "Cam2Panel";
            // 
            // SplitVid3And4
            // 
            this.SplitVid3And4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitVid3And4.Name = "SplitVid3And4";
            this.SplitVid3And4.Panel1.Controls.Add(this.Cam3PanelAnchor);
            this.SplitVid3And4.Panel2.Controls.Add(this.Cam4PanelAnchor);
            // 
            // Cam3PanelAnchor
            // 
            this.Cam3PanelAnchor.Controls.Add(this.Cam3Panel);
            this.Cam3PanelAnchor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam3PanelAnchor.Name = "Cam3PanelAnchor";
            this.Cam3PanelAnchor.Visible = false;
            // 
            // Cam3Panel
            // 
            this.Cam3Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam3Panel.Name = "Cam3Panel";
            // 
            // Cam4PanelAnchor
            // 
            this.Cam4PanelAnchor.Controls.Add(this.Cam4Panel);
            this.Cam4PanelAnchor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam4PanelAnchor.Name = "Cam4PanelAnchor";
            this.Cam4PanelAnchor.Visible = false;
            // 
            // Cam4Panel
            // 
            this.Cam4Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam4Panel.Name = "Cam4Panel";
            // 
            // SplitVid5And6Base
            // 
            this.SplitVid5And6Base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitVid5And6Base.Name = "SplitVid5And6Base";
            this.SplitVid5And6Base.Panel1.Controls.Add(this.SplitVid5and6);
            this.SplitVid5And6Base.Panel2.Controls.Add(this.SplitVid7and8);
            // 
            // SplitVid5and6
            // 
            this.SplitVid5and6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitVid5and6.Name = "SplitVid5and6";
            this.SplitVid5and6.Panel1.Controls.Add(this.Cam5PanelAnchor);
            this.SplitVid5and6.Panel2.Controls.Add(this.Cam6PanelAnchor);
            // 
            // Cam5PanelAnchor
            // 
            this.Cam5PanelAnchor.Controls.Add(this.Cam5Panel);
            this.Cam5PanelAnchor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam5PanelAnchor.Name = "Cam5PanelAnchor";
            this.Cam5PanelAnchor.Visible = false;
            // 
            // Cam5Panel
            // 
            this.Cam5Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam5Panel.Name = "Cam5Panel";
            // 
            // Cam6PanelAnchor
            // 
            this.Cam6PanelAnchor.Controls.Add(this.Cam6Panel);
            this.Cam6PanelAnchor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam6PanelAnchor.Name = "Cam6PanelAnchor";
            this.Cam6PanelAnchor.Visible = false;
            // 
            // Cam6Panel
            // 
            this.Cam6Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam6Panel.Name = "Cam6Panel";
            // 
            // SplitVid7and8
            // 
            this.SplitVid7and8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitVid7and8.Name = "SplitVid7and8";
            this.SplitVid7and8.Panel1.Controls.Add(this.Cam7PanelAnchor);
            this.SplitVid7and8.Panel2.Controls.Add(this.Cam8PanelAnchor);
            // 
            // Cam7PanelAnchor
            // 
            this.Cam7PanelAnchor.Controls.Add(this.Cam7Panel);
            this.Cam7PanelAnchor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam7PanelAnchor.Name = "Cam7PanelAnchor";
            this.Cam7PanelAnchor.Visible = false;
            // 
            // Cam7Panel
            // 
            this.Cam7Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam7Panel.Name = "Cam7Panel";
            // 
            // Cam8PanelAnchor
            // 
            this.Cam8PanelAnchor.Controls.Add(this.Cam8Panel);
            this.Cam8PanelAnchor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam8PanelAnchor.Name = "Cam8PanelAnchor";
            this.Cam8PanelAnchor.Visible = false;
            // 
            // Cam8Panel
            // 
            this.Cam8Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cam8Panel.Name = "Cam8Panel";
            // 
            // ShowHideTools
            // 
            this.ShowHideTools.Dock = System.Windows.Forms.DockStyle.Right;
            this.ShowHideTools.Name = "ShowHideTools";
            this.ShowHideTools.Size = new System.Drawing.Size(16, 446);
            this.ShowHideTools.Text = ">";
            this.ShowHideTools.Click += new System.EventHandler(this.ShowHideTools_Click);
            // 
            // SideToolsPanel
            // 
            this.SideToolsPanel.Controls.Add(this.ToolPanel);
            this.SideToolsPanel.Controls.Add(this.InternalSideToolPanel);
            this.SideToolsPanel.Controls.Add(this.draraRoPanel1);
            this.SideToolsPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.SideToolsPanel.Name = "SideToolsPanel";
            this.SideToolsPanel.Size = new System.Drawing.Size(114, 446);
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoScroll = true;
            this.ToolPanel.Controls.Add(this.SelectButton);
            this.ToolPanel.Controls.Add(this.DeleteButton);
            this.ToolPanel.Controls.Add(this.ClearAll);
            this.ToolPanel.Controls.Add(this.PresetsButton);
            this.ToolPanel.Controls.Add(this.Step);
            this.ToolPanel.Controls.Add(this.ColorPanel);
            this.ToolPanel.Controls.Add(this.LineButton);
            this.ToolPanel.Controls.Add(this.PolyButton);
            this.ToolPanel.Controls.Add(this.CurveButton);
            this.ToolPanel.Controls.Add(this.ArrowButton);
            this.ToolPanel.Controls.Add(this.PolyArrowButton);
            this.ToolPanel.Controls.Add(this.CurveArrowButton);
            this.ToolPanel.Controls.Add(this.CircleButton);
            this.ToolPanel.Controls.Add(this.BoxButton);
            this.ToolPanel.Controls.Add(this.TargetButton);
            this.ToolPanel.Controls.Add(this.AngleButton);
            this.ToolPanel.Controls.Add(this.QuickAngleButton);
            this.ToolPanel.Controls.Add(this.FreeButton);
            this.ToolPanel.Controls.Add(this.SpotLightButton);
            this.ToolPanel.Controls.Add(this.PortButton);
            this.ToolPanel.Controls.Add(this.ZoomButton);
            this.ToolPanel.Controls.Add(this.ImageButton);
            this.ToolPanel.Controls.Add(this.TextButton);
            this.ToolPanel.Controls.Add(this.TrakButton);
            this.ToolPanel.Controls.Add(this.RPMButton);
            this.ToolPanel.Controls.Add(this.StopWatchButton);
            this.ToolPanel.Controls.Add(this.ShowDrawingNow);
            this.ToolPanel.Controls.Add(this.HideDrawingNow);
            this.ToolPanel.Controls.Add(this.ShowDrawingAlways);
            this.ToolPanel.Controls.Add(this.RevealAllDrawingsCB);
            this.ToolPanel.Controls.Add(this.SineLeftButton);
            this.ToolPanel.Controls.Add(this.SineRightButton);
            this.ToolPanel.Controls.Add(this.SineUpButton);
            this.ToolPanel.Controls.Add(this.SineDownButton);
            this.ToolPanel.Controls.Add(this.EKGCheckbox);
            this.ToolPanel.Controls.Add(this.panel15);
            this.ToolPanel.Controls.Add(this.panel16);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolPanel.Name = "ToolPanel";
            // 
            // SelectButton
            // 
            this.SelectButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.SelectButton.Location = new System.Drawing.Point(2, 3);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(46, 28);
            this.SelectButton.Text = "Select";
            this.SelectButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(50, 3);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(46, 28);
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // ClearAll
            // 
            this.ClearAll.Location = new System.Drawing.Point(2, 33);
            this.ClearAll.Name = "ClearAll";
            this.ClearAll.Size = new System.Drawing.Size(46, 28);
            this.ClearAll.Text = "ClearAll";
            this.ClearAll.Click += new System.EventHandler(this.ClearAll_Click);
            // 
            // PresetsButton
            // 
            this.PresetsButton.Location = new System.Drawing.Point(50, 33);
            this.PresetsButton.Name = "PresetsButton";
            this.PresetsButton.Size = new System.Drawing.Size(46, 28);
            this.PresetsButton.Text = "Presets";
            this.PresetsButton.MouseHover += new System.EventHandler(this.PresetsButton_MouseHover);
            // 
            // Step
            // 
            this.Step.Appearance = System.Windows.Forms.Appearance.Button;
            this.Step.Location = new System.Drawing.Point(2, 63);
            this.Step.Name = "Step";
            this.Step.Size = new System.Drawing.Size(46, 28);
            this.Step.Text = "Step";
            this.Step.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // ColorPanel
            // 
            this.ColorPanel.Controls.Add(this.ColorButton);
            this.ColorPanel.Location = new System.Drawing.Point(50, 63);
            this.ColorPanel.Name = "ColorPanel";
            this.ColorPanel.Size = new System.Drawing.Size(46, 28);
            // 
            // ColorButton
            // 
            this.ColorButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColorButton.Name = "ColorButton";
            this.ColorButton.Text = "Color";
            this.ColorButton.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // LineButton
            // 
            this.LineButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.LineButton.Location = new System.Drawing.Point(2, 93);
            this.LineButton.Name = "LineButton";
            this.LineButton.Size = new System.Drawing.Size(46, 28);
            this.LineButton.Text = "Line";
            this.LineButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // PolyButton
            // 
            this.PolyButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.PolyButton.Location = new System.Drawing.Point(50, 93);
            this.PolyButton.Name = "PolyButton";
            this.PolyButton.Size = new System.Drawing.Size(46, 28);
            this.PolyButton.Text = "Poly";
            this.PolyButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // CurveButton
            // 
            this.CurveButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.CurveButton.Location = new System.Drawing.Point(2, 123);
            this.CurveButton.Name = "CurveButton";
            this.CurveButton.Size = new System.Drawing.Size(46, 28);
            this.CurveButton.Text = "Curve";
            this.CurveButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // ArrowButton
            // 
            this.ArrowButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.ArrowButton.Location = new System.Drawing.Point(50, 123);
            this.ArrowButton.Name = "ArrowButton";
            this.ArrowButton.Size = new System.Drawing.Size(46, 28);
            this.ArrowButton.Text = "Arrow";
            this.ArrowButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // PolyArrowButton
            // 
            this.PolyArrowButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.PolyArrowButton.Location = new System.Drawing.Point(2, 153);
            this.PolyArrowButton.Name = "PolyArrowButton";
            this.PolyArrowButton.Size = new System.Drawing.Size(46, 28);
            this.PolyArrowButton.Text = "PolyArrow";
            this.PolyArrowButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // CurveArrowButton
            // 
            this.CurveArrowButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.CurveArrowButton.Location = new System.Drawing.Point(50, 153);
            this.CurveArrowButton.Name = "CurveArrowButton";
            this.CurveArrowButton.Size = new System.Drawing.Size(46, 28);
            this.CurveArrowButton.Text = "CurveArrow";
            this.CurveArrowButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // CircleButton
            // 
            this.CircleButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.CircleButton.Location = new System.Drawing.Point(2, 183);
            this.CircleButton.Name = "CircleButton";
            this.CircleButton.Size = new System.Drawing.Size(46, 28);
            this.CircleButton.Text = "Circle";
            this.CircleButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // BoxButton
            // 
            this.BoxButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.BoxButton.Location = new System.Drawing.Point(50, 183);
            this.BoxButton.Name = "BoxButton";
            this.BoxButton.Size = new System.Drawing.Size(46, 28);
            this.BoxButton.Text = "Box";
            this.BoxButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // TargetButton
            // 
            this.TargetButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.TargetButton.Location = new System.Drawing.Point(2, 213);
            this.TargetButton.Name = "TargetButton";
            this.TargetButton.Size = new System.Drawing.Size(46, 28);
            this.TargetButton.Text = "Target";
            this.TargetButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // AngleButton
            // 
            this.AngleButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.AngleButton.Location = new System.Drawing.Point(50, 213);
            this.AngleButton.Name = "AngleButton";
            this.AngleButton.Size = new System.Drawing.Size(46, 28);
            this.AngleButton.Text = "Angle";
            this.AngleButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // QuickAngleButton
            // 
            this.QuickAngleButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.QuickAngleButton.Location = new System.Drawing.Point(2, 243);
            this.QuickAngleButton.Name = "QuickAngleButton";
            this.QuickAngleButton.Size = new System.Drawing.Size(46, 28);
            this.QuickAngleButton.Text = "QuickAngle";
            this.QuickAngleButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // FreeButton
            // 
            this.FreeButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.FreeButton.Location = new System.Drawing.Point(50, 243);
            this.FreeButton.Name = "FreeButton";
            this.FreeButton.Size = new System.Drawing.Size(46, 28);
            this.FreeButton.Text = "Free";
            this.FreeButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // SpotLightButton
            // 
            this.SpotLightButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.SpotLightButton.Location = new System.Drawing.Point(2, 273);
            this.SpotLightButton.Name = "SpotLightButton";
            this.SpotLightButton.Size = new System.Drawing.Size(46, 28);
            this.SpotLightButton.Text = "Spotlight";
            this.SpotLightButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // PortButton
            // 
            this.PortButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.PortButton.Location = new System.Drawing.Point(50, 273);
            this.PortButton.Name = "PortButton";
            this.PortButton.Size = new System.Drawing.Size(46, 28);
            this.PortButton.Text = "Porthole";
            this.PortButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // ZoomButton
            // 
            this.ZoomButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.ZoomButton.Location = new System.Drawing.Point(2, 303);
            this.ZoomButton.Name = "ZoomButton";
            this.ZoomButton.Size = new System.Drawing.Size(46, 28);
            this.ZoomButton.Text = "Zoom";
            this.ZoomButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // ImageButton
            // 
            this.ImageButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.ImageButton.Location = new System.Drawing.Point(50, 303);
            this.ImageButton.Name = "ImageButton";
            this.ImageButton.Size = new System.Drawing.Size(46, 28);
            this.ImageButton.Text = "Image";
            this.ImageButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // TextButton
            // 
            this.TextButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.TextButton.Location = new System.Drawing.Point(2, 333);
            this.TextButton.Name = "TextButton";
            this.TextButton.Size = new System.Drawing.Size(46, 28);
            this.TextButton.Text = "Text";
            this.TextButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // TrakButton
            // 
            this.TrakButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.TrakButton.Location = new System.Drawing.Point(50, 333);
            this.TrakButton.Name = "TrakButton";
            this.TrakButton.Size = new System.Drawing.Size(46, 28);
            this.TrakButton.Text = "Trak";
            this.TrakButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // RPMButton
            // 
            this.RPMButton.Location = new System.Drawing.Point(2, 363);
            this.RPMButton.Name = "RPMButton";
            this.RPMButton.Size = new System.Drawing.Size(46, 28);
            this.RPMButton.Text = "RPM";
            // 
            // StopWatchButton
            // 
            this.StopWatchButton.Location = new System.Drawing.Point(50, 363);
            this.StopWatchButton.Name = "StopWatchButton";
            this.StopWatchButton.Size = new System.Drawing.Size(46, 28);
            this.StopWatchButton.Text = "StopWatch";
            this.StopWatchButton.Click += new System.EventHandler(this.StopWatchButton_Click);
            // 
            // ShowDrawingNow
            // 
            this.ShowDrawingNow.Location = new System.Drawing.Point(2, 393);
            this.ShowDrawingNow.Name = "ShowDrawingNow";
            this.ShowDrawingNow.Size = new System.Drawing.Size(46, 28);
            this.ShowDrawingNow.Text = "In";
            this.ShowDrawingNow.Click += new System.EventHandler(this.ShowDrawingNow_Click);
            // 
            // HideDrawingNow
            // 
            this.HideDrawingNow.Location = new System.Drawing.Point(50, 393);
            this.HideDrawingNow.Name = "HideDrawingNow";
            this.HideDrawingNow.Size = new System.Drawing.Size(46, 28);
            this.HideDrawingNow.Text = "Out";
            this.HideDrawingNow.Click += new System.EventHandler(this.HideDrawingNow_Click);
            // 
            // ShowDrawingAlways
            // 
            this.ShowDrawingAlways.Location = new System.Drawing.Point(2, 423);
            this.ShowDrawingAlways.Name = "ShowDrawingAlways";
            this.ShowDrawingAlways.Size = new System.Drawing.Size(46, 28);
            this.ShowDrawingAlways.Text = "On";
            this.ShowDrawingAlways.Click += new System.EventHandler(this.ShowDrawingAlways_Click);
            // 
            // RevealAllDrawingsCB
            // 
            this.RevealAllDrawingsCB.Appearance = System.Windows.Forms.Appearance.Button;
            this.RevealAllDrawingsCB.Checked = true;
            this.RevealAllDrawingsCB.Location = new System.Drawing.Point(50, 423);
            this.RevealAllDrawingsCB.Name = "RevealAllDrawingsCB";
            this.RevealAllDrawingsCB.Size = new System.Drawing.Size(46, 28);
            this.RevealAllDrawingsCB.Text = "All";
            this.RevealAllDrawingsCB.CheckedChanged += new System.EventHandler(this.RevealAllDrawingsCB_CheckedChanged);
            // 
            // SineLeftButton
            // 
            this.SineLeftButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.SineLeftButton.Location = new System.Drawing.Point(2, 453);
            this.SineLeftButton.Name = "SineLeftButton";
            this.SineLeftButton.Size = new System.Drawing.Size(46, 28);
            this.SineLeftButton.Text = "SineLeft";
            this.SineLeftButton.Visible = false;
            this.SineLeftButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // SineRightButton
            // 
            this.SineRightButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.SineRightButton.Location = new System.Drawing.Point(50, 453);
            this.SineRightButton.Name = "SineRightButton";
            this.SineRightButton.Size = new System.Drawing.Size(46, 28);
            this.SineRightButton.Text = "SineRight";
            this.SineRightButton.Visible = false;
            this.SineRightButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // SineUpButton
            // 
            this.SineUpButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.SineUpButton.Location = new System.Drawing.Point(2, 483);
            this.SineUpButton.Name = "SineUpButton";
            this.SineUpButton.Size = new System.Drawing.Size(46, 28);
            this.SineUpButton.Text = "SineUp";
            this.SineUpButton.Visible = false;
            this.SineUpButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // SineDownButton
            // 
            this.SineDownButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.SineDownButton.Location = new System.Drawing.Point(50, 483);
            this.SineDownButton.Name = "SineDownButton";
            this.SineDownButton.Size = new System.Drawing.Size(46, 28);
            this.SineDownButton.Text = "SineDown";
            this.SineDownButton.Visible = false;
            this.SineDownButton.CheckedChanged += new System.EventHandler(this.ToolButton_CheckedChanged);
            // 
            // EKGCheckbox
            // 
            this.EKGCheckbox.Appearance = System.Windows.Forms.Appearance.Button;
            this.EKGCheckbox.Location = new System.Drawing.Point(2, 513);
            this.EKGCheckbox.Name = "EKGCheckbox";
            this.EKGCheckbox.Size = new System.Drawing.Size(46, 28);
            this.EKGCheckbox.Text = "EKG";
            this.EKGCheckbox.Visible = false;
            this.EKGCheckbox.CheckedChanged += new System.EventHandler(this.EKGCheckbox_CheckedChanged);
            // 
            // panel15
            // 
            this.panel15.Location = new System.Drawing.Point(50, 513);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(46, 28);
            this.panel15.Visible = false;
            // 
            // panel16
            // 
            this.panel16.Location = new System.Drawing.Point(2, 543);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(94, 10);
            this.panel16.Visible = false;
            // 
            // InternalSideToolPanel
            // 
            this.InternalSideToolPanel.Controls.Add(this.SineAmplitude);
            this.InternalSideToolPanel.Controls.Add(this.AlphaLevelSlider);
            this.InternalSideToolPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.InternalSideToolPanel.Name = "InternalSideToolPanel";
            this.InternalSideToolPanel.Size = new System.Drawing.Size(114, 60);
            // 
            // SineAmplitude
            // 
            this.SineAmplitude.AutoSize = false;
            this.SineAmplitude.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SineAmplitude.Minimum = 1;
            this.SineAmplitude.Name = "SineAmplitude";
            this.SineAmplitude.Size = new System.Drawing.Size(114, 30);
            this.SineAmplitude.TickStyle = System.Windows.Forms.TickStyle.None;
            this.SineAmplitude.Visible = false;
            this.SineAmplitude.Scroll += new System.EventHandler(this.SineAmplitude_Scroll);
            // 
            // AlphaLevelSlider
            // 
            this.AlphaLevelSlider.AutoSize = false;
            this.AlphaLevelSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.AlphaLevelSlider.Maximum = 255;
            this.AlphaLevelSlider.Name = "AlphaLevelSlider";
            this.AlphaLevelSlider.Size = new System.Drawing.Size(114, 30);
            this.AlphaLevelSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            this.AlphaLevelSlider.Value = 180;
            this.AlphaLevelSlider.Scroll += new System.EventHandler(this.AlphaLevelSlider_Scroll);
            // 
            // draraRoPanel1
            // 
            this.draraRoPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.draraRoPanel1.Name = "draraRoPanel1";
            this.draraRoPanel1.Size = new System.Drawing.Size(114, 30);
            this.draraRoPanel1.Visible = false;
            // 
            // CheckboxPanel
            // 
            this.CheckboxPanel.Controls.Add(this.AutoPlayCheckBox);
            this.CheckboxPanel.Controls.Add(this.AutoStepCheckBox);
            this.CheckboxPanel.Controls.Add(this.AutoRecord);
            this.CheckboxPanel.Controls.Add(this.ContinuousRecord);
            this.CheckboxPanel.Controls.Add(this.PreviewDuringCapture);
            this.CheckboxPanel.Controls.Add(this.EmbedDrawingsCB);
            this.CheckboxPanel.Controls.Add(this.CaptureTime);
            this.CheckboxPanel.Controls.Add(this.AudioDevicesCB);
            this.CheckboxPanel.Controls.Add(this.TrimAllFilesBtn);
            this.CheckboxPanel.Controls.Add(this.panel2);
            this.CheckboxPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.CheckboxPanel.Name = "CheckboxPanel";
            this.CheckboxPanel.Size = new System.Drawing.Size(130, 446);
            // 
            // AutoPlayCheckBox
            // 
            this.AutoPlayCheckBox.Location = new System.Drawing.Point(3, 3);
            this.AutoPlayCheckBox.Name = "AutoPlayCheckBox";
            this.AutoPlayCheckBox.Size = new System.Drawing.Size(124, 20);
            this.AutoPlayCheckBox.Text = "AutoPlay";
            // 
            // AutoStepCheckBox
            // 
            this.AutoStepCheckBox.Location = new System.Drawing.Point(3, 25);
            this.AutoStepCheckBox.Name = "AutoStepCheckBox";
            this.AutoStepCheckBox.Size = new System.Drawing.Size(124, 20);
            this.AutoStepCheckBox.Text = "AutoStep";
            // 
            // AutoRecord
            // 
            this.AutoRecord.Location = new System.Drawing.Point(3, 47);
            this.AutoRecord.Name = "AutoRecord";
            this.AutoRecord.Size = new System.Drawing.Size(124, 20);
            this.AutoRecord.Text = "AutoRecord";
            this.AutoRecord.CheckedChanged += new System.EventHandler(this.AutoRecord_CheckedChanged);
            // 
            // ContinuousRecord
            // 
            this.ContinuousRecord.Location = new System.Drawing.Point(3, 69);
            this.ContinuousRecord.Name = "ContinuousRecord";
            this.ContinuousRecord.Size = new System.Drawing.Size(124, 20);
            this.ContinuousRecord.Text = "ContinuousRecord";
            this.ContinuousRecord.CheckedChanged += new System.EventHandler(this.ContinuousRecord_CheckedChanged);
            // 
            // PreviewDuringCapture
            // 
            this.PreviewDuringCapture.Checked = true;
            this.PreviewDuringCapture.Location = new System.Drawing.Point(3, 91);
            this.PreviewDuringCapture.Name = "PreviewDuringCapture";
            this.PreviewDuringCapture.Size = new System.Drawing.Size(124, 20);
            this.PreviewDuringCapture.Text = "Preview";
            // 
            // EmbedDrawingsCB
            // 
            this.EmbedDrawingsCB.Location = new System.Drawing.Point(3, 113);
            this.EmbedDrawingsCB.Name = "EmbedDrawingsCB";
            this.EmbedDrawingsCB.Size = new System.Drawing.Size(124, 20);
            this.EmbedDrawingsCB.Text = "EmbedDrawings";
            this.EmbedDrawingsCB.CheckedChanged += new System.EventHandler(this.EmbedDrawingsCB_CheckedChanged);
            // 
            // CaptureTime
            // 
            this.CaptureTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CaptureTime.Location = new System.Drawing.Point(3, 137);
            this.CaptureTime.Name = "CaptureTime";
            this.CaptureTime.Size = new System.Drawing.Size(124, 21);
            // 
            // AudioDevicesCB
            // 
            this.AudioDevicesCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AudioDevicesCB.Location = new System.Drawing.Point(3, 162);
            this.AudioDevicesCB.Name = "AudioDevicesCB";
            this.AudioDevicesCB.Size = new System.Drawing.Size(124, 21);
            // 
            // TrimAllFilesBtn
            // 
            this.TrimAllFilesBtn.Location = new System.Drawing.Point(3, 187);
            this.TrimAllFilesBtn.Name = "TrimAllFilesBtn";
            this.TrimAllFilesBtn.Size = new System.Drawing.Size(124, 24);
            this.TrimAllFilesBtn.Text = "TrimAllFiles";
            this.TrimAllFilesBtn.Click += new System.EventHandler(this.TrimAllFilesBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ShowTips);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(3, 215);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(124, 60);
            this.panel2.Visible = false;
            // 
            // ShowTips
            // 
            this.ShowTips.Location = new System.Drawing.Point(0, 0);
            this.ShowTips.Name = "ShowTips";
            this.ShowTips.Size = new System.Drawing.Size(124, 20);
            this.ShowTips.Text = "ShowTips";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(0, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 20);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(42, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 20);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(84, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 20);
            // 
            // PreviewContainerPanel
            // 
            this.PreviewContainerPanel.Controls.Add(this.panel5);
            this.PreviewContainerPanel.Controls.Add(this.FilterThumbs);
            this.PreviewContainerPanel.Controls.Add(this.TrashPanel);
            this.PreviewContainerPanel.Controls.Add(this.panel14);
            this.PreviewContainerPanel.Controls.Add(this.panel12);
            this.PreviewContainerPanel.Controls.Add(this.CamerasOnThumbsPanel);
            this.PreviewContainerPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.PreviewContainerPanel.Name = "PreviewContainerPanel";
            this.PreviewContainerPanel.Size = new System.Drawing.Size(190, 446);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            // 
            // FilterThumbs
            // 
            this.FilterThumbs.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FilterThumbs.Name = "FilterThumbs";
            this.FilterThumbs.Size = new System.Drawing.Size(190, 20);
            this.FilterThumbs.Text = "FilterThumbs";
            this.FilterThumbs.CheckedChanged += new System.EventHandler(this.FilterThumbs_CheckedChanged);
            // 
            // TrashPanel
            // 
            this.TrashPanel.AllowDrop = true;
            this.TrashPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TrashPanel.Name = "TrashPanel";
            this.TrashPanel.Size = new System.Drawing.Size(190, 48);
            this.TrashPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.TrashPanel_DragDrop);
            this.TrashPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.TrashPanel_DragEnter);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.PreviousFolder);
            this.panel14.Controls.Add(this.FileBack);
            this.panel14.Controls.Add(this.ViewRecordings);
            this.panel14.Controls.Add(this.FileForward);
            this.panel14.Controls.Add(this.NextFolder);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(190, 24);
            this.panel14.Visible = false;
            // 
            // PreviousFolder
            // 
            this.PreviousFolder.Location = new System.Drawing.Point(0, 0);
            this.PreviousFolder.Name = "PreviousFolder";
            this.PreviousFolder.Size = new System.Drawing.Size(38, 24);
            this.PreviousFolder.Text = "<<";
            // 
            // FileBack
            // 
            this.FileBack.Location = new System.Drawing.Point(38, 0);
            this.FileBack.Name = "FileBack";
            this.FileBack.Size = new System.Drawing.Size(38, 24);
            this.FileBack.Text = "<";
            // 
            // ViewRecordings
            // 
            this.ViewRecordings.Location = new System.Drawing.Point(76, 0);
            this.ViewRecordings.Name = "ViewRecordings";
            this.ViewRecordings.Size = new System.Drawing.Size(38, 24);
            // 
            // FileForward
            // 
            this.FileForward.Location = new System.Drawing.Point(114, 0);
            this.FileForward.Name = "FileForward";
            this.FileForward.Size = new System.Drawing.Size(38, 24);
            this.FileForward.Text = ">";
            // 
            // NextFolder
            // 
            this.NextFolder.Location = new System.Drawing.Point(152, 0);
            this.NextFolder.Name = "NextFolder";
            this.NextFolder.Size = new System.Drawing.Size(38, 24);
            this.NextFolder.Text = ">>";
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(190, 24);
            this.panel12.Visible = false;
            // 
            // CamerasOnThumbsPanel
            // 
            this.CamerasOnThumbsPanel.Controls.Add(this.listBox1);
            this.CamerasOnThumbsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CamerasOnThumbsPanel.Name = "CamerasOnThumbsPanel";
            this.CamerasOnThumbsPanel.Size = new System.Drawing.Size(190, 60);
            this.CamerasOnThumbsPanel.Visible = false;
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.Name = "listBox1";
            // 
            // TopToolSetPanel
            // 
            this.TopToolSetPanel.Controls.Add(this.videoslotsPanel);
            this.TopToolSetPanel.Controls.Add(this.topRightImagePanel);
            this.TopToolSetPanel.Controls.Add(this.eCoachPanel1);
            this.TopToolSetPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopToolSetPanel.Name = "TopToolSetPanel";
            this.TopToolSetPanel.Size = new System.Drawing.Size(1008, 44);
            // 
            // videoslotsPanel
            // 
            this.videoslotsPanel.Controls.Add(this.ShowThumbs);
            this.videoslotsPanel.Controls.Add(this.UnDock);
            this.videoslotsPanel.Controls.Add(this.SnapShot);
            this.videoslotsPanel.Controls.Add(this.FilmStripNone);
            this.videoslotsPanel.Controls.Add(this.Film1x4);
            this.videoslotsPanel.Controls.Add(this.Film1x8);
            this.videoslotsPanel.Controls.Add(this.Film2x4);
            this.videoslotsPanel.Controls.Add(this.ResetSliders);
            this.videoslotsPanel.Controls.Add(this.ShowVid2);
            this.videoslotsPanel.Controls.Add(this.ShowVid3);
            this.videoslotsPanel.Controls.Add(this.ShowVid4);
            this.videoslotsPanel.Controls.Add(this.ShowVid5);
            this.videoslotsPanel.Controls.Add(this.ShowVid6);
            this.videoslotsPanel.Controls.Add(this.ShowVid7);
            this.videoslotsPanel.Controls.Add(this.ShowVid8);
            this.videoslotsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoslotsPanel.Name = "videoslotsPanel";
            // 
            // ShowThumbs
            // 
            this.ShowThumbs.Location = new System.Drawing.Point(3, 3);
            this.ShowThumbs.Name = "ShowThumbs";
            this.ShowThumbs.Size = new System.Drawing.Size(54, 38);
            this.ShowThumbs.Text = "Thumbs";
            this.ShowThumbs.Click += new System.EventHandler(this.ShowThumbs_Click);
            // 
            // UnDock
            // 
            this.UnDock.Appearance = System.Windows.Forms.Appearance.Button;
            this.UnDock.Location = new System.Drawing.Point(59, 3);
            this.UnDock.Name = "UnDock";
            this.UnDock.Size = new System.Drawing.Size(54, 38);
            this.UnDock.Text = "Undock";
            this.UnDock.CheckedChanged += new System.EventHandler(this.UnDock_CheckedChanged);
            // 
            // SnapShot
            // 
            this.SnapShot.Location = new System.Drawing.Point(115, 3);
            this.SnapShot.Name = "SnapShot";
            this.SnapShot.Size = new System.Drawing.Size(54, 38);
            this.SnapShot.Text = "Snap";
            this.SnapShot.Click += new System.EventHandler(this.SnapShot_Click);
            // 
            // FilmStripNone
            // 
            this.FilmStripNone.Location = new System.Drawing.Point(171, 3);
            this.FilmStripNone.Name = "FilmStripNone";
            this.FilmStripNone.Size = new System.Drawing.Size(54, 38);
            this.FilmStripNone.Text = "1x1";
            this.FilmStripNone.Click += new System.EventHandler(this.FilmStripNone_Click);
            // 
            // Film1x4
            // 
            this.Film1x4.Location = new System.Drawing.Point(227, 3);
            this.Film1x4.Name = "Film1x4";
            this.Film1x4.Size = new System.Drawing.Size(54, 38);
            this.Film1x4.Text = "1x4";
            this.Film1x4.Click += new System.EventHandler(this.Film1x4_Click);
            // 
            // Film1x8
            // 
            this.Film1x8.Location = new System.Drawing.Point(283, 3);
            this.Film1x8.Name = "Film1x8";
            this.Film1x8.Size = new System.Drawing.Size(54, 38);
            this.Film1x8.Text = "1x8";
            this.Film1x8.Click += new System.EventHandler(this.Film1x8_Click);
            // 
            // Film2x4
            // 
            this.Film2x4.Location = new System.Drawing.Point(339, 3);
            this.Film2x4.Name = "Film2x4";
            this.Film2x4.Size = new System.Drawing.Size(54, 38);
            this.Film2x4.Text = "2x4";
            this.Film2x4.Click += new System.EventHandler(this.Film2x4_Click);
            // 
            // ResetSliders
            // 
            this.ResetSliders.Appearance = System.Windows.Forms.Appearance.Button;
            this.ResetSliders.Location = new System.Drawing.Point(395, 3);
            this.ResetSliders.Name = "ResetSliders";
            this.ResetSliders.Size = new System.Drawing.Size(54, 38);
            this.ResetSliders.Text = "1";
            // 
            // ShowVid2
            // 
            this.ShowVid2.Appearance = System.Windows.Forms.Appearance.Button;
            this.ShowVid2.Location = new System.Drawing.Point(451, 3);
            this.ShowVid2.Name = "ShowVid2";
            this.ShowVid2.Size = new System.Drawing.Size(54, 38);
            this.ShowVid2.Text = "2";
            this.ShowVid2.CheckedChanged += new System.EventHandler(this.ShowVid_CheckedChanged);
            // 
            // ShowVid3
            // 
            this.ShowVid3.Appearance = System.Windows.Forms.Appearance.Button;
            this.ShowVid3.Location = new System.Drawing.Point(507, 3);
            this.ShowVid3.Name = "ShowVid3";
            this.ShowVid3.Size = new System.Drawing.Size(54, 38);
            this.ShowVid3.Text = "3";
            this.ShowVid3.CheckedChanged += new System.EventHandler(this.ShowVid_CheckedChanged);
            // 
            // ShowVid4
            // 
            this.ShowVid4.Appearance = System.Windows.Forms.Appearance.Button;
            this.ShowVid4.Location = new System.Drawing.Point(563, 3);
            this.ShowVid4.Name = "ShowVid4";
            this.ShowVid4.Size = new System.Drawing.Size(54, 38);
            this.ShowVid4.Text = "4";
            this.ShowVid4.CheckedChanged += new System.EventHandler(this.ShowVid_CheckedChanged);
            // 
            // ShowVid5
            // 
            this.ShowVid5.Appearance = System.Windows.Forms.Appearance.Button;
            this.ShowVid5.Location = new System.Drawing.Point(619, 3);
            this.ShowVid5.Name = "ShowVid5";
            this.ShowVid5.Size = new System.Drawing.Size(54, 38);
            this.ShowVid5.Text = "5";
            this.ShowVid5.CheckedChanged += new System.EventHandler(this.ShowVid_CheckedChanged);
            // 
            // ShowVid6
            // 
            this.ShowVid6.Appearance = System.Windows.Forms.Appearance.Button;
            this.ShowVid6.Location = new System.Drawing.Point(675, 3);
            this.ShowVid6.Name = "ShowVid6";
            this.ShowVid6.Size = new System.Drawing.Size(54, 38);
            this.ShowVid6.Text = "6";
            this.ShowVid6.CheckedChanged += new System.EventHandler(this.ShowVid_CheckedChanged);
            // 
            // ShowVid7
            // 
            this.ShowVid7.Appearance = System.Windows.Forms.Appearance.Button;
            this.ShowVid7.Location = new System.Drawing.Point(731, 3);
            this.ShowVid7.Name = "ShowVid7";
            this.ShowVid7.Size = new System.Drawing.Size(54, 38);
            this.ShowVid7.Text = "7";
            this.ShowVid7.CheckedChanged += new System.EventHandler(this.ShowVid_CheckedChanged);
            // 
            // ShowVid8
            // 
            this.ShowVid8.Appearance = System.Windows.Forms.Appearance.Button;
            this.ShowVid8.Location = new System.Drawing.Point(787, 3);
            this.ShowVid8.Name = "ShowVid8";
            this.ShowVid8.Size = new System.Drawing.Size(54, 38);
            this.ShowVid8.Text = "8";
            this.ShowVid8.CheckedChanged += new System.EventHandler(this.ShowVid_CheckedChanged);
            // 
            // topRightImagePanel
            // 
            this.topRightImagePanel.Controls.Add(this.topRightLogoPicture);
            this.topRightImagePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.topRightImagePanel.Name = "topRightImagePanel";
            this.topRightImagePanel.Size = new System.Drawing.Size(160, 44);
            // 
            // topRightLogoPicture
            // 
            this.topRightLogoPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topRightLogoPicture.Name = "topRightLogoPicture";
            // 
            // eCoachPanel1
            // 
            this.eCoachPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.eCoachPanel1.Name = "eCoachPanel1";
            this.eCoachPanel1.Size = new System.Drawing.Size(0, 44);
            this.eCoachPanel1.Visible = false;
            // 
            // BottomControlPanel
            // 
            this.BottomControlPanel.Controls.Add(this.panel7);
            this.BottomControlPanel.Controls.Add(this.PlayPauseSliderPanel);
            this.BottomControlPanel.Controls.Add(this.AudioVUPanel);
            this.BottomControlPanel.Controls.Add(this.panel1);
            this.BottomControlPanel.Controls.Add(this.BottomControlPanelInsert1);
            this.BottomControlPanel.Controls.Add(this.VideoPositionPanel);
            this.BottomControlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomControlPanel.Name = "BottomControlPanel";
            this.BottomControlPanel.Size = new System.Drawing.Size(1008, 120);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.LockStepCB);
            this.panel7.Controls.Add(this.SlowMotion);
            this.panel7.Controls.Add(this.AutoReverse);
            this.panel7.Controls.Add(this.AutoSkip);
            this.panel7.Controls.Add(this.AutoSeek);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(280, 54);
            // 
            // LockStepCB
            // 
            this.LockStepCB.Appearance = System.Windows.Forms.Appearance.Button;
            this.LockStepCB.Location = new System.Drawing.Point(3, 3);
            this.LockStepCB.Name = "LockStepCB";
            this.LockStepCB.Size = new System.Drawing.Size(80, 24);
            this.LockStepCB.Text = "LockStep";
            this.LockStepCB.CheckedChanged += new System.EventHandler(this.LockStepCB_CheckedChanged);
            // 
            // SlowMotion
            // 
            this.SlowMotion.Location = new System.Drawing.Point(86, 3);
            this.SlowMotion.Name = "SlowMotion";
            this.SlowMotion.Size = new System.Drawing.Size(80, 24);
            this.SlowMotion.Text = "SlowMotion";
            // 
            // AutoReverse
            // 
            this.AutoReverse.Location = new System.Drawing.Point(169, 3);
            this.AutoReverse.Name = "AutoReverse";
            this.AutoReverse.Size = new System.Drawing.Size(108, 24);
            this.AutoReverse.Text = "AutoReverse";
            // 
            // AutoSkip
            // 
            this.AutoSkip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutoSkip.Location = new System.Drawing.Point(3, 29);
            this.AutoSkip.Name = "AutoSkip";
            this.AutoSkip.Size = new System.Drawing.Size(135, 21);
            this.AutoSkip.SelectedIndexChanged += new System.EventHandler(this.AutoSkip_SelectedIndexChanged);
            // 
            // AutoSeek
            // 
            this.AutoSeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutoSeek.Location = new System.Drawing.Point(141, 29);
            this.AutoSeek.Name = "AutoSeek";
            this.AutoSeek.Size = new System.Drawing.Size(136, 21);
            // 
            // PlayPauseSliderPanel
            // 
            this.PlayPauseSliderPanel.Controls.Add(this.BackStep);
            this.PlayPauseSliderPanel.Controls.Add(this.PlayPause);
            this.PlayPauseSliderPanel.Controls.Add(this.ForwardStep);
            this.PlayPauseSliderPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.PlayPauseSliderPanel.Name = "PlayPauseSliderPanel";
            this.PlayPauseSliderPanel.Size = new System.Drawing.Size(140, 54);
            // 
            // BackStep
            // 
            this.BackStep.Location = new System.Drawing.Point(3, 3);
            this.BackStep.Name = "BackStep";
            this.BackStep.Size = new System.Drawing.Size(40, 48);
            this.BackStep.Text = "<";
            this.BackStep.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackStep_MouseDown);
            this.BackStep.Click += new System.EventHandler(this.BackStep_Click);
            // 
            // PlayPause
            // 
            this.PlayPause.Appearance = System.Windows.Forms.Appearance.Button;
            this.PlayPause.Location = new System.Drawing.Point(46, 3);
            this.PlayPause.Name = "PlayPause";
            this.PlayPause.Size = new System.Drawing.Size(48, 48);
            this.PlayPause.Text = ">>";
            this.PlayPause.CheckedChanged += new System.EventHandler(this.PlayPause_CheckedChanged);
            // 
            // ForwardStep
            // 
            this.ForwardStep.Location = new System.Drawing.Point(97, 3);
            this.ForwardStep.Name = "ForwardStep";
            this.ForwardStep.Size = new System.Drawing.Size(40, 48);
            this.ForwardStep.Text = ">";
            this.ForwardStep.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ForwardStep_MouseDown);
            this.ForwardStep.Click += new System.EventHandler(this.ForwardStep_Click);
            // 
            // AudioVUPanel
            // 
            this.AudioVUPanel.Controls.Add(this.AudioLevelPanelRight);
            this.AudioVUPanel.Controls.Add(this.AudioLevelPanelLeft);
            this.AudioVUPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.AudioVUPanel.Name = "AudioVUPanel";
            this.AudioVUPanel.Size = new System.Drawing.Size(20, 54);
            // 
            // AudioLevelPanelRight
            // 
            this.AudioLevelPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AudioLevelPanelRight.Name = "AudioLevelPanelRight";
            // 
            // AudioLevelPanelLeft
            // 
            this.AudioLevelPanelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.AudioLevelPanelLeft.Name = "AudioLevelPanelLeft";
            this.AudioLevelPanelLeft.Size = new System.Drawing.Size(10, 54);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SpeedBar);
            this.panel1.Controls.Add(this.VolumeBar);
            this.panel1.Controls.Add(this.AudioOnOff);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 54);
            // 
            // SpeedBar
            // 
            this.SpeedBar.AutoSize = false;
            this.SpeedBar.Location = new System.Drawing.Point(3, 3);
            this.SpeedBar.Name = "SpeedBar";
            this.SpeedBar.Size = new System.Drawing.Size(94, 24);
            this.SpeedBar.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // VolumeBar
            // 
            this.VolumeBar.AutoSize = false;
            this.VolumeBar.Location = new System.Drawing.Point(100, 3);
            this.VolumeBar.Name = "VolumeBar";
            this.VolumeBar.Size = new System.Drawing.Size(97, 24);
            this.VolumeBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.VolumeBar.Scroll += new System.EventHandler(this.VolumeBar_Scroll);
            // 
            // AudioOnOff
            // 
            this.AudioOnOff.Location = new System.Drawing.Point(100, 28);
            this.AudioOnOff.Name = "AudioOnOff";
            this.AudioOnOff.Size = new System.Drawing.Size(97, 22);
            this.AudioOnOff.Text = "Audio";
            // 
            // BottomControlPanelInsert1
            // 
            this.BottomControlPanelInsert1.Controls.Add(this.panel3);
            this.BottomControlPanelInsert1.Controls.Add(this.panel6);
            this.BottomControlPanelInsert1.Controls.Add(this.panel9);
            this.BottomControlPanelInsert1.Dock = System.Windows.Forms.DockStyle.Right;
            this.BottomControlPanelInsert1.Name = "BottomControlPanelInsert1";
            this.BottomControlPanelInsert1.Size = new System.Drawing.Size(264, 54);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.PreviewLive);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            // 
            // PreviewLive
            // 
            this.PreviewLive.Appearance = System.Windows.Forms.Appearance.Button;
            this.PreviewLive.Location = new System.Drawing.Point(2, 3);
            this.PreviewLive.Name = "PreviewLive";
            this.PreviewLive.Size = new System.Drawing.Size(62, 48);
            this.PreviewLive.Text = "preview";
            this.PreviewLive.CheckedChanged += new System.EventHandler(this.PreviewLive_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.Instruct);
            this.panel6.Controls.Add(this.PauseLesson);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(66, 54);
            // 
            // Instruct
            // 
            this.Instruct.Location = new System.Drawing.Point(2, 3);
            this.Instruct.Name = "Instruct";
            this.Instruct.Size = new System.Drawing.Size(62, 23);
            this.Instruct.Text = "instruct";
            // 
            // PauseLesson
            // 
            this.PauseLesson.Location = new System.Drawing.Point(2, 28);
            this.PauseLesson.Name = "PauseLesson";
            this.PauseLesson.Size = new System.Drawing.Size(62, 23);
            this.PauseLesson.Text = "Pause";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.ConfigButton);
            this.panel9.Controls.Add(this.PlaybackCaptureBtn);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(132, 54);
            // 
            // ConfigButton
            // 
            this.ConfigButton.Location = new System.Drawing.Point(0, 3);
            this.ConfigButton.Name = "ConfigButton";
            this.ConfigButton.Size = new System.Drawing.Size(65, 48);
            this.ConfigButton.Text = "config";
            this.ConfigButton.Click += new System.EventHandler(this.ConfigButton_Click);
            // 
            // PlaybackCaptureBtn
            // 
            this.PlaybackCaptureBtn.Location = new System.Drawing.Point(67, 3);
            this.PlaybackCaptureBtn.Name = "PlaybackCaptureBtn";
            this.PlaybackCaptureBtn.Size = new System.Drawing.Size(65, 48);
            this.PlaybackCaptureBtn.Text = "record";
            this.PlaybackCaptureBtn.Click += new System.EventHandler(this.PlaybackCaptureBtn_Click);
            // 
            // VideoPositionPanel
            // 
            this.VideoPositionPanel.Controls.Add(this.VideoPositionBottomPanel);
            this.VideoPositionPanel.Controls.Add(this.trackBar1);
            this.VideoPositionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.VideoPositionPanel.Name = "VideoPositionPanel";
            this.VideoPositionPanel.Size = new System.Drawing.Size(1008, 66);
            // 
            // VideoPositionBottomPanel
            // 
            this.VideoPositionBottomPanel.Controls.Add(this.EndMoment);
            this.VideoPositionBottomPanel.Controls.Add(this.BeginMoment);
            this.VideoPositionBottomPanel.Controls.Add(this.SetEndBtn);
            this.VideoPositionBottomPanel.Controls.Add(this.SetBeginBtn);
            this.VideoPositionBottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VideoPositionBottomPanel.Name = "VideoPositionBottomPanel";
            // 
            // EndMoment
            // 
            this.EndMoment.AutoSize = false;
            this.EndMoment.Dock = System.Windows.Forms.DockStyle.Top;
            this.EndMoment.Name = "EndMoment";
            this.EndMoment.Size = new System.Drawing.Size(908, 20);
            this.EndMoment.TickStyle = System.Windows.Forms.TickStyle.None;
            this.EndMoment.Scroll += new System.EventHandler(this.EndMoment_Scroll);
            // 
            // BeginMoment
            // 
            this.BeginMoment.AutoSize = false;
            this.BeginMoment.Dock = System.Windows.Forms.DockStyle.Top;
            this.BeginMoment.Name = "BeginMoment";
            this.BeginMoment.Size = new System.Drawing.Size(908, 20);
            this.BeginMoment.TickStyle = System.Windows.Forms.TickStyle.None;
            this.BeginMoment.Scroll += new System.EventHandler(this.BeginMoment_Scroll);
            // 
            // SetEndBtn
            // 
            this.SetEndBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.SetEndBtn.Name = "SetEndBtn";
            this.SetEndBtn.Size = new System.Drawing.Size(50, 40);
            this.SetEndBtn.Text = "End";
            this.SetEndBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SetEndBtn_MouseDown);
            this.SetEndBtn.Click += new System.EventHandler(this.SetEndBtn_Click);
            // 
            // SetBeginBtn
            // 
            this.SetBeginBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.SetBeginBtn.Name = "SetBeginBtn";
            this.SetBeginBtn.Size = new System.Drawing.Size(50, 40);
            this.SetBeginBtn.Text = "Begin";
            this.SetBeginBtn.Click += new System.EventHandler(this.SetBeginBtn_Click);
            this.SetBeginBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SetBeginBtn_MouseDown);
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(1008, 26);
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // BottomBrandingPanel
            // 
            this.BottomBrandingPanel.Controls.Add(this.BottomImageRightPanel);
            this.BottomBrandingPanel.Controls.Add(this.BottomImagePanel);
            this.BottomBrandingPanel.Controls.Add(this.BottomImageLeftPanel);
            this.BottomBrandingPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomBrandingPanel.Name = "BottomBrandingPanel";
            this.BottomBrandingPanel.Size = new System.Drawing.Size(1008, 30);
            this.BottomBrandingPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel10_Paint);
            // 
            // BottomImageRightPanel
            // 
            this.BottomImageRightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomImageRightPanel.Name = "BottomImageRightPanel";
            // 
            // BottomImagePanel
            // 
            this.BottomImagePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.BottomImagePanel.Name = "BottomImagePanel";
            this.BottomImagePanel.Size = new System.Drawing.Size(200, 30);
            // 
            // BottomImageLeftPanel
            // 
            this.BottomImageLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.BottomImageLeftPanel.Name = "BottomImageLeftPanel";
            this.BottomImageLeftPanel.Size = new System.Drawing.Size(404, 30);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            // 
            // c1Ribbon1
            // 
            this.c1Ribbon1.ApplicationMenuHolder = this.ribbonApplicationMenu1;
            this.c1Ribbon1.ConfigToolBarHolder = this.ribbonConfigToolBar1;
            this.c1Ribbon1.Name = "c1Ribbon1";
            this.c1Ribbon1.QatHolder = this.ribbonQat1;
            this.c1Ribbon1.Tabs.Add(this.ribbonTab1);
            this.c1Ribbon1.Tabs.Add(this.ribbonTab2);
            this.c1Ribbon1.Tabs.Add(this.ribbonTab3);
            this.c1Ribbon1.RibbonEvent += new C1.Win.C1Ribbon.RibbonEventHandler(this.c1Ribbon1_RibbonEvent);
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Groups.Add(this.ribbonGroup5);
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Text = "Videos";
            // 
            // ribbonGroup5
            // 
            this.ribbonGroup5.Items.Add(this.ribbonVideoCB1);
            this.ribbonGroup5.Items.Add(this.ribbonVideoCB2);
            this.ribbonGroup5.Items.Add(this.ribbonVideoCB3);
            this.ribbonGroup5.Items.Add(this.ribbonVideoCB4);
            this.ribbonGroup5.Items.Add(this.ribbonVideoCB5);
            this.ribbonGroup5.Items.Add(this.ribbonVideoCB6);
            this.ribbonGroup5.Items.Add(this.ribbonVideoCB7);
            this.ribbonGroup5.Items.Add(this.ribbonVideoCB8);
            this.ribbonGroup5.Name = "ribbonGroup5";
            this.ribbonGroup5.Text = "Microplayers";
            // 
            // ribbonVideoCB1
            // 
            this.ribbonVideoCB1.Checked = true;
            this.ribbonVideoCB1.Name = "ribbonVideoCB1";
            this.ribbonVideoCB1.Text = "1";
            // 
            // ribbonVideoCB2
            // 
            this.ribbonVideoCB2.Name = "ribbonVideoCB2";
            this.ribbonVideoCB2.Text = "2";
            this.ribbonVideoCB2.CheckedChanged += new System.EventHandler(this.ribbonVideoCB2_CheckedChanged);
            // 
            // ribbonVideoCB3
            // 
            this.ribbonVideoCB3.Name = "ribbonVideoCB3";
            this.ribbonVideoCB3.Text = "3";
            this.ribbonVideoCB3.CheckedChanged += new System.EventHandler(this.ribbonVideoCB3_CheckedChanged);
            // 
            // ribbonVideoCB4
            // 
            this.ribbonVideoCB4.Name = "ribbonVideoCB4";
            this.ribbonVideoCB4.Text = "4";
            this.ribbonVideoCB4.CheckedChanged += new System.EventHandler(this.ribbonVideoCB4_CheckedChanged);
            // 
            // ribbonVideoCB5
            // 
            this.ribbonVideoCB5.Name = "ribbonVideoCB5";
            this.ribbonVideoCB5.Text = "5";
            this.ribbonVideoCB5.CheckedChanged += new System.EventHandler(this.ribbonVideoCB5_CheckedChanged);
            // 
            // ribbonVideoCB6
            // 
            this.ribbonVideoCB6.Name = "ribbonVideoCB6";
            this.ribbonVideoCB6.Text = "6";
            this.ribbonVideoCB6.CheckedChanged += new System.EventHandler(this.ribbonVideoCB6_CheckedChanged);
            // 
            // ribbonVideoCB7
            // 
            this.ribbonVideoCB7.Name = "ribbonVideoCB7";
            this.ribbonVideoCB7.Text = "7";
            this.ribbonVideoCB7.CheckedChanged += new System.EventHandler(this.ribbonVideoCB7_CheckedChanged);
            // 
            // ribbonVideoCB8
            // 
            this.ribbonVideoCB8.Name = "ribbonVideoCB8";
            this.ribbonVideoCB8.Text = "8";
            this.ribbonVideoCB8.CheckedChanged += new System.EventHandler(this.ribbonVideoCB8_CheckedChanged);
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.Groups.Add(this.ribbonGroup8);
            this.ribbonTab2.Groups.Add(this.ribbonGroup3);
            this.ribbonTab2.Groups.Add(this.ribbonGroup2);
            this.ribbonTab2.Groups.Add(this.ribbonGroup1);
            this.ribbonTab2.Name = "ribbonTab2";
            this.ribbonTab2.Text = "Tools";
            // 
            // ribbonGroup8
            // 
            this.ribbonGroup8.Items.Add(this.ribbonSelectBtn);
            this.ribbonGroup8.Items.Add(this.ribbonDeleteBtn);
            this.ribbonGroup8.Items.Add(this.ribbonClearAllBtn);
            this.ribbonGroup8.Items.Add(this.ribbonPresetsBtn);
            this.ribbonGroup8.Items.Add(this.ribbonSelectNoneBtn);
            this.ribbonGroup8.Name = "ribbonGroup8";
            this.ribbonGroup8.Text = "Select";
            // 
            // ribbonSelectBtn
            // 
            this.ribbonSelectBtn.Name = "ribbonSelectBtn";
            this.ribbonSelectBtn.Text = "Select";
            this.ribbonSelectBtn.Click += new System.EventHandler(this.ribbonSelectBtn_Click);
            // 
            // ribbonDeleteBtn
            // 
            this.ribbonDeleteBtn.Name = "ribbonDeleteBtn";
            this.ribbonDeleteBtn.Text = "Delete";
            this.ribbonDeleteBtn.Click += new System.EventHandler(this.ribbonDeleteBtn_Click);
            // 
            // ribbonClearAllBtn
            // 
            this.ribbonClearAllBtn.Name = "ribbonClearAllBtn";
            this.ribbonClearAllBtn.Text = "ClearAll";
            this.ribbonClearAllBtn.Click += new System.EventHandler(this.ribbonClearAllBtn_Click);
            // 
            // ribbonPresetsBtn
            // 
            this.ribbonPresetsBtn.Name = "ribbonPresetsBtn";
            this.ribbonPresetsBtn.Text = "Presets";
            // 
            // ribbonSelectNoneBtn
            // 
            this.ribbonSelectNoneBtn.Name = "ribbonSelectNoneBtn";
            this.ribbonSelectNoneBtn.Text = "SelectNone";
            this.ribbonSelectNoneBtn.Visible = false;
            // 
            // ribbonGroup3
            // 
            this.ribbonGroup3.Items.Add(this.ribbonLineToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonPolyToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonCurveToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonArrowToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonPolyArrowToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonCurveArrowToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonCircleToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonBoxToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonTargetToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonAngleToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonQuickAngleToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonFreeToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonSpotToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonPortToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonZoomToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonImageToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonTextToolBtn);
            this.ribbonGroup3.Items.Add(this.ribbonTrakToolBtn);
            this.ribbonGroup3.Name = "ribbonGroup3";
            this.ribbonGroup3.Text = "Tools";
            // 
            // ribbonLineToolBtn
            // 
            this.ribbonLineToolBtn.Name = "ribbonLineToolBtn";
            this.ribbonLineToolBtn.Text = "Line";
            this.ribbonLineToolBtn.Click += new System.EventHandler(this.ribbonLineToolBtn_Click);
            // 
            // ribbonPolyToolBtn
            // 
            this.ribbonPolyToolBtn.Name = "ribbonPolyToolBtn";
            this.ribbonPolyToolBtn.Text = "Poly";
            this.ribbonPolyToolBtn.Click += new System.EventHandler(this.ribbonPolyToolBtn_Click);
            // 
            // ribbonCurveToolBtn
            // 
            this.ribbonCurveToolBtn.Name = "ribbonCurveToolBtn";
            this.ribbonCurveToolBtn.Text = "Curve";
            this.ribbonCurveToolBtn.Click += new System.EventHandler(this.ribbonCurveToolBtn_Click);
            // 
            // ribbonArrowToolBtn
            // 
            this.ribbonArrowToolBtn.Name = "ribbonArrowToolBtn";
            this.ribbonArrowToolBtn.Text = "Arrow";
            this.ribbonArrowToolBtn.Click += new System.EventHandler(this.ribbonArrowToolBtn_Click);
            // 
            // ribbonPolyArrowToolBtn
            // 
            this.ribbonPolyArrowToolBtn.Name = "ribbonPolyArrowToolBtn";
            this.ribbonPolyArrowToolBtn.Text = "PolyArrow";
            this.ribbonPolyArrowToolBtn.Click += new System.EventHandler(this.ribbonPolyArrowToolBtn_Click);
            // 
            // ribbonCurveArrowToolBtn
            // 
            this.ribbonCurveArrowToolBtn.Name = "ribbonCurveArrowToolBtn";
            this.ribbonCurveArrowToolBtn.Text = "CurveArrow";
            this.ribbonCurveArrowToolBtn.Click += new System.EventHandler(this.ribbonCurveArrowToolBtn_Click);
            // 
            // ribbonCircleToolBtn
            // 
            this.ribbonCircleToolBtn.Name = "ribbonCircleToolBtn";
            this.ribbonCircleToolBtn.Text = "Circle";
            this.ribbonCircleToolBtn.Click += new System.EventHandler(this.ribbonCircleToolBtn_Click);
            // 
            // ribbonBoxToolBtn
            // 
            this.ribbonBoxToolBtn.Name = "ribbonBoxToolBtn";
            this.ribbonBoxToolBtn.Text = "Box";
            this.ribbonBoxToolBtn.Click += new System.EventHandler(this.ribbonBoxToolBtn_Click);
            // 
            // ribbonTargetToolBtn
            // 
            this.ribbonTargetToolBtn.Name = "ribbonTargetToolBtn";
            this.ribbonTargetToolBtn.Text = "Target";
            this.ribbonTargetToolBtn.Click += new System.EventHandler(this.ribbonTargetToolBtn_Click);
            // 
            // ribbonAngleToolBtn
            // 
            this.ribbonAngleToolBtn.Name = "ribbonAngleToolBtn";
            this.ribbonAngleToolBtn.Text = "Angle";
            this.ribbonAngleToolBtn.Click += new System.EventHandler(this.ribbonAngleToolBtn_Click);
            // 
            // ribbonQuickAngleToolBtn
            // 
            this.ribbonQuickAngleToolBtn.Name = "ribbonQuickAngleToolBtn";
            this.ribbonQuickAngleToolBtn.Text = "QuickAngle";
            this.ribbonQuickAngleToolBtn.Click += new System.EventHandler(this.ribbonQuickAngleToolBtn_Click);
            // 
            // ribbonFreeToolBtn
            // 
            this.ribbonFreeToolBtn.Name = "ribbonFreeToolBtn";
            this.ribbonFreeToolBtn.Text = "Free";
            this.ribbonFreeToolBtn.Click += new System.EventHandler(this.ribbonFreeToolBtn_Click);
            // 
            // ribbonSpotToolBtn
            // 
            this.ribbonSpotToolBtn.Name = "ribbonSpotToolBtn";
            this.ribbonSpotToolBtn.Text = "Spot";
            this.ribbonSpotToolBtn.Click += new System.EventHandler(this.ribbonSpotToolBtn_Click);
            // 
            // ribbonPortToolBtn
            // 
            this.ribbonPortToolBtn.Name = "ribbonPortToolBtn";
            this.ribbonPortToolBtn.Text = "Port";
            this.ribbonPortToolBtn.Click += new System.EventHandler(this.ribbonPortToolBtn_Click);
            // 
            // ribbonZoomToolBtn
            // 
            this.ribbonZoomToolBtn.Name = "ribbonZoomToolBtn";
            this.ribbonZoomToolBtn.Text = "Zoom";
            this.ribbonZoomToolBtn.Click += new System.EventHandler(this.ribbonZoomToolBtn_Click);
            // 
            // ribbonImageToolBtn
            // 
            this.ribbonImageToolBtn.Name = "ribbonImageToolBtn";
            this.ribbonImageToolBtn.Text = "Image";
            this.ribbonImageToolBtn.Click += new System.EventHandler(this.ribbonImageToolBtn_Click);
            // 
            // ribbonTextToolBtn
            // 
            this.ribbonTextToolBtn.Name = "ribbonTextToolBtn";
            this.ribbonTextToolBtn.Text = "Text";
            this.ribbonTextToolBtn.Click += new System.EventHandler(this.ribbonTextToolBtn_Click);
            // 
            // ribbonTrakToolBtn
            // 
            this.ribbonTrakToolBtn.Name = "ribbonTrakToolBtn";
            this.ribbonTrakToolBtn.Text = "Trak";
            this.ribbonTrakToolBtn.Click += new System.EventHandler(this.ribbonTrakToolBtn_Click);
            // 
            // ribbonGroup2
            // 
            this.ribbonGroup2.Items.Add(this.ribbonColorPicker1);
            this.ribbonGroup2.Items.Add(this.ribbonAlphaSlider);
            this.ribbonGroup2.Name = "ribbonGroup2";
            this.ribbonGroup2.Text = "Color";
            // 
            // ribbonColorPicker1
            // 
            this.ribbonColorPicker1.Name = "ribbonColorPicker1";
            this.ribbonColorPicker1.Text = "Color";
            // 
            // ribbonAlphaSlider
            // 
            this.ribbonAlphaSlider.Maximum = 255;
            this.ribbonAlphaSlider.Name = "ribbonAlphaSlider";
            this.ribbonAlphaSlider.Value = 180;
            this.ribbonAlphaSlider.Scroll += new System.EventHandler(this.ribbonAlphaSlider_Scroll);
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Items.Add(this.ribbonShowDrawingNowBtn);
            this.ribbonGroup1.Items.Add(this.ribbonHideDrawingNowBtn);
            this.ribbonGroup1.Items.Add(this.ribbonShowDrawingsAlwaysBtn);
            this.ribbonGroup1.Items.Add(this.RibbonRevealAllDrawingsBtn);
            this.ribbonGroup1.Name = "ribbonGroup1";
            this.ribbonGroup1.Text = "Drawings";
            // 
            // ribbonShowDrawingNowBtn
            // 
            this.ribbonShowDrawingNowBtn.Name = "ribbonShowDrawingNowBtn";
            this.ribbonShowDrawingNowBtn.Text = "In";
            this.ribbonShowDrawingNowBtn.Click += new System.EventHandler(this.ribbonShowDrawingNowBtn_Click);
            // 
            // ribbonHideDrawingNowBtn
            // 
            this.ribbonHideDrawingNowBtn.Name = "ribbonHideDrawingNowBtn";
            this.ribbonHideDrawingNowBtn.Text = "Out";
            this.ribbonHideDrawingNowBtn.Click += new System.EventHandler(this.ribbonHideDrawingNowBtn_Click);
            // 
            // ribbonShowDrawingsAlwaysBtn
            // 
            this.ribbonShowDrawingsAlwaysBtn.Name = "ribbonShowDrawingsAlwaysBtn";
            this.ribbonShowDrawingsAlwaysBtn.Text = "On";
            this.ribbonShowDrawingsAlwaysBtn.Click += new System.EventHandler(this.ribbonShowDrawingsAlwaysBtn_Click);
            // 
            // RibbonRevealAllDrawingsBtn
            // 
            this.RibbonRevealAllDrawingsBtn.Name = "RibbonRevealAllDrawingsBtn";
            this.RibbonRevealAllDrawingsBtn.Text = "All";
            this.RibbonRevealAllDrawingsBtn.Click += new System.EventHandler(this.RibbonRevealAllDrawingsBtn_Click);
            // 
            // ribbonTab3
            // 
            this.ribbonTab3.Groups.Add(this.ribbonGroup4);
            this.ribbonTab3.Groups.Add(this.ribbonGroup6);
            this.ribbonTab3.Groups.Add(this.ribbonSnapGroup);
            this.ribbonTab3.Groups.Add(this.ribbonGroup7);
            this.ribbonTab3.Name = "ribbonTab3";
            this.ribbonTab3.Text = "View";
            // 
            // ribbonGroup4
            // 
            this.ribbonGroup4.Items.Add(this.ribbon1x1);
            this.ribbonGroup4.Items.Add(this.ribbon1x4);
            this.ribbonGroup4.Items.Add(this.ribbon1x8);
            this.ribbonGroup4.Items.Add(this.ribbon2x4);
            this.ribbonGroup4.Items.Add(this.ribbonThumbsBtn);
            this.ribbonGroup4.Name = "ribbonGroup4";
            this.ribbonGroup4.Text = "Layout";
            // 
            // ribbon1x1
            // 
            this.ribbon1x1.Name = "ribbon1x1";
            this.ribbon1x1.Text = "1x1";
            this.ribbon1x1.Click += new System.EventHandler(this.ribbon1x1_Click);
            // 
            // ribbon1x4
            // 
            this.ribbon1x4.Name = "ribbon1x4";
            this.ribbon1x4.Text = "1x4";
            this.ribbon1x4.Click += new System.EventHandler(this.ribbon1x4_Click);
            // 
            // ribbon1x8
            // 
            this.ribbon1x8.Name = "ribbon1x8";
            this.ribbon1x8.Text = "1x8";
            this.ribbon1x8.Click += new System.EventHandler(this.ribbon1x8_Click);
            // 
            // ribbon2x4
            // 
            this.ribbon2x4.Name = "ribbon2x4";
            this.ribbon2x4.Text = "2x4";
            this.ribbon2x4.Click += new System.EventHandler(this.ribbon2x4_Click);
            // 
            // ribbonThumbsBtn
            // 
            this.ribbonThumbsBtn.Name = "ribbonThumbsBtn";
            this.ribbonThumbsBtn.Text = "Thumbs";
            this.ribbonThumbsBtn.Click += new System.EventHandler(this.ribbonThumbsBtn_Click);
            // 
            // ribbonGroup6
            // 
            this.ribbonGroup6.Items.Add(this.ribbonUndockBtn);
            this.ribbonGroup6.Name = "ribbonGroup6";
            this.ribbonGroup6.Text = "Dock";
            // 
            // ribbonUndockBtn
            // 
            this.ribbonUndockBtn.Name = "ribbonUndockBtn";
            this.ribbonUndockBtn.Text = "Undock";
            this.ribbonUndockBtn.Click += new System.EventHandler(this.ribbonUndockBtn_Click);
            // 
            // ribbonSnapGroup
            // 
            this.ribbonSnapGroup.Items.Add(this.ribbonSnapBtn);
            this.ribbonSnapGroup.Name = "ribbonSnapGroup";
            this.ribbonSnapGroup.Text = "Snap";
            // 
            // ribbonSnapBtn
            // 
            this.ribbonSnapBtn.Name = "ribbonSnapBtn";
            this.ribbonSnapBtn.Text = "Snap";
            this.ribbonSnapBtn.Click += new System.EventHandler(this.ribbonSnapBtn_Click);
            // 
            // ribbonGroup7
            // 
            this.ribbonGroup7.Items.Add(this.ribbonPreviewLiveBtn);
            this.ribbonGroup7.Items.Add(this.ribbonConfigBtn);
            this.ribbonGroup7.Name = "ribbonGroup7";
            this.ribbonGroup7.Text = "Capture";
            // 
            // ribbonPreviewLiveBtn
            // 
            this.ribbonPreviewLiveBtn.Name = "ribbonPreviewLiveBtn";
            this.ribbonPreviewLiveBtn.Text = "Preview";
            this.ribbonPreviewLiveBtn.Click += new System.EventHandler(this.ribbonPreviewLiveBtn_Click);
            // 
            // ribbonConfigBtn
            // 
            this.ribbonConfigBtn.Name = "ribbonConfigBtn";
            this.ribbonConfigBtn.Text = "Config";
            this.ribbonConfigBtn.Click += new System.EventHandler(this.ribbonConfigBtn_Click);
            // 
            // axVideoCapX1
            // 
            this.axVideoCapX1.Name = "axVideoCapX1";
            // 
            // axVideoCapX2
            // 
            this.axVideoCapX2.Name = "axVideoCapX2";
            // 
            // axVideoCapX3
            // 
            this.axVideoCapX3.Name = "axVideoCapX3";
            // 
            // hackVideoCapx
            // 
            this.hackVideoCapx.Name = "hackVideoCapx";
            this.hackVideoCapx.Visible = false;
            // 
            // axrtactctl1
            // 
            this.axrtactctl1.Name = "axrtactctl1";
            this.axrtactctl1.Visible = false;
            // 
            // axVideoGrabberNET1
            // 
            this.axVideoGrabberNET1.Name = "axVideoGrabberNET1";
            this.axVideoGrabberNET1.Visible = false;
            // 
            // motionCaptureTrim
            // 
            this.motionCaptureTrim.Name = "motionCaptureTrim";
            this.motionCaptureTrim.Visible = false;
            // 
            // ribbonApplicationMenu1
            // 
            this.ribbonApplicationMenu1.Name = "ribbonApplicationMenu1";
            this.ribbonApplicationMenu1.DoubleClick += new System.EventHandler(this.ribbonApplicationMenu1_DoubleClick);
            // 
            // ribbonConfigToolBar1
            // 
            this.ribbonConfigToolBar1.Name = "ribbonConfigToolBar1";
            // 
            // ribbonQat1
            // 
            this.ribbonQat1.Name = "ribbonQat1";
            // 
            // SlowMoTimer
            // 
            this.SlowMoTimer.Tick += new System.EventHandler(this.SlowMoTimer_Tick);
            // 
            // thumbTimer2
            // 
            this.thumbTimer2.Tick += new System.EventHandler(this.thumbTimer2_Tick);
            // 
            // fullSpeedTimer
            // 
            this.fullSpeedTimer.Tick += new System.EventHandler(this.fullSpeedTimer_Tick);
            // 
            // PlayBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.BottomMostSplitContainer);
            this.Controls.Add(this.ShowHideTools);
            this.Controls.Add(this.SideToolsPanel);
            this.Controls.Add(this.CheckboxPanel);
            this.Controls.Add(this.PreviewContainerPanel);
            this.Controls.Add(this.TopToolSetPanel);
            this.Controls.Add(this.BottomControlPanel);
            this.Controls.Add(this.BottomBrandingPanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.c1Ribbon1);
            this.Controls.Add(this.axVideoCapX1);
            this.Controls.Add(this.axVideoCapX2);
            this.Controls.Add(this.axVideoCapX3);
            this.Controls.Add(this.hackVideoCapx);
            this.Controls.Add(this.axrtactctl1);
            this.Controls.Add(this.axVideoGrabberNET1);
            this.Controls.Add(this.motionCaptureTrim);
            this.Name = "PlayBack";
            this.Text = "PlayBack";
            this.Load += new System.EventHandler(this.PlayBack_Load);
            this.BottomMostSplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BottomMostSplitContainer)).EndInit();
            this.BottomMostSplitContainer.ResumeLayout(false);
            this.SplitBase.Panel1.ResumeLayout(false);
            this.SplitBase.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitBase)).EndInit();
            this.SplitBase.ResumeLayout(false);
            this.SplitVid1and2Base.Panel1.ResumeLayout(false);
            this.SplitVid1and2Base.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitVid1and2Base)).EndInit();
            this.SplitVid1and2Base.ResumeLayout(false);
            this.SplitVid1And2.Panel1.ResumeLayout(false);
            this.SplitVid1And2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitVid1And2)).EndInit();
            this.SplitVid1And2.ResumeLayout(false);
            this.Cam1PanelAnchor.ResumeLayout(false);
            this.Cam2PanelAnchor.ResumeLayout(false);
            this.SplitVid3And4.Panel1.ResumeLayout(false);
            this.SplitVid3And4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitVid3And4)).EndInit();
            this.SplitVid3And4.ResumeLayout(false);
            this.Cam3PanelAnchor.ResumeLayout(false);
            this.Cam4PanelAnchor.ResumeLayout(false);
            this.SplitVid5And6Base.Panel1.ResumeLayout(false);
            this.SplitVid5And6Base.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitVid5And6Base)).EndInit();
            this.SplitVid5And6Base.ResumeLayout(false);
            this.SplitVid5and6.Panel1.ResumeLayout(false);
            this.SplitVid5and6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitVid5and6)).EndInit();
            this.SplitVid5and6.ResumeLayout(false);
            this.Cam5PanelAnchor.ResumeLayout(false);
            this.Cam6PanelAnchor.ResumeLayout(false);
            this.SplitVid7and8.Panel1.ResumeLayout(false);
            this.SplitVid7and8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitVid7and8)).EndInit();
            this.SplitVid7and8.ResumeLayout(false);
            this.Cam7PanelAnchor.ResumeLayout(false);
            this.Cam8PanelAnchor.ResumeLayout(false);
            this.SideToolsPanel.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ColorPanel.ResumeLayout(false);
            this.InternalSideToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SineAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaLevelSlider)).EndInit();
            this.CheckboxPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.PreviewContainerPanel.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.CamerasOnThumbsPanel.ResumeLayout(false);
            this.TopToolSetPanel.ResumeLayout(false);
            this.videoslotsPanel.ResumeLayout(false);
            this.topRightImagePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topRightLogoPicture)).EndInit();
            this.BottomControlPanel.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.PlayPauseSliderPanel.ResumeLayout(false);
            this.AudioVUPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpeedBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeBar)).EndInit();
            this.BottomControlPanelInsert1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.VideoPositionPanel.ResumeLayout(false);
            this.VideoPositionBottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EndMoment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginMoment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.BottomBrandingPanel.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hackVideoCapx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axrtactctl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoGrabberNET1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel draraRoPanel1;
    }
}
