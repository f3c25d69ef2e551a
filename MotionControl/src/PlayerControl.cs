/*
 * A user control that plays video through the axMotionPlayer1 component and keeps a drawing layer,
 * the vs manager, on top of it. Most properties forward their values to MPL_ members of the
 * player; some also keep a copy in a backing field. Mouse input from pictureBox1 is scaled by the
 * player into video coordinates and sent to the shared handleMouse handlers, and key presses go to
 * vs. Lesson compression and file-close notifications from the player are raised again as this
 * control's own events. Context-menu commands go through ShowHideDrawing, which ties a selected
 * shape's visibility to the player position.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using VectorSpace;

namespace MotionControl
{
	public partial class PlayerControl : System.Windows.Forms.UserControl
	{
		#region control declarations
		private System.ComponentModel.IContainer components;
		private OpenFileDialog openFileDialog1;
		private Panel panel1;
		private TrackBar SyncPoint;
		private TrackBar trackBar1;
		private TrackBar trackBar3;
		private TrackBar ZoomOverlay;
		private TrackBar VertOverlay;
		private TrackBar HorizOverlay;
		private TrackBar Opacity;
		private Panel OverlayControls;
		private Panel BasePanel1;
		private ToolStripMenuItem FileToolStripMenuItem;
		private ToolStripMenuItem openToolStripMenuItem1;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem settingsToolStripMenuItem;
		private ToolStripMenuItem lineWidthToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem toolStripMenuItem6;
		private ToolStripMenuItem toolStripMenuItem7;
		private ToolStripMenuItem toolStripMenuItem8;
		private ToolStripMenuItem toolStripMenuItem9;
		private ToolStripMenuItem toolStripMenuItem10;
		private ToolTip toolTip1;
		private ProgressBar progressBar1;
		private ToolStripMenuItem grabPictureToolStripMenuItem;
		private Panel BasePanel;
		private Panel panel2;
		private Panel panel3;
		private Timer timer2;
		private Panel panel4;
		private Button BeginBtn;
		private Panel panel5;
		private Button EndBtn;
		private Panel panel6;
		private HScrollBar hScrollBar1;
		private Panel BasePanel2;
		private Panel FillerPanel;
		private ToolStripMenuItem ViewToolStripMenuItem;
		private ToolStripMenuItem Grid;
		private ToolStripMenuItem FullScreen;
        public System.Windows.Forms.ToolStripMenuItem useHWAccelerationToolStripMenuItem;
        private ToolStripMenuItem flipVideoToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ComboBox UserInputInches;
		private ToolStripMenuItem overlayMicroPlayer2ToolStripMenuItem;
		private TextBox textBox1;
		private Panel panel7;
		private Button SyncBtn;
		private System.Windows.Forms.Timer hideControlsTimer;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem controlPanelToolStripMenuItem;
		private VScrollBar UpDownSlider;
		private Button ZoomOut;
		private Button ZoomIn;
		private Panel panel8;
		private ToolStripMenuItem ExportToolStripMenuItem;
		private ComboBox OverrideFrameRate;
		private ComboBox FramesMeasured;
		private ToolStripMenuItem fontSettingsToolStripMenuItem;
		private FontDialog fontDialog1;
		private Panel NoLicensePanel;
		private Label NoLicenseLabel;
		public ToolStripMenuItem AdvancedSettingsMenuItem;
		private ToolStripMenuItem configureDistanceMeasurementToolStripMenuItem;
		private ToolStripMenuItem EnterFixedDistance;
		private ToolStripMenuItem rawVideoToolStripMenuItem;
		private Label TextLabel;
		private PictureBox pictureBox1;
		private ToolStripMenuItem Deint;
		private MotionPlayer2010.MotionPlayer2010 axMotionPlayer1;
		private ToolStripMenuItem QuicktimeHack;
		private ToolStripMenuItem internetToolStripMenuItem;
		private InternetExplorer.WebBrowser WebBrowser;
		public MotionCapture2010.MotionCapture2010 axMotionCapture1;
		private ToolStripMenuItem videoDetailsToolStripMenuItem;
		private Label VideoDetails;
		private Panel VideoTimingPanel;
		private Button Forward60;
		private Button Forward10;
		private Button Back10;
		private Button Back60;
		private TrackBar ForwardBackMsecs;
		private Timer AutoSlideTimer;
		private Panel ForwardBackPanel;
		private Button Forward1;
		private Button Back1;
		private ToolStripSeparator toolStripSeparator3;
		#endregion
		#region native methods
		/// <summary>
		/// GDI imports. DeleteObject frees a GDI handle, such as one from Bitmap.GetHbitmap, and
		/// BitBlt copies pixels between device contexts.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
		public static extern bool DeleteObject(IntPtr hObject);

		[DllImport("gdi32.dll", EntryPoint = "BitBlt")]
		private static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);
		#endregion
		#region state variables

		public bool WebBrowserActive = false;
		/// <summary>
		/// The Url setter only stores the address here; the getter reads the browser's live Url
		/// instead, so a value that is set is not read back until the browser uses it.
		/// </summary>
		private Uri defaultUrl = null;
		public FixedDistanceForm fdform = null;
		private CalibrateForm cbform = new CalibrateForm();
		private float _fixedDistance = 0;

		public VectorSpace.Manager vs;

		/// <summary>
		/// Default translucency. The alphaLevel setter pushes it to the player and, when present,
		/// to the capture component.
		/// </summary>
		private int _alphaLevel = 180;

		public MotionCapture2010.MotionCapture2010 motionCapture;

		// used for strobe ops
		public PictureBox strobePic = new PictureBox();

		// used for video capture ops
		public CaptureControl.CaptureControl captureCtl;

		// rate controllers
		private bool _enableSyncSlider = true;
		/// <summary>
		/// Kept equal to the player's MPL_PlayRate by the rate setter's chained assignment.
		/// </summary>
		private double _rate = 1;

		public string defaultFolder = "";
		public bool Docked = true;

		/// <summary>
		/// Starts false, and nothing shown sets it; while it stays false, ShowHideDrawing shows a
		/// message and does nothing else.
		/// </summary>
		private bool permitEliteFeatures = false;

		public double zoom = 1;

		public bool autoHideControls = true;

		public string rebrandingFolder = "";

		/// <summary>
		/// While this is null, the honorDrawingTimings setter returns at once, so the value and
		/// temporal rendering cannot change.
		/// </summary>
		private System.Windows.Forms.MenuItem honorTimingsContextMenuItem;
		private bool _honorDrawingTimings;
		/// <summary>
		/// recalculateSyncMoment subtracts this master position from this player's position to get
		/// the sync offset.
		/// </summary>
		public double masterVideoPosition;
		public double masterVideoBeginPos;
		private bool _videoIsPlaying;
		public int BeginFrame;
		public int EndFrame;
		private double _SyncMoment;
		public int SyncValue;
		public bool OverlayOpen;
		public bool MeasureOK;
		private bool _deinterlaced;
		private Image originalImage;
		private int _numFrames;
		private double _totalLenMS;
		private double _frameLenMS;
		private int _currentFrame;
		private double _currentPos;
		private double _overlayPosition;
		private int _overlayFrame;
		private int OrigBasePanelHeight;
		private int OrigMenuHeight;
		private Control origParent;
		private string trimfile;
		private string origfile;
		private int MeasureX1;
		private int MeasureX2;
		private int MeasureY1;
		private int MeasureY2;
		private int MeasureUserInches;
		private double MeasurePixelsPerInch;
		private bool movingMeasure;
		private int oldX;
		private int oldY;
		/// <summary>
		/// Built in the constructor with ten entries labelled 1 to 10, whose clicks go to
		/// SetLineWidth.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem[] lineWidth;
		private bool _PreventAllPanelsFromShowing;
		public bool useVcapSlowmo;
		private VideoPlaybackEndedEvent videoEndedHandler;
		private bool processingVideoEnd;
		private SyncPositionChanged syncPositionChangedHandler;
		private bool ResizeInProgress;
		private Image WatermarkImg;
		private System.Windows.Forms.Form fullScreenForm = null;
		private GrabPictureRequested grabPictureRequestedHandler;
		private FileOpened fileOpenedHandler;
		private FileClosed fileClosedHandler;
		private WillOpenFile willOpenFileHandler;
		private FileOpenRequested fileOpenRequestedHandler;
		private FileCloseRequested fileCloseRequestedHandler;
		private FileModified fileModifiedHandler;
		private FileConvertRequest fileConvertRequestHandler;
		private FileTrimRequest fileTrimRequestHandler;
		private FileOverlayRequest fileOverlayRequestHandler;
		private DockEvent dockHandler;
		private AboutEvent aboutHandler;
		private ShowControlsEvent showControlsHandler;
		private Strobe strobeHandler;
		private ExportJPGs exportJpgsHandler;
		private VideoMouseDown mouseDownHandler;
		private VideoMouseUp mouseUpHandler;
		private VideoMouseDown mouseMoveHandler;
		private VideoMouseDoubleClick doubleClickHandler;
		private MenuSelected menuSelectedHandler;
		private NeedSelectTool needSelectToolHandler;
		private MicroplayerSelected microplayerSelectedHandler;
		private bool polyActive;
		private System.Windows.Forms.ContextMenu MasterMenu;
		private bool mouseIsDown;
		private int lastMouseY;
		private int lastMouseX;
		private Image currentImage;
		private Image newImage;
		private bool webBrowserShownOnce;

		private int _volume = 20;
		private SaveFileDialog saveFileDlg = new SaveFileDialog();
		private TextEditor tEditForm = new TextEditor();
		/// <summary>
		/// The default width of 5 matches lineWidth[4] ("5"), which the constructor checks.
		/// </summary>
		private float _drawingWidth = 5f;
		private Color currentColor = Color.Red;
		private IntPtr theBitmap = IntPtr.Zero;
		/// <summary>
		/// Starts disabled with a 200 ms interval; its first tick changes the interval to 1000 ms
		/// for later repaints.
		/// </summary>
		private System.Windows.Forms.Timer redrawTimer = new System.Windows.Forms.Timer();
		private DateTime lastCanvasChange = DateTime.Now;
		public string currentDrawingTool = "";

		private DateTime lastTemporalUpdate = DateTime.Now;

		private DateTime lastMouseUpTime = DateTime.Now;

		private DateTime lastZoomTime = DateTime.Now;

		/// <summary>
		/// -1 means no frame has been recorded yet, since valid frame numbers start at 0.
		/// </summary>
		private int lastImageFrame = -1;

		private int lastUpdatedFrame = -1;
		#endregion
		#region properties

		public float lastAngle
		{
			get { return vs.GetSelectedAngle(); }
		} // lastAngle

		public string userText
		{
			get { return TextLabel.Text; }
			set { TextLabel.Text = value; }
		} // userText

		public Uri Url
		{
			get { return WebBrowser.Url; }
			set { defaultUrl = value; }
		} // Url

		public float fixedDistance
		{
			get { return _fixedDistance; }
			set { _fixedDistance = value; }
		} // fixedDistance

		/// <summary>
		/// The getter returns the cached value. The setter always updates the player, updates
		/// motionCapture only when it is not null, and then redraws the drawing layer.
		/// </summary>
		public int alphaLevel
		{
			get { return _alphaLevel; }
			set
			{
				_alphaLevel = value;
				axMotionPlayer1.MPL_AlphaLevel = _alphaLevel;
				if (motionCapture != null)
				{
					motionCapture.MCAP_AlphaLevel = _alphaLevel;
				} // if
				vs.Redraw();
			} // set
		} // alphaLevel

		/// <summary>
		/// A set is ignored while the context-menu item is null. Otherwise it checks or unchecks
		/// that item, turns temporal rendering on vs on or off so shapes follow their timings, and
		/// repaints both the drawings and the control.
		/// </summary>
		public bool honorDrawingTimings
		{
			get { return _honorDrawingTimings; }
			set
			{
				if (honorTimingsContextMenuItem == null) return;
				_honorDrawingTimings = value;
				honorTimingsContextMenuItem.Checked = value;
				vs.TemporalRendering = _honorDrawingTimings;
				vs.Redraw();
				paintTheControl(true);
			} // set
		} // honorDrawingTimings

		/// <summary>
		/// The chained assignment gives Enabled, Visible and the field the same value. Every set,
		/// even one that changes nothing, moves the slider back to Minimum without calling
		/// SyncPoint_Scroll, because a TrackBar raises Scroll only for user moves.
		/// </summary>
		public bool enableSyncSlider
		{
			get { return _enableSyncSlider; }
			set
			{
				SyncPoint.Enabled = SyncPoint.Visible = _enableSyncSlider = value;
				SyncPoint.Value = SyncPoint.Minimum;
			} // set
		} // enableSyncSlider

		public string currentVideoFile
		{
			get { return axMotionPlayer1.MPL_videoFileName; }
		} // currentVideoFile

		/// <summary>
		/// The rate is stored locally and written to the player in one chained assignment.
		/// </summary>
		public double rate
		{
			get { return _rate; }
			set { axMotionPlayer1.MPL_PlayRate = _rate = value; }
		} // rate

		public string lessonProfile
		{
			set { axMotionPlayer1.MPL_LessonProfile = value; }
		} // lessonProfile

		/// <summary>
		/// True shows the player and hides the still picture. False leaves both visible states as
		/// they are. Both values repaint the control.
		/// </summary>
		public bool videoIsPlaying
		{
			get { return _videoIsPlaying; }
			set
			{
				_videoIsPlaying = value;
				if (value)
				{
					axMotionPlayer1.Visible = true;
					pictureBox1.Visible = false;
				} // if
				paintTheControl(true);
			} // set
		} // videoIsPlaying

		/// <summary>
		/// Turns a time into a frame index by truncation. For example, 1000 with a 33.3667 ms frame
		/// gives 29.97, which becomes frame 29. If the frame lies within the slider's range, the
		/// slider moves and SyncPoint_Scroll runs; if not, the slider stays where it is, but the
		/// time is still stored. With no frame length (0 or less), the time is forced to 0.
		/// </summary>
		public double SyncMoment
		{
			get { return _SyncMoment; }
			set
			{
				int frame = 0;
				if (frameLenMS <= 0)
				{
					value = 0;
				} // if
				else
				{
					frame = (int)(value / frameLenMS);
				} // else
				if (frame >= SyncPoint.Minimum && frame <= SyncPoint.Maximum)
				{
					SyncPoint.Value = frame;
					SyncPoint_Scroll(null, null);
				} // if
				_SyncMoment = value;
			} // set
		} // SyncMoment

		/// <summary>
		/// Asks the player for its live position first, so MPL_CurrentPos is current. A Tag of "0"
		/// leaves _SyncMoment unchanged. Otherwise the offset is the player position minus the
		/// master position: 5200 - 5000 gives 200. The slider is not moved, unlike the SyncMoment
		/// setter.
		/// </summary>
		public void recalculateSyncMoment()
		{
			axMotionPlayer1.MPL_GetPosLive();
			if (this.Tag.ToString().Equals("0")) return;
			_SyncMoment = axMotionPlayer1.MPL_CurrentPos - masterVideoPosition;
		} // recalculateSyncMoment

		/// <summary>
		/// Returns early when the value is unchanged, so the menu and capture updates below run
		/// only once for each change. The menu check is set only when it differs, and the player
		/// takes its value from that check.
		/// </summary>
		public bool Deinterlaced
		{
			get { return _deinterlaced; }
			set
			{
				if (_deinterlaced == value) return;
				_deinterlaced = value;
				if (Deint.Checked != value)
				{
					Deint.Checked = value;
				} // if
				axMotionPlayer1.MPL_DoDeinterlace = Deint.Checked;
				// When paused, setting the same frame again makes the player show the current
				// frame with the new deinterlace setting; during playback, frames that follow pick
				// it up anyway.
				if (!_videoIsPlaying)
				{
					int frame = axMotionPlayer1.MPL_GetFrame();
					axMotionPlayer1.MPL_SetFrame(frame);
				} // if
				// The setting goes to the capture control only when its value differs; the camera
				// display is then refreshed either way.
				if (captureCtl != null && captureCtl.doDeinterlace != value)
				{
					captureCtl.doDeinterlace = value;
				} // if
				updateCameraDisplay();
			} // set
		} // Deinterlaced

		public int videoWidth
		{
			get { return axMotionPlayer1.MPL_VideoWidth; }
		} // videoWidth

		public int videoHeight
		{
			get { return axMotionPlayer1.MPL_VideoHeight; }
		} // videoHeight

		/// <summary>
		/// Reads come live from the player. A set only records the value in _numFrames, which this
		/// getter does not return; totalLenMS and frameLenMS below work the same way.
		/// </summary>
		public int numFrames
		{
			get { return axMotionPlayer1.MPL_NumFrames; }
			set { _numFrames = value; }
		} // numFrames

		public double totalLenMS
		{
			get { return axMotionPlayer1.MPL_TotalLenMS; }
			set { _totalLenMS = value; }
		} // totalLenMS

		public double frameLenMS
		{
			get { return axMotionPlayer1.MPL_FrameLenMS; }
			set { _frameLenMS = value; }
		} // frameLenMS

		/// <summary>
		/// The getter reads the player's current frame; the setter seeks the player to the given
		/// frame.
		/// </summary>
		public int currentFrame
		{
			get { return axMotionPlayer1.MPL_CurrentFrame; }
			set
			{
				_currentFrame = value;
				axMotionPlayer1.MPL_SetFrame(_currentFrame);
			} // set
		} // currentFrame

		public double currentPos
		{
			get { return axMotionPlayer1.MPL_CurrentPos; }
			set
			{
				_currentPos = value;
				axMotionPlayer1.MPL_SetPos(_currentPos);
			} // set
		} // currentPos

		/// <summary>
		/// The getter returns the cached value, not the player's, while the setter moves the second
		/// overlay video in the player.
		/// </summary>
		public double overlayPosition
		{
			get { return _overlayPosition; }
			set
			{
				_overlayPosition = value;
				axMotionPlayer1.MPL_SetOverlay2Pos(_overlayPosition);
			} // set
		} // overlayPosition

		public int overlayFrame
		{
			get { return _overlayFrame; }
			set
			{
				_overlayFrame = value;
				axMotionPlayer1.MPL_SetOverlay2Frame(_overlayFrame);
			} // set
		} // overlayFrame

		public int volume
		{
			get { return _volume; }
			set
			{
				_volume = value;
				axMotionPlayer1.MPL_SetVolume(_volume);
			} // set
		} // volume

		public Control getVideoParent()
		{
			return axMotionPlayer1.Parent;
		} // getVideoParent

		/// <summary>
		/// The line width scales with a 720-pixel reference width: a width of 5 on a 1920-wide
		/// video gives 5 * 1920 / 720 ≈ 13.3. With no video (width 0) or no vs, only the field and
		/// the menu checks change.
		/// </summary>
		public float drawingWidth
		{
			get { return _drawingWidth; }
			set
			{
				_drawingWidth = value;
				if (vs != null && axMotionPlayer1.MPL_VideoWidth > 0)
				{
					vs.SetLineWidth(drawingWidth * axMotionPlayer1.MPL_VideoWidth / 720f);
				} // if
				// Menu items are matched against the truncated integer, so 5.7 checks the "5"
				// entry and unchecks every other entry.
				foreach (ToolStripMenuItem item in lineWidthToolStripMenuItem.DropDownItems)
				{
					item.Checked = item.Text == ((int)value).ToString();
				} // foreach
			} // set
		} // drawingWidth
		#endregion
		#region constructor
		/// <summary>
		/// InitializeComponent must run first, because every line after it uses designer-created
		/// controls.
		/// </summary>
		public PlayerControl()
		{
			InitializeComponent();
			SyncPoint.MouseWheel += new System.Windows.Forms.MouseEventHandler(SyncPoint_MouseWheel);

			// A Tag that is never null lets recalculateSyncMoment call Tag.ToString() safely.
			if (Tag == null)
			{
				Tag = "";
			} // if

			this.lineWidthToolStripMenuItem.DropDownItems.Clear();
			this.lineWidth = new System.Windows.Forms.ToolStripMenuItem[10];
			int i;
			for (i = 0; i < 10; i++)
			{
				this.lineWidth[i] =
	new System.Windows.Forms.ToolStripMenuItem((i + 1).ToString());
				this.lineWidth[i].Click += new System.EventHandler(this.SetLineWidth);
				this.lineWidthToolStripMenuItem.DropDownItems.Add(this.lineWidth[i]);
			} // for
			this.lineWidth[4].Checked = true;

            BackColor = Color.Black;
			TextLabel.Text = "";

			vs = new VectorSpace.Manager();

			vs.Clear();
			// With an unlimited default duration, new shapes never expire; temporal rendering
			// stays off until honorDrawingTimings turns it on.
			vs.DefaultDuration = float.MaxValue;
			vs.TemporalRendering = false;
			vs.Settings.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;
			vs.Settings.TapThreshold = 10;
			vs.Settings.TapNotifierSize = new System.Drawing.Size(10,10);
			vs.Settings.GrabHandleFillBrush = System.Drawing.Brushes.LightYellow;
			vs.Settings.NodeHandleFillBrush = System.Drawing.Brushes.LightYellow;
			// This second assignment replaces the 10x10 size set a few lines above.
			vs.Settings.TapNotifierSize = new System.Drawing.Size((20), (20));
			vs.Settings.ClearColor = System.Drawing.Color.Black;

			vs.SetColor(Color.Red);
			currentColor = Color.Red;
			vs.SetTextColor(Color.Lime);
			// Keeps the player's transparent color equal to the canvas clear color (black), so the
			// cleared parts of the drawing layer are treated as see-through.
			this.axMotionPlayer1.MPL_TransparentColor = System.Drawing.ColorTranslator.ToWin32(vs.Settings.ClearColor);
			vs.Settings.SelectTimeout = System.TimeSpan.FromSeconds(100000);
			this.timer2.Interval = 100000500;

			vs.CanvasChanged += new VectorSpace.Manager.CanvasChangedEventHandler(vs_CanvasChanged);

			vs.SetPen(new Pen(Brushes.Red, drawingWidth));

			axMotionPlayer1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(axMotionPlayer1_MouseDoubleClick);
			axMotionPlayer1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(axMotionPlayer1_KeyPress);
			axMotionPlayer1.MouseMove += new System.Windows.Forms.MouseEventHandler(axMotionPlayer1_MouseMove);
			axMotionPlayer1.MouseUp += new System.Windows.Forms.MouseEventHandler(axMotionPlayer1_MouseUp);
			axMotionPlayer1.MouseDown += new System.Windows.Forms.MouseEventHandler(axMotionPlayer1_MouseDown);

			axMotionPlayer1.LessonCompressionProgress += new MotionPlayer2010.MotionPlayer2010.LessonCompressionProgessEvent(axMotionPlayer1_LessonCompressionProgress);
			axMotionPlayer1.LessonCompressionComplete += new MotionPlayer2010.MotionPlayer2010.LessonCompressionCompleteEvent(axMotionPlayer1_LessonCompressionComplete);
			axMotionPlayer1.VideoEnd += new MotionPlayer2010.MotionPlayer2010.VideoEndEvent(axMotionPlayer1_VideoEnd);
			axMotionPlayer1.FileClosed += new MotionPlayer2010.MotionPlayer2010.FileClosedEvent(axMotionPlayer1_FileClosed);

			pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			TextLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(TextLabel_MouseMove);
			VideoDetails.MouseMove += new MouseEventHandler(VideoDetails_MouseMove);
			this.axMotionPlayer1.MPL_videoFileName = "";
			// The entries run from "1 inch" to "120 inches", so the entry at index i stands for i
			// + 1 inches.
			UserInputInches.Items.Add("1 inch");
			for (i = 2; i < 121; i++)
			{
				UserInputInches.Items.Add(i.ToString() + " inches");
			} // for
			UserInputInches.SelectedIndex = 0;
            axMotionPlayer1.MPL_DoDeinterlace = Deint.Checked;
			BeginFrame = EndFrame = 0;
			axMotionPlayer1.Visible = false;
			this.axMotionPlayer1.Location = new Point(0, 0);
			// These heights are recorded before any later hiding or resizing, as reference values
			// taken from the designer layout.
			OrigBasePanelHeight = this.BasePanel.Height;
			OrigMenuHeight = menuStrip1.Height;
			OverrideFrameRate.Items.Clear();
			// Index 0 is a label, not a rate; index i is i FPS, from 1 to 239.
			OverrideFrameRate.Items.Add("Override Framerate");
			for (i = 1; i < 240; i++)
			{
				OverrideFrameRate.Items.Add(i.ToString() + " FPS");
			} // for
			OverrideFrameRate.SelectedIndex = 0;
			FramesMeasured.Items.Clear();
			// The entry at index i stands for i + 1 frames, from 1 to 29.
			FramesMeasured.Items.Add("1 Frame");
			for (i = 2; i < 30; i++)
			{
				FramesMeasured.Items.Add(i.ToString() + " Frames");
			} // for
			FramesMeasured.SelectedIndex = 0;
			if (rebrandingFolder.ToLower().Contains("velmetec"))
			{
				Deint.Checked = true;
			}
			this.redrawTimer.Enabled = false;
			this.redrawTimer.Interval = 200; 
			this.redrawTimer.Tick += new EventHandler(redrawTimer_Tick);
			ShowHideControls(true);

			WebBrowser.GotFocus += new EventHandler(WebBrowser_GotFocus);
		} // constructor
		  #endregion
		#region methods

		void SyncPoint_MouseWheel(object sender, MouseEventArgs e)
		{
			// Windows Forms passes wheel events as HandledMouseEventArgs, and setting Handled
			// stops the default TrackBar wheel scrolling from applying a second step.
			System.Windows.Forms.HandledMouseEventArgs he = (HandledMouseEventArgs)e;

			he.Handled = true; //prevent additional events from handling this mouse event

			// Each wheel event moves the slider exactly one frame, whatever the size of Delta. At
			// either end the value stays put, but SyncPoint_Scroll still runs.
			if (he.Delta > 0)
			{
				if (SyncPoint.Value < SyncPoint.Maximum)
				{
					SyncPoint.Value += 1;
				} // if
				SyncPoint_Scroll(null, null);
			}
			else
			{
				if (SyncPoint.Value > SyncPoint.Minimum)
				{
					SyncPoint.Value -= 1;
				} // if 
				SyncPoint_Scroll(null, null);
			} // else
		} // SyncPoint_MouseWheel

		/// <summary>
		/// Dragging with the left button moves VideoTimingPanel, not this label, to the cursor in
		/// control coordinates. The control refreshes on every move, even with no button down.
		/// </summary>
		void VideoDetails_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Point pos = this.PointToClient(Control.MousePosition);
				VideoTimingPanel.Location = pos;
			} // if
			this.Refresh();
		} // VideoDetails_MouseMove

		/// <summary>
		/// The player's close notification is raised again through this control's own file-closed
		/// path.
		/// </summary>
		void axMotionPlayer1_FileClosed(object sender, EventArgs e)
		{
			this.OnFileClosed();
		} // axMotionPlayer1_FileClosed

		void axMotionPlayer1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
		} // axMotionPlayer1_MouseDoubleClick



		private void WebBrowser_GotFocus(object sender, EventArgs e)
		{
			getAttention();
		} // WebBrowser_GotFocus

		void axMotionPlayer1_LessonCompressionComplete(object sender, EventArgs e)
		{
			onLessonCompressionComplete();
		} // axMotionPlayer1_LessonCompressionComplete

		/// <summary>
		/// The progress value is read from the player when the event fires and passed on to
		/// subscribers.
		/// </summary>
		void axMotionPlayer1_LessonCompressionProgress(object sender, EventArgs e)
		{
			this.onLessonCompressionProgress(axMotionPlayer1.MPL_LessonCompressionProgress);
		} // axMotionPlayer1_LessonCompressionProgress

		public event LessonCompressionCompleteEvent lessonCompressionComplete;

		/// <summary>
		/// Subscribers receive this control so they can tell which player finished, when more than
		/// one player exists.
		/// </summary>
		private void onLessonCompressionComplete()
		{
			if (lessonCompressionComplete != null)
			{
				lessonCompressionComplete((PlayerControl)this);
			}
		} // onLessonCompressionComplete

		public event LessonCompressionProgressEvent lessonCompressionProgress;

		private void onLessonCompressionProgress(int progress)
		{
			if (lessonCompressionProgress != null)
			{
				lessonCompressionProgress((PlayerControl)this, progress);
			}
		} // onLessonCompressionProgress

		public void seekVideoMixerToCurrentPos()
		{
			axMotionPlayer1.seekVideoMixer();
		} // seekVideoMixerToCurrentPos

		/// <summary>
		/// Progress and completion come back through the player's compression events, which this
		/// control raises again as lessonCompressionProgress and lessonCompressionComplete.
		/// </summary>
		public void CompressLesson(string lessonFileName, string finalFileName)
		{
			axMotionPlayer1.MPL_CompressLesson(lessonFileName, finalFileName);
		} // CompressLesson

		/// <summary>
		/// Chooses the image source in this order: a live camera, then the still picture, then the
		/// player's current frame.
		/// </summary>
		public System.Drawing.Image getFrameAsIPic()
		{
			if (CameraIsShowing)
			{
				// If the capture component returns no frame, the code falls back to
				// CaptureControl, called with the video panel's full width and height and a (0,0)
				// offset.
				System.Drawing.Image returnImage = captureCtl.axMotionCapture1.MCAP_GetFrameAsIPic();
				if (returnImage != null)
					return returnImage;

				return CaptureControl(captureCtl.VideoPanel, captureCtl.VideoPanel.Width, captureCtl.VideoPanel.Height, 0, 0);
			}
			else if (pictureBox1.Visible)
			{
				// A clone is returned, so the caller can dispose it without touching the image
				// pictureBox1 is showing.
				Image img = (Image)pictureBox1.Image.Clone();
				return img;
			}
      else
      {
        // The current frame is set again so the grab reflects the latest state, for example a
        // deinterlace change; MotionPlayer2010 has no renderer that skips this.
        int frame = axMotionPlayer1.MPL_GetFrame();
        axMotionPlayer1.MPL_SetFrame(frame);
      } // else

			return axMotionPlayer1.MPL_GetFrameAsIPic();
		} // getFrameAsIPic

		/// <summary>
		/// Mouse positions over the still picture are scaled by the player into the same
		/// coordinates used when drawing over video, so one set of handlers serves both.
		/// </summary>
		private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
		{
		  handleMouseMove(axMotionPlayer1.scaleMouse(e));
		} // pictureBox1_MouseMove

		private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
		{
			e = axMotionPlayer1.scaleMouse(e);
		  handleMouseUp(e);
		} // pictureBox1_MouseUp

		private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
		{
			e = axMotionPlayer1.scaleMouse(e);
			handleMouseDown(e);
		} // pictureBox1_MouseDown

		private void axMotionPlayer1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Key presses on the player go to the drawing layer, for example for typing into text
			// shapes.
			vs.KeyPress(sender, e);
		} // axMotionPlayer1_KeyPress

		public bool saveDrawings(string filename)
		{
			return vs.saveDrawings(filename);
		} // saveDrawings

		/// <summary>
		/// After a load, the Grid menu item is checked if the loaded grid is enabled; a disabled
		/// grid leaves the item's check as it was.
		/// </summary>
		public bool loadDrawings(string filename)
		{
			if (vs.loadDrawings(filename))
			{
				if (vs.Grid.Enabled)
				{
					this.Grid.Checked = true; 
				} // if
				paintTheControl(true);
				return true;
			}
			else return false;
		} // loadDrawings

		/// <summary>
		/// After the first 200 ms tick, repaints every second while a file is open and stops once
		/// currentVideoFile is empty. Turning the timer off and on around the paint restarts its
		/// countdown, so each interval starts after the paint ends.
		/// </summary>
		private void redrawTimer_Tick(object sender, EventArgs e)
		{
			redrawTimer.Enabled = false;
			redrawTimer.Interval = 1000;
			if (this.currentVideoFile != "")
			{
				this.redrawTimer.Enabled = false;
				this.paintTheControl(true);
				this.redrawTimer.Enabled = true;
			} // if
			else
			{
				this.redrawTimer.Enabled = false;
			} // else
		} // redrawTimer_Tick

		/// <summary>
		/// A left-button drag moves the user text label to the cursor. The control refreshes on
		/// every move.
		/// </summary>
		void TextLabel_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Point pos = this.PointToClient(Control.MousePosition);
				TextLabel.Location = pos;
			} // if
			this.Refresh();
		} // TextLabel_MouseMove

		/// <summary>
		/// Commands are matched, ignoring case, against the translated menu texts, so the menu must
		/// use the same translations.
		/// </summary>
		public void ShowHideDrawing(string command)
		{
			// cancel if the user does not have permision
			if (!permitEliteFeatures)
			{
				System.Windows.Forms.MessageBox.Show(Translator.Translate.translate("FeatureNotIncluded"));
				return;
			} // if

			// ShowAllDrawings is a special case
			if (command.ToLower().Equals(Translator.Translate.translate("ShowAllDrawings").ToLower()))
			{
				// ShowAllDrawings flips temporal rendering and then goes on. If a shape is
				// selected, the line below forces rendering back on, so the flip lasts only when
				// nothing is selected.
				honorDrawingTimings = !honorDrawingTimings;
			} // if

			IEditableShape shape = vs.GetSelectedShape();
			if (shape == null) return;

			// set temporal rendering to true
			honorDrawingTimings = true;

			// ShowDrawingNow starts the shape at the player position with no end. HideDrawingNow
			// ends it at that position. ShowDrawingAlways covers 0 to float.MaxValue. Any other
			// command still turns temporal rendering on and repaints.
			if (command.ToLower().Equals(Translator.Translate.translate("ShowDrawingNow").ToLower()))
			{
				shape.SetStartMoment((float)axMotionPlayer1.MPL_GetPos());
				shape.SetDuration(float.MaxValue);
			} // if
			else if (command.ToLower().Equals(Translator.Translate.translate("HideDrawingNow").ToLower()))
			{
				shape.SetEndMoment((float)axMotionPlayer1.MPL_GetPos());
			} // if
			else if (command.ToLower().Equals(Translator.Translate.translate("ShowDrawingAlways").ToLower()))
			{
				shape.SetStartMoment(0);
				shape.SetEndMoment(float.MaxValue);
			} // if

			vs.Redraw();
			paintTheControl(true);
		} // ShowHideDrawing

		private void ContextMenuClicked(object sender, EventArgs e)
		{
			// The clicked item's text is passed as the command, so it has to match one of the
			// translated names ShowHideDrawing checks.
			System.Windows.Forms.MenuItem menuItemClicked = (System.Windows.Forms.MenuItem)sender;
			ShowHideDrawing(menuItemClicked.Text);
		} // ContextMenuClicked
		#endregion
    } // class
} // namespace
