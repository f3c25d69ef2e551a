/*
 * Sets up the main playback form. The constructor reads the command-line arguments, builds the
 * designer controls and wires the track-bar events. It then moves or resets the settings file
 * under application data and shows a splash image if one is found. The data-collector toggle walks
 * the eight-player array, switching every player between collector and plain viewing. Registry
 * helpers store the shared folders and the encoder's compression values, caching the user's own
 * values on the first call so they can be put back later.
 */
using System;
using System.IO;
using Microsoft.Win32;
using C1.Win.C1Ribbon;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Xml.Serialization;

using System.Net.NetworkInformation;
using System.Net.Sockets;



using DataCollector;
using DataCollectorInterface;
using PictureForm;
using System.Linq;

namespace MotionViewII  {
    public partial class PlayBack : C1RibbonForm, DataCollectorToPlayer {

        private string _projectFolder = "";
        private string defaultCaptureFolder = "";
        private string _captureFolder = "";

        public string rebrandingFolder="..\\..\\..\\..\\..\\Books and Manuals\\Jalmeria Digital Coach\\Branding";

        /// <summary>
        /// Eight players, matching the eight-slot checkbox and panel arrays below;
        /// showDataCollector applies its settings to every one of them.
        /// </summary>
        public MotionControl.PlayerControl[] Ucontrols = new MotionControl.PlayerControl[]{
            new MotionControl.PlayerControl(),
            new MotionControl.PlayerControl(),
            new MotionControl.PlayerControl(),
            new MotionControl.PlayerControl(),
            new MotionControl.PlayerControl(),
            new MotionControl.PlayerControl(),
            new MotionControl.PlayerControl(),
            new MotionControl.PlayerControl()
           };



        public CheckBox[] showVidCheckboxes = new CheckBox[8];
        public Panel[] cameraPanels = new Panel[8];
        public string expirationMessage = "";
        private string currentDrawingTool = "none";
        private bool _autoReverseGoingFoward = true;

        private bool _showConfigBtn = true;


        // app level settings
        string regId = "";
        string keyLokMagic = "";
        string lastFolderOpened = "";
        string lastFileOpened = "";
        string licenseError = "";
        public string language = "";
        public string camFilePrefix = "-CAM";
        public string camFileSuffix = "-";
        public string cam1FileKey = "-CAM1-";
        /// <summary>
        /// Settings live in a VideoAnalyzer subfolder of roaming application data; the constructor
        /// moves a file from that folder's root to here.
        /// </summary>
        string pathToDefaultSettings = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "VideoAnalyzer", "VideoAnalysisSettings.resx");
        string myName = "";

        string wifigrabber = "";
        System.Windows.Forms.SaveFileDialog settingsSFD = new System.Windows.Forms.SaveFileDialog();
        Dictionary<string, bool> ConversionSettings = new Dictionary<string, bool>();

        OpenFileDialog imageofd = new OpenFileDialog();
        string lessonFileName="";
        int lessonHeight = 480;
        int lessonWidth = 800;
        Panel lessonPanel = new Panel();
        Label lessonLabel = new Label();
        int lessonFPS = 15;

        MergedExport MergedExportForm = new MergedExport();

        string customerID = "";
        AskAboutAnything getId = new AskAboutAnything();

        TrimForm tf = new TrimForm();

        int lastSensitivityIndex = -1;
        int lastSkipRate = -1;
        int lastRange = -1;
        int strobeStickiness = -1;

        DateTime lastRemotePlayPauseTime = DateTime.Now;

        TimeLapse tlForm = new TimeLapse();

