/*
 * Wraps a MotionCapture2010 capture component in a WinForms user control that lists video and
 * audio devices, connects the chosen one, sizes the video to the panel by aspect ratio, and drives
 * camera properties through passthrough command strings. Most settings handlers only raise
 * NeedReconnectEvent; the actual reconnect happens in ConnectCamera, which reconfigureCamera calls
 * with the parsed frame rate and audio choice once a camera is already connected. The flags
 * connectionInProgress, inReconfig and videoDimensionChanging stop those paths from re-entering
 * themselves when list selections they set fire their own change events. The constructor fills the
 * device lists before it sets fullyLoaded, so resize, paint, dimension and reconfigure handlers do
 * nothing while construction runs. Property buttons store a "set" command that the slider then
 * sends, and the pan arrows repeat a pan command on a timer while held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MotionViewII;
using System.Windows.Forms;
using MotionCapture2010;
using Translator;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Threading;

namespace CaptureControl
{
    public partial class CaptureControl : UserControl
    {
        /// <summary>
        /// Declares the GDI DeleteObject function, which releases a GDI object handle and returns
        /// true on success.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        private bool _recordThisCamera = true;
        /// <summary>
        /// The setter swaps the record button's picture so the icon always matches the flag; the
        /// backing field starts true to match the image the designer assigns.
        /// </summary>
        public bool recordThisCamera
        {
            get { return _recordThisCamera; }
            set
            {
                _recordThisCamera = value;
                if (value == true)
                {
                    RecordThisCameraPB.Image = Properties.Resources.SmallRecord_2;
                }
                else
                {
                    RecordThisCameraPB.Image = Properties.Resources.SmallDoNotRecord;
                }
            }
        }

        private bool _useDefaultRenderer = true;
        /// <summary>
        /// Its value is also copied into MCAP_UseHWAcceleration by InitializeCameras and
        /// ConnectCamera.
        /// </summary>
        public bool useDefaultRenderer
        {
            get { return _useDefaultRenderer; }
            set
            {
                bool oldValue = _useDefaultRenderer;
                // The field is assigned before Checked, so the CheckedChanged handler that calls
                // back into this setter sees no change and raises nothing; only this outer call
                // raises the reconnect.
                this.UseNewRenderer.Checked = _useDefaultRenderer = value;
                if (oldValue != value)
                {
                    OnNeedReconnect();
                }
            }
        }
        /// <summary>
        /// Slider value recorded on the last digital-zoom fallback, compared in Gamma1_Scroll to
        /// pick the zoom direction.
        /// </summary>
        int lastDigitalZoomLevel = 0;
        /// <summary>
        /// Set true only at the end of the constructor; resizePanels, VideoPanel_Paint, the
        /// dimension handler and reconfigureCamera return at once while it is false.
        /// </summary>
        public bool fullyLoaded = false;
        /// <summary>
        /// Supplied from outside and may be null; IPAddress_Click copies it into the IP list box
        /// each time it runs.
        /// </summary>
        public List<string> ipHistory;
        public string lastFileCaptured = "";

        private bool _forceCamControlsVisible = false;
        /// <summary>
        /// Setting true also shows the camera controls; setting false does not hide them, it only
        /// lets a later showCamControls = false take effect.
        /// </summary>
        public bool forceCamControlsVisible
        {
            get
            {
                return _forceCamControlsVisible;
            }
            set
            {
                _forceCamControlsVisible = value;
                if (value)
                {
                    showCamControls = true;
                }
            }
        }

        //Embedded CamSetup Form:
        private CameraSetup camSetupForm = new CameraSetup();
        /// <summary>
        /// Repeats the pan command every 250 ms while a pan arrow is held down.
        /// </summary>
        private System.Windows.Forms.Timer panTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Lower-cased Tag text of the pan arrow being pressed, passed as the pan command's
        /// parameter.
        /// </summary>
        private string currentPanDirection = "";
        /// <summary>
        /// Reads and writes CamControlPanel visibility; a request to hide is ignored while
        /// forceCamControlsVisible is true.
        /// </summary>
        public bool showCamControls
        {
            get
            {
                return this.CamControlPanel.Visible;
            }
            set
            {                
                if (!value && !forceCamControlsVisible)
                {
                    this.CamControlPanel.Visible = false;
                }
                else
                {
                    this.CamControlPanel.Visible = true;
                    // Requires this control's Tag to be set, since ToString is called on it; a Tag
                    // of "0" keeps the record button hidden.
                    if (this.Tag.ToString().Equals("0"))
                    {
                        RecordThisCameraPB.Visible = false;
                    }
                }
            }
        }
        bool _doDeinterlace = false;
        /// <summary>
        /// The setter pushes the flag to the component and redraws so the change shows on the
        /// current frame.
        /// </summary>
        public bool doDeinterlace
        {
            get
            {
                return _doDeinterlace;
            }
            set 
            { 
                _doDeinterlace = value;
                this.axMotionCapture1.MCAP_DoDeinterlace = _doDeinterlace;
                this.axMotionCapture1.MCAP_ReDraw();
            }
        }

        bool _flipVideo = false;
        /// <summary>
        /// Applied immediately, and ConnectCamera applies _flipVideo again before each connect.
        /// </summary>
        public bool flipVideo
        {
            get
            {
                return _flipVideo;
            }
            set
            {
                _flipVideo = value;
                this.axMotionCapture1.MCAP_FlipVideo = _flipVideo;
            }
        }

        /// <summary>
        /// Converts between milliseconds here and seconds in the component, e.g. 5000 ms is stored
        /// as 5.0 seconds and read back as 5000.
        /// </summary>
        public double bufferLengthMSecs
        {
            set
            {
              this.axMotionCapture1.MCAP_BufferLengthSecs = value / 1000.0;
            }
            get
            {
              return this.axMotionCapture1.MCAP_BufferLengthSecs * 1000.0;
            }
        }

        /// <summary>
        /// Does nothing when no camera is connected; otherwise opens the new capture file first,
        /// then passes the range from -LenMsecs to +LenMsecs, e.g. 3000 gives (-3000, 3000).
        /// </summary>
        public void saveBufferedVideo (string newFilename, double LenMsecs)
        {
            if (!this.axMotionCapture1.MCAP_QueryConnected())
            {
                return;
            }
            this.axMotionCapture1.MCAP_NewCaptureFile(newFilename);
            this.axMotionCapture1.MCAP_SaveBuffer(0- LenMsecs, LenMsecs );    
        }

        [Category("Action")]
        [Description("Fires when the Capture Control workspace is clicked.")]
        public event CaptureControlSelected CaptureControlSelectedEvent;
        public delegate void CaptureControlSelected(object sender);
        /// <summary>
        /// Each On... method below checks for subscribers before invoking, so raising with none
        /// attached is a no-op.
        /// </summary>
        protected virtual void OnCaptureControlSelected()
        {
            if (CaptureControlSelectedEvent != null)
            {
                CaptureControlSelectedEvent(this);
            }
        }

        [Category("Action")]
        [Description("Fires when the recording has ended.")]
        public event CaptureEnded CaptureEndedEvent;
        public delegate void CaptureEnded(CaptureControl sender);
        protected virtual void OnCaptureEnded()
        {
            if (CaptureEndedEvent != null)
            {
                CaptureEndedEvent(this);
            }
        }

        [Category("Action")]
        [Description("Fires when the the zoom slider changes but the camera doesn't support zoom.")]
        public event ZoomEvent DigitalZoomNeeded;
        /// <summary>
        /// Raised by Gamma1_Scroll with +1 or -1 when the zoom command fails.
        /// </summary>
        public delegate void ZoomEvent(object sender, int zoomAmount);
        protected virtual void OnDigitalZoomNeeded(int zoomAmount)
        {
            if (DigitalZoomNeeded != null)
            {
                DigitalZoomNeeded(this, zoomAmount);
            }
        }

        [Category("Action")]
        [Description("Fires when a setting is changed that requires a camera reconnect.")]
        public event NeedReconnect NeedReconnectEvent;
        /// <summary>
        /// Most settings handlers in this control raise this instead of reconnecting themselves.
        /// </summary>
        public delegate void NeedReconnect(object sender, EventArgs e);
        protected virtual void OnNeedReconnect()
        {
            if (NeedReconnectEvent != null)
            {
                EventArgs tempArgs = new EventArgs();
                NeedReconnectEvent(this, tempArgs);
            }
        }

        /// <summary>
        /// The "set" command for the property button currently checked, built in
        /// BrightnessBtn_CheckedChanged and sent by Gamma1_Scroll; empty until a property button is
        /// checked.
        /// </summary>
        string magicCameraCommand = "";
        /// <summary>
        /// -1 means nothing connected yet; ConnectCamera compares it with the selected index to
        /// tell a reconnect of the same camera from a new one.
        /// </summary>
        int lastCameraConnected = -1;
        /// <summary>
        /// Re-entry guards for ConnectCamera, the dimension handler and reconfigureCamera
        /// respectively.
        /// </summary>
        bool connectionInProgress = false;
        bool videoDimensionChanging = false;
        bool inReconfig = false;

        /// <summary>
        /// Handlers not wired by the designer are attached here; InitializeCameras runs before
        /// fullyLoaded is set, so selection events it fires reach handlers that still skip their
        /// work.
        /// </summary>
        public CaptureControl()
        {
            InitializeComponent();
            camSetupForm.FormClosing += new FormClosingEventHandler(camSetupForm_FormClosing);
            camSetupForm.Shown += new EventHandler(camSetupForm_Shown);
            this.Resize += new EventHandler(CaptureControl_Resize);
            IPAddress.Click += new EventHandler(IPAddress_Click);
            IPAddress.KeyPress += new KeyPressEventHandler(IPAddress_KeyPress);
            connectIP.Click += new EventHandler(connectIP_Click);
            IPCameraListBox.SelectedIndexChanged += new EventHandler(IPCameraListBox_SelectedIndexChanged);
            this.Settings.Click += new System.EventHandler(this.Settings_Click);
            BrightnessBtn.CheckedChanged += new EventHandler(BrightnessBtn_CheckedChanged);
            ExposureBtn.CheckedChanged += new EventHandler(BrightnessBtn_CheckedChanged);
            GammaBtn.CheckedChanged += new EventHandler(BrightnessBtn_CheckedChanged);
            PanBtn.CheckedChanged += new EventHandler(BrightnessBtn_CheckedChanged);
            TiltBtn.CheckedChanged += new EventHandler(BrightnessBtn_CheckedChanged);
            ZoomBtn.CheckedChanged += new EventHandler(BrightnessBtn_CheckedChanged);
            FocusBtn.CheckedChanged += new EventHandler(BrightnessBtn_CheckedChanged);
            this.CamControlPanel.Visible = false;
            // Replaces the designer's captions with translated text.
            Settings.Text = Translator.Translate.translate("Settings");
            connectIP.Text = Translator.Translate.translate("Go");
            button1.Text = Translator.Translate.translate("VideoProperties");
            button2.Text = Translator.Translate.translate("Fomat_Settings");
            label1.Text = Translator.Translate.translate("frames");
            EmbedDrawingsCB.Text = Translator.Translate.translate("EmbedDrawings");
            FlipVideoCB.Text = Translator.Translate.translate("FlipVideo");
            // Replaces the designer's frame-rate entries with a single translated heading, which
            // reconfigureCamera cannot parse as a number.
            FPS.Items.Clear();
            FPS.Items.Add(Translator.Translate.translate("FrameRate"));
            this.axMotionCapture1.VideoCaptureEnd += new MotionCapture2010.MotionCapture2010.VideoCaptureEndEvent(axMotionCapture1_VideoCaptureEnd);
            InitializeCameras();
            VideoPanel.Resize += new EventHandler(VideoPanel_Resize);
            VideoPanel.Paint += new PaintEventHandler(VideoPanel_Paint);
            panTimer.Tick += new EventHandler(panTimer_Tick);
            panTimer.Interval = 250;
            fullyLoaded = true;
        }



        /// <summary>
        /// Shared by all seven property radio buttons; a switch fires once for the button losing
        /// its check and once for the one gaining it, and only the second passes this test.
        /// </summary>
        void BrightnessBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
            {
                return;
            }
            string proc = "~magic:";
            string range = "";
            string current = "";
            int defaultvalue = 0;
            int minimum = 0;
            int maximum = 0;
            int hResult = -1;
            magicCameraCommand = "";

            if (BrightnessBtn.Checked)
            {
                range = "brightnessrange";
            }
            else if (ExposureBtn.Checked)
            {
                range = "exposurerange";
            }
            else if (GammaBtn.Checked)
            {
                range = "gammarange";
            }
            else if (PanBtn.Checked)
            {
                range = "panrange";
            }
            else if (TiltBtn.Checked)
            {
                range = "tiltrange";
            }
            else if (ZoomBtn.Checked)
            {
                range = "zoomrange";
            }
            else if (FocusBtn.Checked)
            {
                range = "focusrange";
            }
            else
            {
                return;
            }

            // For example ExposureBtn gives "~magic:getexposurerange" to query now and
            // "~magic:setexposurerange" for the slider to send later.
            proc = "~magic:get" + range;
            magicCameraCommand = "~magic:set" + range;
            hResult = this.axMotionCapture1.MCAP_Passthrough(ref proc, ref current, ref minimum, ref maximum, ref defaultvalue);

            // A zero result means the query succeeded and the ref arguments hold the range and
            // default.
            if (hResult == 0)
            {
                this.Gamma1.Minimum = minimum;
                this.Gamma1.Maximum = maximum;
                // The default is applied only inside the new range, since a TrackBar throws when
                // Value falls outside Minimum..Maximum.
                if (defaultvalue >= this.Gamma1.Minimum && defaultvalue <= this.Gamma1.Maximum)
                {
                    this.Gamma1.Value = defaultvalue;
                }
                this.Gamma1.Enabled = true;
            }
            else
            {
                // On failure the slider collapses to a zero range and is disabled.
                this.Gamma1.Minimum = this.Gamma1.Maximum = 0;
                this.Gamma1.Enabled = false;
            }
            // Moving focus to the slider lets the keyboard adjust the property right away.
            this.Gamma1.Focus();
        }

        /// <summary>
        /// Once the setup dialog is on screen, the video is made visible and the dimension list is
        /// resynced with the live format.
        /// </summary>
        void camSetupForm_Shown(object sender, EventArgs e)
        {
            this.axMotionCapture1.Visible = true;
            getActualVideoSize();
        }

        private void Settings_Click(object sender, System.EventArgs e)
        {
            configCamera();
        }       

        void camSetupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is handled. The dialog closes (the same instance is shown again; under
            // Mono one kept open by hiding leaves the windows it disabled so), and this control moves
            // back to the parent saved by configCamera.
            if (e.CloseReason == CloseReason.UserClosing && this.Parent == camSetupForm)
            {
                // Reverses what configCamera showed: the settings panel and IP list hide and the
                // Settings button returns.
                panel1.Visible = false;
                ipHistoryPanel.Visible = false;
                this.Settings.Visible = true;
                this.Parent = lastParent;
                this.Dock = DockStyle.Fill;
                this.axMotionCapture1.Visible = true;
            }
        }

        /// <summary>
        /// Parent saved by configCamera before this control moves into the setup dialog.
        /// </summary>
        Control lastParent = null;
        /// <summary>
        /// True while IPAddress_Click preselects a history entry, so that programmatic selection
        /// does not trigger a reconnect.
        /// </summary>
        bool doNotSelectIPCam = false;




        /// <summary>
        /// Moves this whole control into the setup dialog, placed over the parent form, and shows
        /// it modally; ShowDialog blocks until the dialog closes and camSetupForm_FormClosing moves
        /// the control back. Requires ParentForm to be non-null.
        /// </summary>
        private void configCamera()
        {
            camSetupForm.Visible = false;
            camSetupForm.Left = this.ParentForm.Left;
            camSetupForm.Top = this.ParentForm.Top;
            camSetupForm.Size = this.ParentForm.Size;

            lastParent = this.Parent;
            this.Parent = camSetupForm;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            this.panel1.Visible = true;
            this.Settings.Visible = false;
            this.camSetupForm.StartPosition = FormStartPosition.Manual;
            this.camSetupForm.ShowDialog();
        }

        /// <summary>
        /// Brings this control forward, hides the IP history, and shows or hides the Settings
        /// button on top.
        /// </summary>
        public void showHideConfigSettings(bool showIt)
        {
            this.BringToFront();            
            this.ipHistoryPanel.Visible = false;
            this.Settings.Visible = showIt;
            this.Settings.BringToFront();
        }

        /// <summary>
        /// Copies the chosen URL into the address box, then requests a reconnect unless the
        /// selection came from IPAddress_Click.
        /// </summary>
        private void IPCameraListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IPCameraListBox.SelectedItem == null)
            {
                return;
            }
            IPAddress.Text = IPCameraListBox.SelectedItem.ToString();
            if (doNotSelectIPCam)
            {
                return;
            }
            OnNeedReconnect();
        }

        /// <summary>
        /// Rebuilds the list from ipHistory on each call, preselects the entry equal to the current
        /// address, and toggles the history panel; CameraList_SelectedIndexChanged also calls it
        /// with null arguments.
        /// </summary>
        private void IPAddress_Click(object sender, EventArgs e)
        {
            IPCameraListBox.Items.Clear();
            if (ipHistory != null)
            {
                foreach (string t in ipHistory)
                {
                    IPCameraListBox.Items.Add(t);
                    if (IPAddress.Text == t)
                    {
                        doNotSelectIPCam = true;
                        IPCameraListBox.SelectedItem = t;
                        doNotSelectIPCam = false;
                    }
                }
            }
            ipHistoryPanel.Visible = !ipHistoryPanel.Visible;
            ipHistoryPanel.BringToFront();
        }

        public void connectIP_Click(object sender, EventArgs e)
        {
            OnNeedReconnect();
        }

        private void IPAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is a carriage return.
            if (e.KeyChar == 13) // detect if user presses enter....
            {
                ipHistoryPanel.Visible = false;
                e.Handled = true; // set e.Handled to true so ding noise doesn't play
                OnNeedReconnect();
            }
        }
        private static class constants
        {
            public const int SelectTimeoutMsecs = 5000;
        }       

        /// <summary>
        /// Forwards the component's capture-end notification to CaptureEndedEvent.
        /// </summary>
        private void axMotionCapture1_VideoCaptureEnd(object sender, EventArgs e)
        {
            handleCaptureEnd();
        }

        /// <summary>
        /// When the video fits, it is centred; when it is wider, the scroll range is the overflow
        /// and starts centred, e.g. video 900 and panel 600 give Maximum 300, Value 150 and Left
        /// -150.
        /// </summary>
        private void CaptureControl_Resize(object sender, EventArgs e)
        {
            if (this.axMotionCapture1.Width <= this.VideoPanel.Width)
            {
                this.hScrollBar1.Visible = false;
                this.axMotionCapture1.Left = this.VideoPanel.Width / 2 - this.axMotionCapture1.Width / 2;
            }
            else
            {
                if (this.hScrollBar1.Value > this.VideoPanel.Width)
                {
                    this.hScrollBar1.Value = this.hScrollBar1.Minimum;
                }
                hScrollBar1.Maximum = this.axMotionCapture1.Width - this.VideoPanel.Width;
                hScrollBar1.Minimum = 0;
                hScrollBar1.Value = hScrollBar1.Maximum / 2;
                this.hScrollBar1.Visible = true;
                hScrollBar1_Scroll(null, null);
            }
        }

        /// <summary>
        /// Items 0 and 1 are fixed (placeholder and IP webcam), so real devices start at index 2,
        /// matching the "SelectedIndex - 2" in ConnectCamera.
        /// </summary>
        public void InitializeCameras()
        {
            this.axMotionCapture1.MCAP_UseHWAcceleration = _useDefaultRenderer;

            this.CameraList.Items.Clear();
            VideoDimensionsList.Items.Clear();
            VideoInputList.Items.Clear();
            AudioDeviceList.Items.Clear();
            AudioInputsList.Items.Clear();
            this.CameraList.Items.Add(Translator.Translate.translate("SelectACamera"));
            this.CameraList.Items.Add(Translator.Translate.translate("IPWebcam"));
            foreach (string c in this.axMotionCapture1.MCAP_CameraList)
            {
                this.CameraList.Items.Add(c);
            }
            // Selecting the placeholder fires CameraList_SelectedIndexChanged, which raises a
            // reconnect request.
            CameraList.SelectedIndex = 0;
            AudioDeviceList.Items.Clear();

            foreach (string c in this.axMotionCapture1.MCAP_AudioDeviceList)
            {
                AudioDeviceList.Items.Add(c);
            }
            if (AudioDeviceList.Items.Count > 0)
            {
                // Index 0 is the default audio device; reconfigureCamera passes captureAudio as
                // true only for an index above 0.
                AudioDeviceList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Connects the selected camera at the given frame rate, rebuilding format, input and audio
        /// lists only for a new local device, then ends in a started-and-paused capture.
        /// </summary>
        public void ConnectCamera(double fps, bool captureAudio)
        {
            // The placeholder entry just disconnects.
            if (this.CameraList.SelectedIndex == 0)
            {
                this.axMotionCapture1.MCAP_DisconnectCamera();
                return;
            }
            // Returns without work while another connect is running, including one reached through
            // events this method fires.
            if (connectionInProgress)
            {
                return;
            }
            connectionInProgress = true;

            Settings.Text = CameraList.SelectedItem.ToString();
            try
            {

                // Computed before lastCameraConnected is overwritten.
                bool sameCam = lastCameraConnected == this.CameraList.SelectedIndex;
                lastCameraConnected = this.CameraList.SelectedIndex;

                // A different camera starts from the first video format.
                if (!sameCam)
                {
                    this.VideoDimensionsList.Items.Clear();        
                    this.axMotionCapture1.MCAP_VideoFormatIndex = 0;
                }
                this.axMotionCapture1.MCAP_DisconnectCamera();
                // Index 1 gives -1 (IP camera); index 2 gives 0, the first local device.
                short cam = (short)(this.CameraList.SelectedIndex - 2);

                if (cam < 0)
                {
                    this.IPAddress.Visible = true;
                    Settings.Text = this.axMotionCapture1.MCAP_IPCameraURL = this.IPAddress.Text;
                    // An IP camera is always treated as new, though the discovery block below
                    // still skips it because cam is negative.
                    sameCam = false;
                }
                else
                {
                    this.axMotionCapture1.MCAP_IPCameraURL = "";
                }
                this.axMotionCapture1.Visible = true;
                int colorSpace = 0;
                if (sameCam == false)
                {
                    this.VideoDimensionsList.Items.Clear();        
                    this.axMotionCapture1.MCAP_SetAudioInputPort(-1);
                    this.axMotionCapture1.MCAP_SetVideoInputPort(-1);
                }
                else
                {
                    // For the same camera the colour format is read after the comma in the current
                    // dimension text, e.g. "640x480x00,2" gives 2.
                    if (this.VideoDimensionsList.Text.Length > 0)
                    {
                        string[] vdp = this.VideoDimensionsList.Text.Split(',');
                        if (vdp.Count() > 1)
                        {
                            colorSpace = Convert.ToInt32(vdp[1]);
                        }
                    }
                }
                // A camera name containing ":mq", in any letter case, always uses colour format 0.
                if (this.CameraList.Text.ToLower().Contains(":mq"))
                {
                    colorSpace = 0;
                }
                this.axMotionCapture1.MCAP_ColorFormat = colorSpace;
                this.axMotionCapture1.MCAP_UseHWAcceleration = _useDefaultRenderer;
                this.axMotionCapture1.MCAP_EmbedDrawings = EmbedDrawingsCB.Checked;
                this.axMotionCapture1.MCAP_FlipVideo = _flipVideo;
                string tempFile = MotionViewII.Utilities.getTempVideoFilename();

                //THIS NEXT CALL DOES THE ACTUAL WORK:
                if (this.axMotionCapture1.MCAP_ConnectCameraDouble((int)cam, tempFile, fps, captureAudio))
                {
                    // Resets the slider to the gamma range midpoint for the new connection.
                    getgamma();
                    if (sameCam == false && cam >= 0)
                    {
                        this.axMotionCapture1.MCAP_DiscoverSettings(0);//Discover all settings
                        foreach (string sv in this.axMotionCapture1.MCAP_VideoFormatList)
                        {
                            VideoDimensionsList.Items.Add(sv);
                        }

                        this.VideoInputList.Items.Clear();
                        VideoInputList.Text = "";
                        foreach (string sv in this.axMotionCapture1.MCAP_VideoPortsList)
                        {
                            this.VideoInputList.Items.Add(sv);
                        }
                        if (VideoInputList.Items.Count > 0)
                        {
                            // This fires VideoInputList_SelectedIndexChanged, which selects input
                            // port 0 and resizes.
                            this.VideoInputList.SelectedIndex = 0;
                        }

                        AudioInputsList.Items.Clear();
                        AudioInputsList.SelectedIndex = -1;
                        foreach (string sv in this.axMotionCapture1.MCAP_AudioInputList)
                        {
                            AudioInputsList.Items.Add(sv);
                        }
                        if (AudioInputsList.Items.Count > 0)
                        {
                            // This fires a reconnect request; any ConnectCamera call reached
                            // through it returns at once because connectionInProgress is still
                            // set.
                            AudioInputsList.SelectedIndex = 0;
                        }
                    }
                    getActualVideoSize();
                    
                    // Capture is started on audio port 0 and paused immediately, leaving a paused
                    // capture.
                    short aport = 0;
                    this.axMotionCapture1.MCAP_StartCapture((int)aport);
                    this.axMotionCapture1.MCAP_PauseCapture();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user; the finally block still resizes and clears
                // connectionInProgress.
                System.Windows.Forms.MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!");
            } finally {
                resizePanels();
                connectionInProgress = false;
            }
        }

        private void VideoInputList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.axMotionCapture1.MCAP_SetVideoInputPort((short)VideoInputList.SelectedIndex);
            resizePanels();
        }

        /// <summary>
        /// Parses text such as "640x480x00,2": splitting on 'x' gives "640", "480" and "00,2", so
        /// width 640 and height 480; capture is stopped if running, the format applied, and the
        /// original state restored afterwards.
        /// </summary>
        private void VideoDimensionsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!fullyLoaded)
            {
                return;
            }
            // getActualVideoSize sets SelectedItem, which fires this handler again; the flag turns
            // that nested call into a no-op.
            if (videoDimensionChanging)
            {
                return;
            }
            videoDimensionChanging = true;
            MotionCapture2010.MotionCapture2010.MCAP_CAPTURE_STATE origState = this.axMotionCapture1.MCAP_CaptureState;

            string vd = (string)VideoDimensionsList.SelectedItem;
            string[] sizediv = vd.Split('x');
            if (origState != 0)
            {
                this.axMotionCapture1.MCAP_EndCapture();
            }
            this.axMotionCapture1.MCAP_SetVideoFormat((short)VideoDimensionsList.SelectedIndex, Convert.ToInt32(sizediv[0]), Convert.ToInt32(sizediv[1]));
            // Lets pending window messages run before the component is queried again.
            System.Windows.Forms.Application.DoEvents();

            string[] colorCode = this.VideoDimensionsList.Text.Split(',');
            if (colorCode.Count() > 1)
            {
                int colorSpace = Convert.ToInt32(colorCode[1]);
                this.axMotionCapture1.MCAP_ColorFormat = colorSpace;
            }
            this.axMotionCapture1.MCAP_VideoWidth = Convert.ToInt32(sizediv[0]);
            this.axMotionCapture1.MCAP_VideoHeight = Convert.ToInt32(sizediv[1]);
            short aport = 0;

            getActualVideoSize();

            // Any nonzero original state restarts capture; a paused one is paused again.
            if (origState != 0)
            {
                this.axMotionCapture1.MCAP_StartCapture((int)aport);
                System.Windows.Forms.Application.DoEvents();
                if (origState == MotionCapture2010.MotionCapture2010.MCAP_CAPTURE_STATE.Paused)
                {
                    this.axMotionCapture1.MCAP_PauseCapture();
                }
            }
            resizePanels();
            videoDimensionChanging = false;
        }

        /// <summary>
        /// Opens the device's property dialog; indices below 2 are not local devices.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bool previewEnabled = false;
            try
            {
                if (this.CameraList.SelectedIndex < 2)//not a real camera
                {
                    return;
                }
                this.axMotionCapture1.MCAP_EndCapture();
                DialogResult proceed = System.Windows.Forms.MessageBox.Show(Translator.Translate.translate("PausePreviewPrompt"), "?", System.Windows.Forms.MessageBoxButtons.YesNo);

                if (proceed == System.Windows.Forms.DialogResult.Yes)
                {
                    this.axMotionCapture1.MCAP_SetPreview(false);
                    // The flag records that preview was turned off and must be turned back on
                    // after the dialog.
                    previewEnabled = true;
                }
                this.axMotionCapture1.MCAP_ShowCamSource();
                if (previewEnabled)
                {
                    this.axMotionCapture1.MCAP_SetPreview(true);
                }
                short aport = 0;
                // Capture resumes in the paused state, as after ConnectCamera.
                this.axMotionCapture1.MCAP_StartCapture((int)aport);
                this.axMotionCapture1.MCAP_PauseCapture();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!");
            }
        }

        /// <summary>
        /// Builds e.g. "1280x720" and ",2" from the live size and colour format and selects the
        /// first list entry containing both; with no match it writes "1280x720x00,2", which the
        /// parsers in ConnectCamera and the dimension handler can split.
        /// </summary>
        public void getActualVideoSize()
        {
            if (!this.axMotionCapture1.MCAP_QueryConnected())
            {
                return;
            }
            this.axMotionCapture1.MCAP_RefreshCaptureStats();

            string sizeToFind = this.axMotionCapture1.MCAP_VideoWidth.ToString() + "x" + this.axMotionCapture1.MCAP_VideoHeight.ToString();
            string colorToFind = "," + this.axMotionCapture1.MCAP_ColorFormat.ToString();
            bool found = false;
            int i = 0;
            foreach (string found1 in this.VideoDimensionsList.Items)
            {
                if (found1.Contains(sizeToFind) && found1.Contains(colorToFind))
                {
                    this.VideoDimensionsList.SelectedItem = found1;
                    this.VideoDimensionsList.Text = found1;
                    found = true;
                    break;
                }
                i++;
            }
            if (!found)
            {
                this.VideoDimensionsList.Text = sizeToFind + "x00" + colorToFind;
            }
        }

        /// <summary>
        /// Stops capture, optionally turns preview off, shows the format dialog, sets the format
        /// index to -1 and requests a reconnect; preview is not turned back on here.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (this.CameraList.SelectedIndex < 2)
            {
                return;
            }
            try
            {
                this.axMotionCapture1.MCAP_RefreshCaptureStats();
                int afr = (int)Math.Truncate(this.axMotionCapture1.MCAP_ActualFramerate);
                this.axMotionCapture1.MCAP_EndCapture();
                DialogResult res = System.Windows.Forms.MessageBox.Show(Translator.Translate.translate("PausePreviewPrompt"), "?", System.Windows.Forms.MessageBoxButtons.YesNo);
          
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                  this.axMotionCapture1.MCAP_SetPreview(false);
                }
               
                this.axMotionCapture1.MCAP_ShowCamFormat();
                this.axMotionCapture1.MCAP_VideoFormatIndex = -1;                
                OnNeedReconnect();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!");
            }
        }

        private void handleCaptureEnd()
        {
            
            OnCaptureEnded();
        }

        /// <summary>
        /// Every second while capturing, shows the captured milliseconds; the first tick that finds
        /// no capture running disables the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Interval = 1000;
            try
            {
                if (this.axMotionCapture1.MCAP_QueryCapturing())
                {
                    this.axMotionCapture1.MCAP_RefreshCaptureStats();
                    label1.Text = Translator.Translate.translate("CapturedFrames") + " " + this.axMotionCapture1.MCAP_CapturedMSecs.ToString();
                }
                else
                {
                    timer1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!");
            }
        }

        private void AudioInputsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnNeedReconnect();
        }

        /// <summary>
        /// The Settings caption follows the selection; choosing the IP entry disconnects and opens
        /// the address box and history, and any other entry hides the IP controls and requests a
        /// reconnect.
        /// </summary>
        private void CameraList_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Text = CameraList.SelectedItem.ToString();

            if (CameraList.SelectedIndex == 1)
            {
                this.axMotionCapture1.MCAP_DisconnectCamera();
                IPAddress.Visible = true;
                IPAddress_Click(null, null);
            }
            else
            {
                IPAddress.Visible = false;
                ipHistoryPanel.Visible = false;
                connectIP.Visible = false;
                OnNeedReconnect();
            }
        }

        private void FPS_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnNeedReconnect();
        }

        /// <summary>
        /// Only reconnects an already connected camera; parses the frame rate with the invariant
        /// culture, e.g. "30" gives 30.0, while the heading entry fails parsing and nothing
        /// happens.
        /// </summary>
        public void reconfigureCamera()
        {
            if (!this.axMotionCapture1.MCAP_QueryConnected())
            {
                return;
            }
            if (!fullyLoaded)
            {
                return;
            }
            if (inReconfig)
            {
                return;
            }
            inReconfig = true;

            double fps;
            if (FPS.SelectedItem == null || !double.TryParse(FPS.SelectedItem.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out fps))
            {
                // The guard is cleared on this early return too, or later reconfigures would stay
                // blocked.
                inReconfig = false;
                return;
            }

            ConnectCamera(fps, AudioDeviceList.SelectedIndex > 0);
            inReconfig = false;
        }

        private void RecordAudio_CheckedChanged(object sender, EventArgs e)
        {
            OnNeedReconnect();
        }

        private void VideoPanel_Resize(object sender, EventArgs e)
        {
            resizePanels();
        }

        /// <summary>
        /// Fits the video to the panel height at its aspect ratio and centres it, e.g. 1280x720 in
        /// a 609x336 panel gives width 597 and Left 6; unknown sizes fall back to 720x480.
        /// </summary>
        public void resizePanels()
        {
            if (!fullyLoaded)
            {
                return;
            }
            bool oldVisible = this.axMotionCapture1.Visible;
            // Hidden while being moved, then restored to whatever visibility it had.
            this.axMotionCapture1.Visible = false;
            this.axMotionCapture1.Top = 0;
            if (this.axMotionCapture1.MCAP_VideoWidth > 0 && this.axMotionCapture1.MCAP_VideoHeight > 0)
            {
                double aspectRatio = (double)this.axMotionCapture1.MCAP_VideoWidth / (double)this.axMotionCapture1.MCAP_VideoHeight;
                this.axMotionCapture1.Height = this.VideoPanel.Height;
                this.axMotionCapture1.Width = (int)(axMotionCapture1.Height * aspectRatio);                
            }
            else
            {
                this.axMotionCapture1.Width = 720;
                this.axMotionCapture1.Height = 480;
            }
            this.axMotionCapture1.Left = this.VideoPanel.Width / 2 - this.axMotionCapture1.Width / 2;
            this.axMotionCapture1.Visible = oldVisible;
        }

        private void EmbedDrawingsCB_CheckedChanged(object sender, EventArgs e)
        {
            OnNeedReconnect();
        }




        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Shifts the video left by the scroll value, e.g. 150 shows it from its 150th pixel
            // column.
            this.axMotionCapture1.Left = 0 - this.hScrollBar1.Value;
        }

        private void FlipVideoCB_CheckedChanged(object sender, EventArgs e)
        {
            this.flipVideo = FlipVideoCB.Checked;
        }

        /// <summary>
        /// Repeats resizePanels' sizing without changing Left or visibility, and centres the camera
        /// control panel horizontally.
        /// </summary>
        private void VideoPanel_Paint(object sender, PaintEventArgs e)
        {
            if (!fullyLoaded)
            {
                return;
            }

            this.axMotionCapture1.Top = 0;
            if (this.axMotionCapture1.MCAP_VideoWidth > 0 && this.axMotionCapture1.MCAP_VideoHeight > 0)
            {
                double aspectRatio = (double)this.axMotionCapture1.MCAP_VideoWidth / (double)this.axMotionCapture1.MCAP_VideoHeight;
                this.axMotionCapture1.Height = this.VideoPanel.Height;
                this.axMotionCapture1.Width = (int)(axMotionCapture1.Height * aspectRatio);                
            }
            else
            {
                this.axMotionCapture1.Width = 720;
                this.axMotionCapture1.Height = 480;
            }

            CamControlPanel.Left = this.VideoPanel.Width / 2 - CamControlPanel.Width / 2;
        }

        /// <summary>
        /// On a successful range query, sets the slider range and puts the value at the midpoint,
        /// e.g. 0..255 gives 127 by integer division; on failure returns the slider's existing
        /// value.
        /// </summary>
        public int getgamma()
        {
            string proc = "~magic:getgammarange";
            string current = "";
            int defaultvalue = 0;
            int minimum = 0;
            int maximum = 0;
            int hResult = -1;

            hResult = this.axMotionCapture1.MCAP_Passthrough(ref proc, ref current, ref minimum, ref maximum, ref defaultvalue);
            if (hResult == 0)
            {
                this.Gamma1.Minimum = minimum;
                this.Gamma1.Maximum = maximum;
                this.Gamma1.Value = ((maximum - minimum) / 2) + minimum;
            }
            return this.Gamma1.Value;
        }

        /// <summary>
        /// Values outside the slider range are ignored; others are sent to the camera as if the
        /// slider were dragged.
        /// </summary>
        public void setgamma(int value)
        {
            if (this.Gamma1.Minimum > value || this.Gamma1.Maximum < value)
            {
                return;
            }
            this.Gamma1.Value = value;
            Gamma1_Scroll(null, null);
        }

        /// <summary>
        /// Sends the stored "set" command with the slider value in the third argument, the slot
        /// that receives the minimum in BrightnessBtn_CheckedChanged's query.
        /// </summary>
        private void Gamma1_Scroll(object sender, EventArgs e)
        {
            string current = "";
            int defaultvalue = this.Gamma1.Value;
            int minimum = 0;
            int hResult = -1;

            try
            {
                hResult = this.axMotionCapture1.MCAP_Passthrough(ref this.magicCameraCommand, ref current, ref defaultvalue, ref minimum, ref minimum);
                // With Zoom checked, a result of -1 falls back to digital zoom: a higher value
                // than last time gives +1, the same or lower gives -1, e.g. 3 to 5 gives +1.
                if (hResult == -1 && ZoomBtn.Checked)
                {
                    int zoomAmount = 0;
                    if (lastDigitalZoomLevel < this.Gamma1.Value)
                    {
                        zoomAmount = 1;
                    }
                    else
                    {
                        zoomAmount = -1;
                    }
                    lastDigitalZoomLevel = this.Gamma1.Value;
                    OnDigitalZoomNeeded(zoomAmount);
                }
            }
            catch
            {
            }
        }

        private void UseNewRenderer_CheckedChanged(object sender, EventArgs e)
        {
            useDefaultRenderer = UseNewRenderer.Checked;
        }

        private void OKIPbtn_Click(object sender, EventArgs e)
        {
            ipHistoryPanel.Visible = false;
        }

        private void CancelIPBtn_Click(object sender, EventArgs e)
        {
            ipHistoryPanel.Visible = false;
        }

        private void VideoPanel_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void AudioDeviceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // InitializeCameras' default selection also reaches this handler and sets device 0.
            this.axMotionCapture1.MCAP_SetAudioDevice(this.AudioDeviceList.SelectedIndex);
            OnNeedReconnect();
        }

        /// <summary>
        /// Shared by all four arrows, whose Tags are "up", "down", "left" and "right"; the first
        /// command goes out immediately, then every 250 ms until the mouse is released.
        /// </summary>
        private void PanUp_MouseDown(object sender, MouseEventArgs e)
        {
            this.currentPanDirection = ((PictureBox)sender).Tag.ToString().ToLower();
            panTimer_Tick(null, null);
            panTimer.Interval = 250;
            panTimer.Enabled = true;

        }

        private void PanUp_MouseUp(object sender, MouseEventArgs e)
        {
            panTimer.Enabled = false;
        }

        private void panTimer_Tick(object sender, EventArgs e)
        {
            string proc = "~magic:ip-pan";
            string param = currentPanDirection;

            int dummy = 0;
            // The direction travels in the second argument; the three integer slots share one
            // unused variable, and the result is ignored.
            this.axMotionCapture1.MCAP_Passthrough(ref proc, ref param, ref dummy, ref dummy, ref dummy);
        }

        /// <summary>
        /// With Tag "0" recording is forced on; any other Tag toggles it.
        /// </summary>
        private void RecordThisCameraPB_Click(object sender, EventArgs e)
        {
            if (this.Tag.ToString() == "0")
            {
                recordThisCamera = true;
                return;
            }
            recordThisCamera = !recordThisCamera;
        }
    }
}
