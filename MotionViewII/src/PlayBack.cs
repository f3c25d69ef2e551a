/*
 * Implements the player side of the DataCollectorToPlayer interface on the PlayBack ribbon form,
 * so that a data collector can drive the up-to-eight video players. It can open, close and sync
 * videos, move the shared position trackbar, set begin and end markers, save, load or clear
 * drawings, and read back a snapshot of the player state. Most dc_ methods pick a player from
 * Ucontrols by index and then set the same UI controls a user would (PlayPause, trackBar1,
 * BeginMoment, EndMoment, the show-video checkboxes). Where a value is set directly, they call the
 * matching scroll handler with null arguments so the normal update path still runs. Setting
 * projectFolder redirects capture and import folders, saves shared settings, points vm at the
 * folder and refreshes the thumbnails. When a collector is loaded, it also gets the first look at
 * command keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Media;
using System.Linq;
using C1.Win.C1Ribbon;
using MotionControl;
using ThumbList;
using MotionCapture2010;
using DataCollectorInterface;
using DataCollector;
using ICloudProvider;
using ResourceManagerCtl;
using System.Runtime.InteropServices;
using Microsoft.Win32;



namespace MotionViewII
{
    public partial class PlayBack : C1RibbonForm, DataCollectorToPlayer
    {
        private const string RELEASEVERSION = "8.0";
        /// <summary>
        /// GDI block transfer from one device context to another; dwRop is the raster-operation
        /// code that decides how source and destination pixels combine.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "BitBlt")]
        private static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);
        /// <summary>
        /// Releases a GDI object handle such as an HBITMAP; handles created through GDI stay
        /// allocated until passed here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public string rootFolder;
        public string importFolder;
        public ThumbList.ThumbList thumbMaker;
        /// <summary>
        /// The eight players; the dc_ methods reach them by zero-based index through Ucontrols, so
        /// index 0 is the master player whose frame length and position the others follow.
        /// </summary>
        public PlayerControl userControl1, userControl2, userControl3, userControl4;
        public PlayerControl userControl5, userControl6, userControl7, userControl8;
        public Control activeMicroPlayer;
        public FileSystemWatcher fileSystemWatcher1;
        public VideoManager vm;
        public AudioTriggerForm audioTrigger;

        private CaptureVideo CaptureVideo;
        private bool isPlaying;
        private bool processingFilmStrip;
        private AskAboutCamera askAboutUSBCamera;
        public AskAboutConversion askAboutConvertingVideos;
        private AskAboutPreset askAboutPreset;
        private bool keyLokRequired;
        private bool evalMode;
        public bool dualCameraOK;
        private bool lessonFinalized;
        private bool promptedForRecording;
        private DateTime captureStartTime;
        private System.Boolean licenseTimeout = false;
        private int currentThumbnailCount;
        private bool RemoteBackDown;
        private bool RemoteFwdDown;
        private int lastMouseX;
        private int lastMouseY;
        private AskAboutCancel cancelForm;
        private AskAboutLesson askAboutLessonForm;

        private System.Media.SoundPlayer RecordStartAlert;
        private System.Media.SoundPlayer RecordStopAlert;
        public ICloudProvider.ICloudProvider icloud;
        private ResourceManagerCtl.ResourceManagerCtl userSettings;
        private Splash showsplash;
        private string[] commandLineArgs = null;
        private bool OkToUseRamDisk = true;
        private Process wifigrabberProc;
        private EasyFileManager easyFileManager;
        private DataCollector.DataCollectorProvider dataCollector;

        /// <summary>
        /// The compression fields below are held as object, and this flag records whether they have
        /// been filled in yet.
        /// </summary>
        private bool haveReadCompressionSettings = false;
        private object mode;
        private object qual;
        private object maxKeyInterval;
        private object minKeyInterval;
        private bool trimOver;
        private bool sineInProgress;
        private System.DateTime DemoStartTime;
        private int killIntervals;
        private bool endOfRecordIsProcessing;
        private bool thumbRefreshInProgress;
        private Process thumbnailCreatorProc;
        private int slowMoTicks;
        private int layoutcount;
        private bool havePromptedForActivation;
        private bool processingNewlyRecordedFiles;
        private int nextLessonFrame = 0;
        private long StartLessonTick = 0;
        long lessonLength = 0;
        Control splitBaseParent;
        bool ShowOrHide = true;
        private AskAboutExport askAboutExportForm;

        /// <summary>
        /// Starts as LicenseType.None until a level is determined.
        /// </summary>
        private LicenseType lt = LicenseType.None;
        public bool dataCollectionOk = false;
        private bool forwardBackwardInProgress = false;
        private bool mouseIsDown;
        private int origPanel16Width;
        private bool lightState;
        private bool StopWatchChecked;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer SplitBase;
        private System.Windows.Forms.SplitContainer SplitVid1and2Base;
        private System.Windows.Forms.SplitContainer SplitVid5And6Base;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Timer SlowMoTimer;
        private System.Windows.Forms.SplitContainer SplitVid1And2;
        private System.Windows.Forms.SplitContainer SplitVid3And4;
        private System.Windows.Forms.SplitContainer SplitVid5and6;
        private System.Windows.Forms.SplitContainer SplitVid7and8;
        private System.Windows.Forms.Panel BottomControlPanelInsert1;
        private System.Windows.Forms.CheckBox ShowVid7;
        private System.Windows.Forms.CheckBox ShowVid8;
        private System.Windows.Forms.CheckBox ShowVid4;
        private System.Windows.Forms.CheckBox ShowVid6;
        private System.Windows.Forms.CheckBox ShowVid3;
        private System.Windows.Forms.CheckBox ShowVid2;
        private System.Windows.Forms.CheckBox ShowVid5;
        private System.Windows.Forms.CheckBox ResetSliders;
        private System.Windows.Forms.Panel BottomControlPanel;
        private System.Windows.Forms.Panel videoslotsPanel;
        private System.Windows.Forms.CheckBox SlowMotion;
        private System.Windows.Forms.CheckBox PlayPause;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel ToolPanel;
        private System.Windows.Forms.RadioButton ZoomButton;
        private System.Windows.Forms.RadioButton AngleButton;
        private System.Windows.Forms.RadioButton ArrowButton;
        private System.Windows.Forms.RadioButton FreeButton;
        private System.Windows.Forms.RadioButton CircleButton;
        private System.Windows.Forms.RadioButton BoxButton;
        private System.Windows.Forms.RadioButton LineButton;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel ColorPanel;
        private System.Windows.Forms.Button ColorButton;
        private System.Windows.Forms.Button ConfigButton;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Film2x4;
        private System.Windows.Forms.Button Film1x8;
        private System.Windows.Forms.Button Film1x4;
        private System.Windows.Forms.Button FilmStripNone;
        private System.Windows.Forms.Panel PreviewContainerPanel;
        private System.Windows.Forms.Button ViewRecordings;
        private System.Windows.Forms.CheckBox AudioOnOff;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel PlayPauseSliderPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button NextFolder;
        private System.Windows.Forms.Button PreviousFolder;
        private System.Windows.Forms.CheckBox AutoReverse;
        private System.Windows.Forms.TrackBar SpeedBar;
        public System.Windows.Forms.Panel Cam1Panel;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button PlaybackCaptureBtn;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button Instruct;
        private System.Windows.Forms.Timer lessonTimer;
        private System.Windows.Forms.Button PauseLesson;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.CheckBox ShowTips;
        public System.Windows.Forms.Panel Cam2Panel;
        private System.Windows.Forms.Panel Cam1PanelAnchor;
        public System.Windows.Forms.Panel Cam2PanelAnchor;
        private System.Windows.Forms.ComboBox AutoSeek;
        private System.Windows.Forms.TrackBar EndMoment;
        private System.Windows.Forms.TrackBar BeginMoment;
        private System.Windows.Forms.Button SetEndBtn;
        private System.Windows.Forms.Button SetBeginBtn;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Timer fullSpeedTimer;
        private System.Windows.Forms.Timer thumbTimer;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Button ClearAll;
        private System.Windows.Forms.Timer CaptureTimer;
        private System.Windows.Forms.RadioButton TargetButton;
        private System.Windows.Forms.Timer RearViewTimer;
        private System.Windows.Forms.CheckBox PreviewLive;
        private System.Windows.Forms.Button ForwardStep;
        private System.Windows.Forms.Button BackStep;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.Panel CamerasOnThumbsPanel;
        private System.Windows.Forms.Timer thumbTimer2;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Button FileForward;
        private System.Windows.Forms.Button FileBack;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.RadioButton TextButton;
        private System.Windows.Forms.Panel SideToolsPanel;
        private System.Windows.Forms.Panel InternalSideToolPanel;
        private System.Windows.Forms.RadioButton Step;
        private System.Windows.Forms.Timer AutoStepTimer;
        private System.Windows.Forms.RadioButton SelectButton;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel topRightImagePanel;
        private System.Windows.Forms.PictureBox topRightLogoPicture;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.RadioButton PolyButton;
        private System.Windows.Forms.RadioButton CurveButton;
        private System.Windows.Forms.CheckBox AutoPlayCheckBox;
        private System.Windows.Forms.ComboBox AutoSkip;
        private System.Windows.Forms.CheckBox AutoRecord;
        private System.Windows.Forms.RadioButton SineLeftButton;
        private System.Windows.Forms.CheckBox AutoStepCheckBox;
        private System.Windows.Forms.TrackBar AlphaLevelSlider;
        private System.Windows.Forms.RadioButton PortButton;
        private System.Windows.Forms.RadioButton SpotLightButton;
        private System.Windows.Forms.RadioButton SineRightButton;
        private System.Windows.Forms.RadioButton SineDownButton;
        private System.Windows.Forms.RadioButton SineUpButton;
        private System.Windows.Forms.Panel TopToolSetPanel;
        private System.Windows.Forms.CheckBox EKGCheckbox;
        private System.Windows.Forms.RadioButton TrakButton;
        private System.Windows.Forms.Panel eCoachPanel1;
        private System.Windows.Forms.Button PresetsButton;
        private Axrtact.Axrtactctl axrtactctl1;
        private System.Windows.Forms.RadioButton QuickAngleButton;
        public System.Windows.Forms.Panel Cam4PanelAnchor;
        public System.Windows.Forms.Panel Cam4Panel;
        public System.Windows.Forms.Panel Cam3PanelAnchor;
        public System.Windows.Forms.Panel Cam3Panel;
        private System.Windows.Forms.Button ShowHideTools;
        private System.Windows.Forms.Panel CheckboxPanel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox LockStepCB;
        private System.Windows.Forms.Button RPMButton;
        private System.Windows.Forms.Button SnapShot;
        private System.Windows.Forms.CheckBox UnDock;
        private System.Windows.Forms.Button ShowThumbs;
        private System.Windows.Forms.CheckBox PreviewDuringCapture;
        private System.Windows.Forms.TrackBar SineAmplitude;
        public System.Windows.Forms.ComboBox CaptureTime;
        private System.Windows.Forms.Button StopWatchButton;
        private MotionCapture2010.MotionCapture2010 motionCaptureTrim;
        private System.Windows.Forms.CheckBox EmbedDrawingsCB;
        public System.Windows.Forms.Panel Cam8PanelAnchor;
        public System.Windows.Forms.Panel Cam8Panel;
        public System.Windows.Forms.Panel Cam7PanelAnchor;
        public System.Windows.Forms.Panel Cam7Panel;
        public System.Windows.Forms.Panel Cam6PanelAnchor;
        public System.Windows.Forms.Panel Cam6Panel;
        public System.Windows.Forms.Panel Cam5PanelAnchor;
        public System.Windows.Forms.Panel Cam5Panel;
        private System.Windows.Forms.SplitContainer BottomMostSplitContainer;
        private AxVIDEOCAPXLib.AxVideoCapX hackVideoCapx;
        private System.Windows.Forms.Panel TrashPanel;
        private System.Windows.Forms.RadioButton ImageButton;
        private System.Windows.Forms.RadioButton CurveArrowButton;
        private System.Windows.Forms.RadioButton PolyArrowButton;
        private System.Windows.Forms.Button HideDrawingNow;
        private System.Windows.Forms.Button ShowDrawingNow;
        private System.Windows.Forms.Button ShowDrawingAlways;
        private System.Windows.Forms.CheckBox RevealAllDrawingsCB;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TrackBar VolumeBar;
        private C1.Win.C1Ribbon.C1Ribbon c1Ribbon1;
        private C1.Win.C1Ribbon.RibbonApplicationMenu ribbonApplicationMenu1;
        private C1.Win.C1Ribbon.RibbonConfigToolBar ribbonConfigToolBar1;
        private C1.Win.C1Ribbon.RibbonQat ribbonQat1;
        private AxVIDEOCAPXLib.AxVideoCapX axVideoCapX3;
        private AxVIDEOCAPXLib.AxVideoCapX axVideoCapX2;
        private AxVIDEOCAPXLib.AxVideoCapX axVideoCapX1;
        private C1.Win.C1Ribbon.RibbonTab ribbonTab1;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup5;
        private C1.Win.C1Ribbon.RibbonCheckBox ribbonVideoCB1;
        private C1.Win.C1Ribbon.RibbonCheckBox ribbonVideoCB5;
        private C1.Win.C1Ribbon.RibbonCheckBox ribbonVideoCB2;
        private C1.Win.C1Ribbon.RibbonCheckBox ribbonVideoCB6;
        private C1.Win.C1Ribbon.RibbonCheckBox ribbonVideoCB3;
        private C1.Win.C1Ribbon.RibbonCheckBox ribbonVideoCB7;
        private C1.Win.C1Ribbon.RibbonCheckBox ribbonVideoCB4;
        private C1.Win.C1Ribbon.RibbonCheckBox ribbonVideoCB8;
        private C1.Win.C1Ribbon.RibbonTab ribbonTab2;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup3;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonLineToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonTrakToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonPolyToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonCurveToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonArrowToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonPolyArrowToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonCurveArrowToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonCircleToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonBoxToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonTargetToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonAngleToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonQuickAngleToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonFreeToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonSpotToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonPortToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonZoomToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonImageToolBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonTextToolBtn;
        private C1.Win.C1Ribbon.RibbonTab ribbonTab3;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbon1x1;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbon1x4;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbon1x8;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbon2x4;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup4;
        private C1.Win.C1Ribbon.RibbonButton ribbonThumbsBtn;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup6;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonUndockBtn;
        private C1.Win.C1Ribbon.RibbonGroup ribbonSnapGroup;
        private C1.Win.C1Ribbon.RibbonButton ribbonSnapBtn;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup1;
        private C1.Win.C1Ribbon.RibbonButton ribbonShowDrawingNowBtn;
        private C1.Win.C1Ribbon.RibbonButton ribbonHideDrawingNowBtn;
        private C1.Win.C1Ribbon.RibbonButton ribbonShowDrawingsAlwaysBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton RibbonRevealAllDrawingsBtn;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup7;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonPreviewLiveBtn;
        private C1.Win.C1Ribbon.RibbonButton ribbonConfigBtn;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup2;
        private C1.Win.C1Ribbon.RibbonColorPicker ribbonColorPicker1;
        private C1.Win.C1Ribbon.RibbonTrackBar ribbonAlphaSlider;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup8;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonSelectBtn;
        private C1.Win.C1Ribbon.RibbonButton ribbonDeleteBtn;
        private C1.Win.C1Ribbon.RibbonButton ribbonClearAllBtn;
        private C1.Win.C1Ribbon.RibbonButton ribbonPresetsBtn;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonSelectNoneBtn;
        public System.Windows.Forms.CheckBox ContinuousRecord;
        private System.Windows.Forms.CheckBox FilterThumbs;
        private System.Windows.Forms.Button TrimAllFilesBtn;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Panel BottomBrandingPanel;
        private System.Windows.Forms.Panel BottomImageRightPanel;
        private System.Windows.Forms.Panel BottomImagePanel;
        private System.Windows.Forms.Panel BottomImageLeftPanel;
        private AxVidgrab_NET.AxVideoGrabberNET axVideoGrabberNET1;
        private System.Windows.Forms.Panel VideoPositionBottomPanel;
        private System.Windows.Forms.Panel VideoPositionPanel;
        private System.Windows.Forms.Panel AudioLevelPanelLeft;
        private System.Windows.Forms.Panel AudioLevelPanelRight;
        private System.Windows.Forms.Panel AudioVUPanel;
        public System.Windows.Forms.ComboBox AudioDevicesCB;

        public string projectFolder
        {
            get { return _projectFolder; }
            // Every assignment runs the whole chain below, including the folder creation, the
            // registry save, the thumbnail refresh and the message box, even when the value has
            // not changed.
            set
            {
                // Choosing the root folder itself, compared ignoring case, counts as having no
                // project and is stored as an empty string; rootFolder and value must both be
                // non-null here or ToLower throws.
                if (value.ToLower().Equals(rootFolder.ToLower()))
                {
                    value = "";
                }

                _projectFolder = value;
                // With no project, captures go to the default capture folder and imports to the
                // "Imported Videos" folder under the root; with a project, that one folder
                // receives both and is created first if it does not exist.
                if (value == "")
                {
                    captureFolder = defaultCaptureFolder;
                    importFolder = rootFolder + "\\Imported Videos";
                }
                else
                {
                    string newCaptureFolder = value;

                    if (!Directory.Exists(newCaptureFolder))
                    {
                        Directory.CreateDirectory(newCaptureFolder);
                    }
                    captureFolder = newCaptureFolder;
                    importFolder = newCaptureFolder;
                }

                // Runs only after both captureFolder and importFolder hold their new values.
                saveSharedSettingsInRegistry();
                // Reads back through the getter, so vm.activeFolder and vm.projectFolder receive
                // the same string.
                vm.activeFolder = projectFolder;
                vm.projectFolder = _projectFolder;


                // Reloads the thumbnails for the folder just chosen; an empty value means the
                // no-project case above.
                updateThumbList(_projectFolder, false);

                // Re-applies the current status text so the status bar is rebuilt after the folder
                // change.
                UpdateStatus(toolStripStatusLabel1.Text);

                // The message box is modal, so any code that sets projectFolder blocks until the
                // user dismisses it.
                MessageBox.Show(Translate.ActiveProjectInfo + System.Environment.NewLine + System.Environment.NewLine + _projectFolder,
                    Translate.ActiveProject, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
        /// <summary>
        /// Plain wrapper with no checks; unlike projectFolder, it neither creates the folder nor
        /// saves anything.
        /// </summary>
        public string captureFolder
        {
            get { return _captureFolder; }
            set
            {
                _captureFolder = value;
            }
        }

        private bool AutoReverseGoingForward
        {
            get { return _autoReverseGoingFoward; }
            // Every set, even to the same value, calls setLockStepIfNeeded so the lock-step state
            // follows the auto-reverse direction.
            set
            {
                _autoReverseGoingFoward = value;
                setLockStepIfNeeded();
            }
        }

        private bool showConfigBtn
        {
            get { return _showConfigBtn; }
            set
            {
                // The chained assignment keeps the backing field and the button's visibility
                // equal.
                _showConfigBtn = ConfigButton.Visible = value;
            }
        }

        /// <summary>
        /// Does nothing when no collector is loaded, so callers need no null check of their own.
        /// </summary>
        private void TellDCSomethingHasChanged()
        {
            if (dataCollector == null)
            {
                return;
            }

            dataCollector.dc_SomethingHasChanged();
        }

        /// <summary>
        /// Recording state is read from the capture button's caption: any caption other than the
        /// translated "record" text counts as recording, so the caption doubles as the state flag.
        /// </summary>
        public bool dc_IsRecordingActive()
        {
            return (PlaybackCaptureBtn.Text != Translate.record);
        }
        public void dc_setCursor(System.Windows.Forms.Cursor newCursor)
        {
            this.Cursor = newCursor;
        }

        /// <summary>
        /// Maps the form's license level onto the collector's enum; any level not listed, including
        /// None, becomes NONE.
        /// </summary>
        public dc_licenseType dc_getLicenseType()
        {
            switch (getLicenseLevel())
            {
                case LicenseType.Home:
                    return dc_licenseType.HOME;

                case LicenseType.Basic:
                    return dc_licenseType.BASIC;

                case LicenseType.Advanced:
                    return dc_licenseType.ADVANCED;

                case LicenseType.Elite:
                    return dc_licenseType.ELITE;

                default:
                    return dc_licenseType.NONE;
            }
        }

        /// <summary>
        /// An out-of-range player index returns false instead of throwing; otherwise the result is
        /// whatever the player's saveDrawings reports.
        /// </summary>
        public bool dc_saveDrawingsToFile(int player, string fileName)
        {
            if ((player < 0) || (player >= Ucontrols.Count()))
            {
                return false;
            }

            return Ucontrols[player].saveDrawings(fileName);
        }

        /// <summary>
        /// Same index guard as saving; the result comes from the player's loadDrawings.
        /// </summary>
        public bool dc_loadDrawingsFromFile(int player, string fileName)
        {
            if ((player < 0) || (player >= Ucontrols.Count()))
            {
                return false;
            }

            return Ucontrols[player].loadDrawings(fileName);
        }
        /// <summary>
        /// An out-of-range index is silently ignored.
        /// </summary>
        public void dc_clearAllDrawings(int player)
        {
            if ((player < 0) || (player >= Ucontrols.Count()))
            {
                return;
            }

            Ucontrols[player].ClearAllDrawings();
        }
        /// <summary>
        /// Pauses playback, opens the file in the given player and then restores the play state the
        /// user had before the call.
        /// </summary>
        public int dc_openVideo(int player, string filename)
        {
            bool stateOfPlayPause = PlayPause.Checked;

            PlayPause.Checked = false;

            // Lets the pending messages from the pause be handled before the player loads a new
            // file.
            Application.DoEvents();

            // The file is reopened only when the name differs ignoring case, so asking for the
            // video already loaded keeps its position and drawings.
            if (!Ucontrols[player].currentVideoFile.ToLower().Equals(filename.ToLower()))
            {
                Ucontrols[player].OpenFile(filename);
            }

            // Checking the player's show checkbox makes sure the newly opened video is visible.
            showVidCheckboxes[player].Checked = true;
            PlayPause.Checked = stateOfPlayPause;

            // We need to do this because if we opened the video NOT from Data Collector but rather 
            // from say Easy Viewer, then when Data Collector gets back control, it will open a 
            // video in embedded data, and it will somehow take focus away from Data Collector
            if (dataCollector != null)
            {
                dataCollector.dc_bringDataCollectorToFront();
            }

            // Always returns 1; failures inside OpenFile are not reported through this value.
            return 1;
        }

        /// <summary>
        /// Works in two passes: first every player whose video changes is closed, then the new
        /// videos are opened and synced, so no player briefly shows a stale file while others load.
        /// </summary>
        public int dc_openListOfVideos(List<playerFileInfo> theListOfVideos)
        {
            // Auto-play is switched off and playback paused during the load, and the prior
            // auto-play setting is restored at the end.
            bool autoPlay = false;
            bool priorAutoPlayState = AutoPlayCheckBox.Checked;

            AutoPlayCheckBox.Checked = false;
            PlayPause.Checked = false;
            // -1 marks "no begin/end given" and is the value the test on player 0 checks.
            double newBeginMS = -1;
            double newEndMS = -1;

            // Close players whose video is changing before loading the new ones
            for (int idx = 0; idx < 8; idx++)
            {
                // One entry per player, so the list must hold eight entries; a shorter list makes
                // ElementAt throw.
                playerFileInfo playerData = theListOfVideos.ElementAt(idx);
                // An empty filename closes the player even if it was already empty, so blank
                // entries always leave their player closed.
                if (!Ucontrols[idx].currentVideoFile.ToLower().Equals(playerData.VideoFilename.ToLower()) || (playerData.VideoFilename == ""))
                {
                    Ucontrols[idx].Close();
                }
            }

            for (int idx = 0; idx < 8; idx++)
            {
                playerFileInfo playerData = theListOfVideos.ElementAt(idx);
                // Only entries with a filename are opened and made visible; blank entries stay
                // closed from the first pass.
                if (playerData.VideoFilename != "")
                {
                    if (!Ucontrols[idx].currentVideoFile.ToLower().Equals(playerData.VideoFilename.ToLower()))
                    {
                        Ucontrols[idx].OpenFile(playerData.VideoFilename);
                    }

                    showVidCheckboxes[idx].Checked = true;
                }

                // Player 0 is the master: its begin moment becomes the master position and its
                // sync offset is zero. Begin/end markers are applied only when the begin is above
                // -1, for example 2000 ms passes but -1 skips it.
                if (idx == 0)
                {
                    Ucontrols[idx].masterVideoPosition = playerData.beginMoment;
                    newBeginMS = playerData.beginMoment;
                    newEndMS = playerData.endMoment;
                    Ucontrols[idx].SyncMoment = 0;
                    if (newBeginMS > -1) dc_setBeginEnd(newBeginMS, newEndMS);
                }
                else
                {
                    // Sync ALL players to Player 0 to start!
                    Ucontrols[idx].masterVideoPosition = Ucontrols[0].masterVideoPosition;
                    // Each other player keeps its own sync offset relative to player 0.
                    Ucontrols[idx].SyncMoment = playerData.syncMoment;
                }
            }


            // The shared position trackbar returns to its start. The scroll handler is called with
            // null sender and arguments so the players move to match, which means that handler
            // must tolerate nulls.
            trackBar1.Value = trackBar1.Minimum;
            trackBar1_Scroll(null, null);
            //reset all controls to visible. 
            //Autoplay results in having to manually recheck all video checkboxes
            foreach (PlayerControl u in Ucontrols)
            {
                if (u.currentVideoFile != "") u.Visible = true;
            }

            // The user's auto-play choice is restored, and playback resumes only if it was on.
            AutoPlayCheckBox.Checked = priorAutoPlayState;
            if (priorAutoPlayState)
            {
                autoPlay = true;
            }

            PlayPause.Checked = autoPlay;

            // We need to do this because playpause.checked value was not changing, and then preview
            // was not getting turned back on!!!!
            if (!autoPlay)
            {
                // When not playing, each player is repainted explicitly so a frame is shown even
                // though PlayPause did not change.
                foreach (PlayerControl u in Ucontrols)
                {
                    u.paintTheControl(true);
                }
            }
            //Ensure that focus for clicks remains on Data Collector when opening an embedded file
            dataCollector.dc_bringDataCollectorToFront();

            // Always returns 1.
            return 1;
        }

        /// <summary>
        /// Enables or disables the controls that would let the user change begin/end markers,
        /// player visibility or layout while the collector is in charge.
        /// </summary>
        public void dc_permitUserChanges(bool changesAreOK)
        {
            SetBeginBtn.Enabled = changesAreOK;
            SetEndBtn.Enabled = changesAreOK;
            BeginMoment.Enabled = changesAreOK;
            EndMoment.Enabled = changesAreOK;

            // Only ShowVid2 to ShowVid8 are toggled, so the first player's visibility control
            // stays as it is.
            ShowVid2.Enabled = ShowVid3.Enabled = ShowVid4.Enabled = ShowVid5.Enabled = ShowVid6.Enabled = ShowVid7.Enabled = ShowVid8.Enabled = changesAreOK;
            // In Data Collector mode we do not allow the user to change the mini-layouts display - to 
            // 1x4 etcetera - as we have our own 2x4 Grid that is showing and it does not make sense to allow
            // any changes to the layout - any video changes must be done within Data Collector
            FilmStripNone.Enabled = Film1x4.Enabled = Film1x8.Enabled = Film2x4.Enabled = changesAreOK;
        }
        /// <summary>
        /// Values outside the trackbar's range are ignored without error. For example, with a range
        /// of 0 to 100, 150 leaves the position unchanged, while 40 moves it and runs the scroll
        /// handler.
        /// </summary>
        public void dc_setTrackbar(int value)
        {
            if ((value <= trackBar1.Maximum) && (value >= trackBar1.Minimum))
            {
                trackBar1.Value = value;
                trackBar1_Scroll(null, null);
            }
        }

        /// <summary>
        /// Puts keyboard focus on the position trackbar.
        /// </summary>
        public void dc_takeFocus()
        {
            trackBar1.Focus();
        }
        /// <summary>
        /// Delegates to closeFile, which is given the filename rather than a player index.
        /// </summary>
        public void dc_closeVideo(string filename)
        {
            closeFile(filename);
            return;
        }

        /// <summary>
        /// Returns the root folder, not the active project folder.
        /// </summary>
        public string dc_getDefaultFolderPath()
        {
            return rootFolder;
        }

        /// <summary>
        /// Hides the collector display, gives the sync slider back to player 0 and hides video
        /// details on every player.
        /// </summary>
        public void dc_beingClosed()
        {
            showDataCollector(false);

            Ucontrols[0].enableSyncSlider = true;
            foreach (PlayerControl u in Ucontrols)
            {
                u.showHideVideoDetails(false);
            }
        }

        public void dc_setBeginEnd(double beginMSecond, double endMSecond)
        {
            // Milliseconds are converted to frame indices using player 0's frame length. For
            // example, 2000 ms with a frame length of 33.3 ms gives frame 60.
            // They are rounded here, so the bounds tests below judge the value that is assigned.
            double newBegin = Math.Round(beginMSecond / Ucontrols[0].frameLenMS);
            double newEnd = Math.Round(endMSecond / Ucontrols[0].frameLenMS);

            // An end outside the slider's range is clamped to the maximum. For example, with a
            // maximum of 300 frames, 12000 ms at 33.3 ms per frame gives 360, so the end becomes
            // 300.
            if (((int)newEnd >= EndMoment.Minimum) && ((int)newEnd <= EndMoment.Maximum))
            {
                EndMoment.Value = (int)Math.Round(newEnd);
            }
            else
            {
                EndMoment.Value = EndMoment.Maximum;
            }

            // A begin outside the range is not clamped; the slider keeps its previous value.
            if (((int)newBegin >= BeginMoment.Minimum) && ((int)newBegin <= BeginMoment.Maximum))
            {
                BeginMoment.Value = (int)Math.Round(newBegin);
            }

            // The begin handler runs once both markers are set, so it works with the final pair.
            BeginMoment_Scroll(null, null);
        }
        /// <summary>
        /// Routes a key from the collector back through this form's override below, so the same
        /// collector check and base handling apply.
        /// </summary>
        public bool dc_processCommandKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            return this.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// A loaded data collector sees the command keys first, unless one of its cells is being
        /// edited (the editor gets them then); the keys it takes stay with it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // When dc_forwardAllKeys is true the collector is skipped entirely, and a key it does
            // not take falls through to normal form processing.
            if (dataCollector != null && !dataCollector.dc_forwardAllKeys && dataCollector.dc_ProcessCmdKey(ref msg, keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Converts the frame markers back to milliseconds using player 0's frame length, so a
        /// round trip can drift. For example, 2000 ms rounds to frame 60, and 60 × 33.3 comes back
        /// as 1998 ms.
        /// </summary>
        public void DEPRECATED_dc_getBeginEnd(ref double BeginMSecond, ref double EndMSecond)
        {
            double newPointInTime = BeginMoment.Value * Ucontrols[0].frameLenMS;
            BeginMSecond = newPointInTime;
            newPointInTime = EndMoment.Value * Ucontrols[0].frameLenMS;
            EndMSecond = newPointInTime;
        }
        /// <summary>
        /// Setting Checked to the value it already has raises no CheckedChanged event, so repeating
        /// the same request has no effect.
        /// </summary>
        public void dc_playPauseVideos(bool Play)
        {
            PlayPause.Checked = Play;
        }
        /// <summary>
        /// Builds a snapshot of the playback position, camera and recording status, and one entry
        /// per player allowed by the license level.
        /// </summary>
        public playerState dc_getPlayerState()
        {
            playerState thePlayerState = new playerState();
            List<playerFileInfo> theVideoList = new List<playerFileInfo>();

            thePlayerState.currentMoment = Ucontrols[0].currentPos;
            thePlayerState.cameraIsConnected = CaptureVideo.isCameraConnected;
            thePlayerState.RecordingInProgress = this.CaptureVideo.isAnyCameraCapturing();
            thePlayerState.FilesBeingRecorded = this.CaptureVideo.getCurrentCaptureFiles();
            // Recorded seconds come from the first capture file only; for example, 4500 ms gives
            // 4.5.
            if (thePlayerState.FilesBeingRecorded.Count > 0) thePlayerState.NumSecondsRecorded = thePlayerState.FilesBeingRecorded[0].totalLenMS / 1000d;

            // Elite reports eight players, Advanced two and every other level one. A state read
            // under a lower level therefore holds fewer than the eight entries dc_openListOfVideos
            // reads.
            int numToLoop = 1;
            if (getLicenseLevel() == LicenseType.Advanced) numToLoop = 2;
            if (getLicenseLevel() == LicenseType.Elite) numToLoop = 8;

            for (int i = 0; i < numToLoop; i++)
            {
                playerFileInfo playerData = new playerFileInfo();

                // A null or empty filename produces a zeroed entry, so each allowed player gets an
                // entry in order.
                if ((Ucontrols[i].currentVideoFile != null) && (Ucontrols[i].currentVideoFile != ""))
                {
                    playerData.VideoFilename = Ucontrols[i].currentVideoFile;
                    // Begin and end come from the shared markers and player 0's frame length, so
                    // every entry carries the same values; only the filename, sync offset and
                    // length differ per player.
                    playerData.beginMoment = BeginMoment.Value * Ucontrols[0].frameLenMS;
                    playerData.endMoment = EndMoment.Value * Ucontrols[0].frameLenMS;
                    playerData.syncMoment = Ucontrols[i].SyncMoment;
                    playerData.totalLenMS = Ucontrols[i].totalLenMS;
                    // The trackbar range and position are shared by all players and are repeated
                    // in each entry.
                    playerData.trackBarMinimum = trackBar1.Minimum;
                    playerData.trackBarMaximum = trackBar1.Maximum;
                    playerData.trackBarPosition = trackBar1.Value;
                }
                else
                {
                    playerData.VideoFilename = "";
                    playerData.beginMoment = 0;
                    playerData.endMoment = 0;
                    playerData.syncMoment = 0;
                    playerData.totalLenMS = 0;
                    // The chained assignment zeroes all three trackbar values for an empty player.
                    playerData.trackBarMaximum = playerData.trackBarMinimum = playerData.trackBarPosition = 0;
                }

                theVideoList.Add(playerData);
            }


            thePlayerState.OpenVideoFiles = theVideoList;
            return thePlayerState;
        }

    }
}