        public PlayBack() {
            commandLineArgs = System.Environment.GetCommandLineArgs();

            // Replaces the field's initial relative path, so the ribbon choice and the splash
            // image below use a branding folder beside the executable.
            rebrandingFolder = System.Windows.Forms.Application.StartupPath + "\\branding";

            InitializeComponent();

            axVideoCapX1.Visible = axVideoCapX2.Visible = axVideoCapX3.Visible = false;

            BottomMostSplitContainer.Panel2Collapsed = true;

            trackBar1.MouseDown += trackBar1_MouseDown;
            trackBar1.MouseWheel += trackBar1_MouseWheel;
            trackBar1.Scroll += trackBar1_Scroll;

            // The path is lower-cased first, so the match ignores letter case; any other branding
            // folder hides the ribbon.
            if (!rebrandingFolder.ToLower().Contains("galredex")) {
                c1Ribbon1.Visible = false;
            } else {
                setupBasegalreDexRibbon();
            }

            string oldLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\VideoAnalysisSettings.resx";
            if (File.Exists(oldLocation)) {
                try {
                    if (!Directory.Exists(Path.GetDirectoryName(pathToDefaultSettings))) {
                        Directory.CreateDirectory(Path.GetDirectoryName(pathToDefaultSettings));
                    }
                    // File.Move fails when the destination exists, so the file already at the new
                    // path is deleted first. Any failure is swallowed and leaves the old file
                    // where it was.
                    File.Delete(pathToDefaultSettings);
                    File.Move(oldLocation, pathToDefaultSettings);
                } catch {
                }
            }

            // Element 0 of GetCommandLineArgs is the program itself, so index 1 is the first real
            // argument. Passing reset in any letter case deletes the settings file, including one
            // just moved above.
            if (commandLineArgs.Count() > 1 && commandLineArgs[1].ToLower().Equals("reset")) {
                try {
                    File.Delete(pathToDefaultSettings);
                } catch {
                }
            }

            wifigrabber = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86) + "\\WiFi Video Grabber\\WiFiVideoGrabber.exe";

            // A splash image in the branding folder takes precedence, then one beside the
            // executable; with neither, no splash is shown.
            string logoPath = rebrandingFolder + "\\splash.jpg";
            if (!File.Exists(logoPath)) {
                logoPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\splash.jpg";
            }
            if (File.Exists(logoPath)) {
                showsplash = new Splash(logoPath);
                showsplash.TopLevel = true;
                showsplash.Show();
            }
        }

        void trackBar1_MouseWheel(object sender, MouseEventArgs e) {
            // WinForms raises MouseWheel with HandledMouseEventArgs. Setting Handled stops the
            // track bar from moving by its own wheel step, so one notch is exactly one frame step.
            // Mono raises plain MouseEventArgs and then steps the track bar itself, raising Scroll
            // (a notch away from the user steps back), so there the handler only pauses.
            HandledMouseEventArgs h = e as HandledMouseEventArgs;
            PlayPause.Checked = false;
            if (h == null)
                return;
            h.Handled = true;
            // A positive Delta means the wheel turned away from the user, giving a forward step.
            if (h.Delta > 0) {
                handleForwardStep();
            } else { // must be < 0
                handleBackStep();
            }
        }

        /// <summary>
        /// CreateSubKey opens the key under the current user if it exists and creates it otherwise,
        /// so this also works on first run.
        /// </summary>
        private void saveSharedSettingsInRegistry() {
            RegistryKey myKey = Registry.CurrentUser;
            RegistryKey key2 = myKey.CreateSubKey("Software\\VideoAnalyzer");
            key2.SetValue("active_project_folder", projectFolder);
            key2.SetValue("active_project_folder", projectFolder);
            key2.SetValue("capture_folder", captureFolder);
            key2.SetValue("import_folder", importFolder);
            key2.Close();
            myKey.Close();
        }



        private void ConfigureFFDshow(bool deepCompression) {
            RegistryKey myKey = Registry.CurrentUser;
            RegistryKey key2 = myKey.CreateSubKey("Software\\GNU\\ffdshow_enc");
            // Only the first call reads the encoder's stored values, defaulting to 1, 90, 1 and 1
            // when absent, so the user's settings are captured before anything overwrites them.
            // Example: stored quality is 75, a deep call writes 90, and a later normal call writes
            // 75 back.
            if (!haveReadCompressionSettings) {
                mode = key2.GetValue("mode", 1);
                qual = key2.GetValue("qual", 90);
                maxKeyInterval = key2.GetValue("max_key_interval", 1);
                minKeyInterval = key2.GetValue("min_key_interval", 1);
                haveReadCompressionSettings = true;
            }
            if (!deepCompression) {
                key2.SetValue("mode", mode);
                key2.SetValue("qual", qual);
                key2.SetValue("min_key_interval", minKeyInterval);
                key2.SetValue("max_key_interval", maxKeyInterval); 
            } else { // enable high compression software settings
                key2.SetValue("mode", 1);
                key2.SetValue("qual", 90);
                key2.SetValue("min_key_interval", 1);
                // Deep compression keeps quality at 90 but allows up to 500 frames between key
                // frames instead of the cached maximum.
                key2.SetValue("max_key_interval", 500);
            }
            key2.Close();
            // This value is cleared on every call, whichever compression branch ran.
            key2 = myKey.CreateSubKey("Software\\GNU\\ffdshow");
            key2.SetValue("iswhitelist", 0);
            key2.Close();
            myKey.Close();
        }

        private void PlayBack_KeyPress(object sender, KeyPressEventArgs e) {
            // Typing reaches a player only while the text tool is on and a player is active.
            if (!TextButton.Checked) { return; }
            if (activeMicroPlayer == null) { return;  }
            if (activeMicroPlayer is MotionControl.PlayerControl) {
                ((MotionControl.PlayerControl)activeMicroPlayer).SendKeys(sender, e);
            }

            // Enter ends text entry. Unchecking then checking forces a real state change even when
            // select was already checked, so logic tied to that change runs.
            if (e.KeyChar == '\r') {
                SelectButton.Checked = false;
                SelectButton.Checked = true;
            }

        }

        private void PlayBack_KeyDown(object sender, KeyEventArgs e) {
        }

        private void showDataCollector(bool visible) {
            // Collector mode shows video details and turns off the sync slider and control
            // auto-hiding; plain mode reverses all three. Drawing timings are honored in both
            // modes.
            foreach (MotionControl.PlayerControl p in Ucontrols) {
                p.showHideVideoDetails(visible);
                p.enableSyncSlider = !visible;
                p.autoHideControls = !visible;
                p.honorDrawingTimings = true;
            }

            // Hiding drops the collector reference, so the next show builds and initializes a
            // fresh provider.
            if (!visible) {
                BottomMostSplitContainer.Panel2Collapsed = true;
                if (dataCollector != null) {
                    dataCollector.dc_hideDataCollector();

                    BottomMostSplitContainer.SplitterDistance = BottomMostSplitContainer.Height - 10;
                    dataCollector = null;
                }
                setFeatures();
                return;
            }

            BottomMostSplitContainer.Panel2Collapsed = false;

            // Below this license level, video slots 3 to 8 are unchecked and disabled, as are the
            // 1x4, 2x4 and 1x8 film layouts. Slot 2 also requires the next license level.
            if (getLicenseLevel() < MainMenuItems.MENS_FEATURE) {
                ShowVid8.Enabled = ShowVid7.Enabled = ShowVid6.Enabled = ShowVid5.Enabled = ShowVid4.Enabled = ShowVid3.Enabled = false;
                ShowVid8.Checked = ShowVid7.Checked = ShowVid6.Checked = ShowVid5.Checked = ShowVid4.Checked = ShowVid3.Checked = false;
                Film1x4.Enabled = Film2x4.Enabled = Film1x8.Enabled = false;

            }
            if (getLicenseLevel() < MainMenuItems.MENS_FEATURE_NO_PHYSIO) {
                ShowVid2.Enabled = false;
                ShowVid2.Checked = false;
            }

            if (dataCollector == null) {
                dataCollector = new DataCollectorProvider();
                // The form passes itself because it implements the interface the collector uses to
                // talk back to the player.
                dataCollector.dc_Initialize(this);
            }

            System.Windows.Forms.Form dataForm = dataCollector.dc_getMainCollectorForm();


            if (dataForm != null) {
                ColorScheme cs = new ColorScheme(rebrandingFolder);
                cs.InitializeColors(dataForm);

                // A form must stop being top-level before it can be parented to a panel; it is
                // then shown borderless and docked to fill the lower pane.
                dataForm.TopLevel = false;
                dataForm.Parent = BottomMostSplitContainer.Panel2;
                dataCollector.dc_showDataCollector(false);
                dataForm.FormBorderStyle = FormBorderStyle.None;
                dataForm.Dock = DockStyle.Fill;
                dataForm.BringToFront();
            }
            BottomMostSplitContainer.Panel2Collapsed = false;
            // Gives the collector the bottom third: with a height of 900 the splitter sits at 900
            // - 300 = 600.
            BottomMostSplitContainer.SplitterDistance = BottomMostSplitContainer.Height - BottomMostSplitContainer.Height / 3;
            LockStepCB.Checked = false;
        }


    }



}
