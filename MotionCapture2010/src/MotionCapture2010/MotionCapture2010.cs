/*
 * Wraps a VideoCapX ActiveX control in a WinForms user control. It connects a camera, or an IP
 * camera URL when the index is negative, previews and records to a file, and exposes
 * camera-control and proc-amp settings through a string passthrough. A second, hidden VideoCapX
 * instance trims files with RecompressEx and reports progress and completion through events, with
 * a stall timeout. Callers read and write the public MCAP_ fields directly.
 * MCAP_ConnectCameraDouble should run first, because it fills the input, format and size fields
 * that format changes, stats and mouse scaling rely on. Mouse and key events from the preview are
 * rescaled to frame pixels and raised again on this control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Linq;
using System.IO;
using System.Threading;
using Vidgrab_NET;
using VIDEOCAPXLib;
using AxVIDEOCAPXLib;
using AxVidgrab_NET;
using System.Drawing;

namespace MotionCapture2010
{
    /// <summary>
    /// Hosts three ActiveX children: axVideoCapX1 for live capture and preview, axVideoCapX2 kept
    /// hidden for recompression, and axVideoGrabberNET1, which is configured and stopped here but
    /// kept hidden.
    /// </summary>
    public class MotionCapture2010 : UserControl
    {
        #region MCAP Variables that get set by and read by caller

        /// <summary>
        /// Recording state as tracked by this control. The start, pause, resume and end calls set
        /// it, and the CaptureEnd event, connect and disconnect reset it to Idle.
        /// </summary>
        public enum MCAP_CAPTURE_STATE { Idle = 0, Recording = 1, Paused = 2 };

        //set by calling function:
        public List<string> MCAP_CameraList;
        /// <summary>
        /// Filled in the constructor, so list position i holds the name of codec i on the capture
        /// control.
        /// </summary>
        public List<string> MCAP_CodecList;
        public List<string> MCAP_ProfileList;
        /// <summary>
        /// Each entry is built by refreshAvailableVideoSizes as three x-separated numbers, a comma,
        /// then a color format. MCAP_SetVideoFormat splits it back into width, height and color
        /// format.
        /// </summary>
        public List<string> MCAP_VideoFormatList;
        /// <summary>
        /// Rebuilt on each connect; position i names video input i, the value
        /// MCAP_SetVideoInputPort expects.
        /// </summary>
        public List<string> MCAP_VideoPortsList;
        /// <summary>
        /// Starts with two fixed entries before the device names, and MCAP_SetAudioDevice relies on
        /// that offset of two.
        /// </summary>
        public List<string> MCAP_AudioDeviceList;
        public List<string> MCAP_AudioInputList;
        public int MCAP_ColorFormat;

        //changed internally:
        public int MCAP_DroppedFrames;
        /// <summary>
        /// The captured time, frame count and actual framerate change only when
        /// MCAP_RefreshCaptureStats runs while connected.
        /// </summary>
        public int MCAP_CapturedMSecs;
        public int MCAP_CapturedFrames;
        public double MCAP_ActualFramerate;

        public MCAP_CAPTURE_STATE MCAP_CaptureState = MCAP_CAPTURE_STATE.Idle;

        /// <summary>
        /// Cleared at the start of every connect and set again only by MCAP_NewCaptureFile.
        /// </summary>
        public string MCAP_videoFileName;
        /// <summary>
        /// Overwritten from the capture control's status on connect, format dialog and stats
        /// refresh. Also used as the overlay rectangle and in the mouse scale factors.
        /// </summary>
        public int MCAP_VideoWidth = 0;
        public int MCAP_VideoHeight = 0;

        public int MCAP_NumFrames = 0;

        /// <summary>
        /// Set by the caller; MCAP_GetPos divides the player position by it to get a frame index.
        /// </summary>
        public double MCAP_FrameLenMS = 0;

        public double MCAP_CurrentPos;
        public double MCAP_TotalLenMS;

        /// <summary>
        /// Set only by MCAP_GetPos, and -1 there when MCAP_FrameLenMS is not positive.
        /// </summary>
        public int MCAP_CurrentFrame;

        public string MCAP_Version;
        public string MCAP_LicenseKey;

        /// <summary>
        /// Percent from 0 to 100, updated from the hidden control's progress callbacks.
        /// </summary>
        public int MCAP_TrimProgress;
        /// <summary>
        /// Callers set this to abort a trim, and the stall check sets it too. It takes effect on
        /// the next progress callback, not immediately.
        /// </summary>
        public bool MCAP_CancelTrim;
        /// <summary>
        /// True only between MCAP_TrimFile and OnTrimComplete. Progress callbacks that arrive while
        /// it is false are cancelled at once.
        /// </summary>
        private bool trimIsActive = false;

        public string MCAP_SilentWMVProfile;
        public bool MCAP_UseHWAcceleration = true;
        public bool MCAP_CaptureAudio = false;

        /// <summary>
        /// Holds only what MCAP_SetVolume last applied. Start, pause, resume and end set the
        /// control's volume to 0 or 80 without updating this field.
        /// </summary>
        public int MCAP_VolumeLevel = 0;

        public bool MCAP_DoDeinterlace = false; //usually not needed since usb cameras are 60p and ppm is 60p, and audio data gets lost when deinterlacing...
        /// <summary>
        /// Also keeps the video filter on when flipping is turned off, and forces the filter on at
        /// connect.
        /// </summary>
        public bool MCAP_EmbedDrawings = false; //uses VideoCapX overlay slot 0
        /// <summary>
        /// Records the last handle passed to MCAP_SetBitmapOverlay.
        /// </summary>
        public IntPtr MCAP_OverlayImage = IntPtr.Zero;
        public int MCAP_TransparentColor;
        /// <summary>
        /// Remembered so that each connect reapplies the same format list entry.
        /// </summary>
        public int MCAP_VideoFormatIndex = 0;

        /// <summary>
        /// When true, the connected and capturing queries return true without asking the capture
        /// control.
        /// </summary>
        private bool videoGrabberIsConnected = false;
        /// <summary>
        /// Never shown on screen; it only turns the grabber's CRLF list of compressors into an
        /// index lookup by name.
        /// </summary>
        private ComboBox videoGrabberCodecsCB = new ComboBox();
        /// <summary>
        /// Temporary .avi path for the grabber. It is deleted on connect and disconnect.
        /// </summary>
        private string videoGrabberTempFile = "";

        private double _MCAP_BufferLengthSecs;
        public double MCAP_BufferLengthSecs { get{return 0;} set{} }
        public void MCAP_SaveBuffer(double fromTimeMSecs, double lengthMSecs) { }

        private bool _flipvideo = false;
        /// <summary>
        /// The setter stores the value before touching the control and swallows failures.
        /// Reconnecting reapplies the stored value, so a flip that failed before connect takes
        /// effect later.
        /// </summary>
        public bool MCAP_FlipVideo
        {
            get
            {
                return _flipvideo;
            }
            set
            {
                _flipvideo = value;
                try
                {
                    if (_flipvideo)
                    {
                        axVideoCapX1.VideoFlip = 2;
                        // Reads the value back: if the device did not keep 2, the filter-based
                        // value below is used instead.
                        int flip = axVideoCapX1.VideoFlip; //hack required to reliably set preview mode flip
                        // For devices whose name starts with "mq", the read-back is replaced with
                        // 0, so the filter-based branch always runs for them.
                        if(axVideoCapX1.GetVideoDeviceName(axVideoCapX1.VideoDeviceIndex).ToLower().StartsWith("mq"))
                        {
                            flip = 0; //ignore it if usingOptiTrack camera
                        }
                        if (flip != 2)
                        {
                            // The fallback value is applied together with switching the video
                            // filter on.
                            axVideoCapX1.VideoFlip = 101;
                            axVideoCapX1.UseVideoFilter = vcxUseVideoFilterEnum.vcxUseVideoFilterYes;
                        }
                    }
                    else
                    {
                        axVideoCapX1.VideoFlip = 0;
                        // Turning the flip off keeps the filter only when drawings are embedded,
                        // since the overlay needs it.
                        axVideoCapX1.UseVideoFilter = MCAP_EmbedDrawings?vcxUseVideoFilterEnum.vcxUseVideoFilterYes:vcxUseVideoFilterEnum.vcxUseVideoFilterNo;
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Passed straight to SetBitmapOverlay; the note at that call describes the -1 and 0 to 255
        /// ranges.
        /// </summary>
        public int MCAP_AlphaLevel = -1;

        /// <summary>
        /// Scales a caller-supplied event with the current ratios and keeps only the button. Clicks
        /// becomes 1 and Delta becomes 0.
        /// </summary>
        public MouseEventArgs scaleMouse(MouseEventArgs e)
        {
            //scale mouse x,y to video frame size
            int x = (int)(e.X * ScaleFactorW);
            int y = (int)(e.Y * ScaleFactorH);

            MouseEventArgs newE = new MouseEventArgs(e.Button, 1, x, y, 0);

            return newE;
        }

        public delegate void VideoCaptureEndEvent(object sender, EventArgs e);
        public event VideoCaptureEndEvent VideoCaptureEnd;
        /// <summary>
        /// Raised from the capture control's CaptureEnd handler after the state has been set to
        /// Idle.
        /// </summary>
        protected virtual void OnVideoCaptureEnd()
        {
            if (VideoCaptureEnd != null)
            {
                EventArgs e = new EventArgs();
                VideoCaptureEnd(this, e);
            }
        }

        /// <summary>
        /// Raised by OnTrimComplete once per trim: on normal completion, on cancel or stall, or
        /// when RecompressEx throws.
        /// </summary>
        public delegate void TrimCompleteEvent(object sender, EventArgs e);
        public event TrimCompleteEvent TrimComplete;

        /// <summary>
        /// Raised on every progress callback while a trim is active, after MCAP_TrimProgress is
        /// updated.
        /// </summary>
        public delegate void TrimProgressEvent(object sender, EventArgs e);
        public event TrimProgressEvent TrimProgress;

        #endregion

        #region member variables
        /// <summary>
        /// Last percent seen from the recompressor, used to detect a stalled trim.
        /// </summary>
        private int lastnPercent = 0;
        /// <summary>
        /// Deadline after which an unchanged percent counts as a stall. Each change in percent
        /// moves it TRIMTIMEOUTSECS into the future.
        /// </summary>
        private DateTime hungTrimTime;
        private int TRIMTIMEOUTSECS = 120;

        private IContainer components;
        private AxVideoCapX axVideoCapX1;
        private AxVideoCapX axVideoCapX2;
        private AxVideoGrabberNET axVideoGrabberNET1;
        #endregion

        /// <summary>
        /// Sets up the grabber for compressed AVI recording, reserves a temp file name, wires the
        /// child controls' events and fills the device, codec and profile lists from axVideoCapX1.
        /// </summary>
        public MotionCapture2010()
        {
            InitializeComponent();

            axVideoGrabberNET1.LicenseString = "YOUR-VIDEOGRABBER-LICENSE-KEY";
            axVideoGrabberNET1.LicenseString = "YOUR-VIDEOGRABBER-RTSP-LICENSE-KEY";
            axVideoGrabberNET1.IPCameraURL = "";
            axVideoGrabberNET1.RecordingCanPause = true;

            // Loads the grabber's compressor names into the hidden combo box so a codec can be
            // found by name. IndexOf returns -1 if that name is absent.
            AssignListToComboBox(videoGrabberCodecsCB, axVideoGrabberNET1.VideoCompressors, -1);
            axVideoGrabberNET1.VideoCompressor = videoGrabberCodecsCB.Items.IndexOf("ffdshow Video Codec");
            axVideoGrabberNET1.RecordingInNativeFormat = false;
            axVideoGrabberNET1.RecordingMethod = TxRecordingMethod.rmAVI;
            axVideoGrabberNET1.CompressionMode = TxCompressionMode.cmCompressOnTheFly;
            axVideoGrabberNET1.CompressionType = TxCompressionType.ctVideo;
            axVideoGrabberNET1.SyncCommands = true;

            // GetTempFileName creates an empty file, which is deleted at once. Only its unique
            // name is kept, with ".avi" appended, and any file already at that path is removed.
            videoGrabberTempFile = Path.GetTempFileName();
            File.Delete(videoGrabberTempFile);
            videoGrabberTempFile += ".avi";
            File.Delete(videoGrabberTempFile);

            this.Resize += new EventHandler(MotionCapture2010_Resize);
            // Capture end and input events come from the visible control, while recompression
            // events come from the hidden trimming control.
            axVideoCapX1.CaptureEnd += new EventHandler(axVideoCapX1_CaptureEnd);
            axVideoCapX2.RecompressProgress += new _DVideoCapXEvents_RecompressProgressEventHandler(axVideoCapX1_RecompressProgress);
            axVideoCapX2.RecompressCompleted += new EventHandler(axVideoCapX1_RecompressCompleted);
            axVideoCapX1.KeyPressEvent += new _DVideoCapXEvents_KeyPressEventHandler(axVideoCapX1_KeyPressEvent);
            axVideoCapX1.MouseDownEvent += new _DVideoCapXEvents_MouseDownEventHandler(axVideoCapX1_MouseDownEvent);
            axVideoCapX1.MouseMoveEvent += new _DVideoCapXEvents_MouseMoveEventHandler(axVideoCapX1_MouseMoveEvent);
            axVideoCapX1.MouseUpEvent += new _DVideoCapXEvents_MouseUpEventHandler(axVideoCapX1_MouseUpEvent);

            axVideoCapX1.BackColor = Color.Black;
            // The trim control stays hidden until MCAP_TrimFile makes it visible.
            axVideoCapX2.Visible = false;
            axVideoCapX1.Top = 0;
            axVideoCapX1.Left = 0;

            MCAP_ColorFormat = 0;

            // Entries look like "Cam1:" followed by the device name, numbered from 1, while the
            // device index passed to connect starts at 0.
            MCAP_CameraList = new List<string>();
            for (int i = 0; i < axVideoCapX1.GetVideoDeviceCount(); i++)
            {
                string camera = "Cam" + (i + 1).ToString() + ":" + axVideoCapX1.GetVideoDeviceName(i);
                MCAP_CameraList.Add(camera);
            }

            MCAP_AudioDeviceList = new List<string>();
            // These two fixed leading entries map to the special device indices -1 and 100 in
            // MCAP_SetAudioDevice.
            MCAP_AudioDeviceList.Add("Do Not Record Audio");
            MCAP_AudioDeviceList.Add("Audio Source: Video Capture Device");
            for (int i = 0; i < axVideoCapX1.GetAudioDeviceCount(); i++)
            {
                string device = axVideoCapX1.GetAudioDeviceName(i);
                MCAP_AudioDeviceList.Add("Audio Source: " + device);
            }

            MCAP_CodecList = new List<string>();
            for (int i = 0; i < axVideoCapX1.GetVideoCodecCount(); i++)
            {
                MCAP_CodecList.Add(axVideoCapX1.GetVideoCodecName(i));
            }

            MCAP_ProfileList = new List<string>();
            // Profile names come from the capture control; nothing here sets a profile by index
            // except to reset it to -1.
            int profileCount = axVideoCapX1.GetProfileCount();
            for (int i = 0; i < profileCount; i++)
            {
                MCAP_ProfileList.Add(axVideoCapX1.GetProfileName(i));
            }

            MCAP_AudioInputList = new List<string>();
        }

        private void MotionCapture2010_Resize(object sender, EventArgs e)
        {
            // Ratio of video frame size to control size, used to map mouse coordinates into frame
            // pixels. For example, a 1280-wide video in a 640-wide control gives 2.0, so mouse x
            // 100 becomes 200. The ratio is recomputed on resize and after a camera connects, so
            // it stays at 1 until then.
            ScaleFactorW = (double)MCAP_VideoWidth / (double)this.Width;
            ScaleFactorH = (double)MCAP_VideoHeight / (double)this.Height;
        }

        //forward mouse and key events from the video control, scaled to video frame size
        private void axVideoCapX1_MouseUpEvent(object sender, _DVideoCapXEvents_MouseUpEvent e)
        {
            // Button 1 maps to Left, and every other value maps to Right.
            int x = (int)(e.x * ScaleFactorW);
            int y = (int)(e.y * ScaleFactorH);
            MouseEventArgs newE = new MouseEventArgs(e.button == 1 ? MouseButtons.Left : MouseButtons.Right, 1, x, y, 0);
            this.OnMouseUp(newE);
        }

        private void axVideoCapX1_MouseMoveEvent(object sender, _DVideoCapXEvents_MouseMoveEvent e)
        {
            int x = (int)(e.x * ScaleFactorW);
            int y = (int)(e.y * ScaleFactorH);
            // For moves, button 0 means no button pressed, so it maps to None.
            MouseEventArgs newE = new MouseEventArgs(e.button == 1 ? MouseButtons.Left : (e.button == 0 ? MouseButtons.None : MouseButtons.Right), 1, x, y, 0);
            this.OnMouseMove(newE);
        }

        private void axVideoCapX1_MouseDownEvent(object sender, _DVideoCapXEvents_MouseDownEvent e)
        {
            int x = (int)(e.x * ScaleFactorW);
            int y = (int)(e.y * ScaleFactorH);
            MouseEventArgs newE = new MouseEventArgs(e.button == 1 ? MouseButtons.Left : MouseButtons.Right, 1, x, y, 0);
            this.OnMouseDown(newE);
        }

        private void axVideoCapX1_KeyPressEvent(object sender, _DVideoCapXEvents_KeyPressEvent e)
        {
            // The control's key code is cast straight to a char and raised as this control's
            // KeyPress.
            KeyPressEventArgs newE = new KeyPressEventArgs((char)e.keyAscii);
            this.OnKeyPress(newE);
        }

        #region public methods

        private string trimmingFileName;

        private int origVidW;
        private int origVidH;


        //=========================================================================
        private double ScaleFactorW = 1;
        private double ScaleFactorH = 1;
        //=========================================================================

        //mouse handling fake's
        private int LastMouseX;
        private int LastMouseY;
        #region access to properties that don't exist in camera control
        /// <summary>
        /// Last values written through MCAP_Passthrough set commands. Each matching get command
        /// returns one as l3; they are 0 until set.
        /// </summary>
        private int lastzoom;
        private int lastfocus;
        private int lastpan;
        private int lasttilt;
        private int lastbrightness;
        private int lastcontrast;
        private int lastexposure;
        private int lastgamma;
        #endregion

        //additional access to IP camera specific commands
        public string MCAP_IPCameraURL = "";
        string getIpCameraAddress()
        {
            //parse out the host address from the IP camera URL

            string result = "";

            string s = "";
            if (axVideoGrabberNET1.IPCameraURL != null)
            {
                s = axVideoGrabberNET1.IPCameraURL;
            }
            
            if (s.Length == 0)
            {
                return result;
            }
            string[] sa = s.Split('/');
            if (sa.Count() < 3)
            {
                return result;
            }
            string value = sa[2];
            if (!value.Contains('.'))
            {
                return result;
            }
            return value;
        }
        /// <summary>
        /// Handles commands of the form "~magic:name" and returns -1 for anything else. Get
        /// commands return min and max in l1 and l2 and the last set value in l3, and set commands
        /// take the value from l1. Ids 3, 6, 0, 1 and 4 select camera controls, and 0, 5 and 1
        /// select proc-amp properties, as the inline notes say. An exception leaves result at
        /// whatever it held before.
        /// </summary>
        public int MCAP_Passthrough(ref string command,  ref string s2, ref int l1, ref int l2, ref int l3)
        {
            //$MotionCapture2010_Passthrough.
            int result = -1;

            // The check is case-insensitive and may match anywhere in the string; the split below
            // then requires exactly one colon.
            if (!command.ToLower().Contains("~magic"))
            {
                return -1; //wasn't for us
            }

            string ipcamera = getIpCameraAddress();

            try
            {
                string[] commands = command.Split(':');
                if (commands.Count() != 2)
                {
                    return -1;
                }

                string cmd = commands[1];
                int minv = 0;
                int maxv = 0;
                int defaultv = 0;

                switch (cmd.ToLower())
                {
                    case "ip-pan":
                        // With an IP camera, s2 is escaped and sent as the move value; without
                        // one, this command leaves the result at -1.
                        if (ipcamera.Length>0)
                        {
                            //moveleft/moveright/moveup/movedown/zoomin/zoomout
                            axVideoGrabberNET1.SendIPCameraCommand("http://" + ipcamera +
                                "/axis-cgi/com/ptz.cgi?move=" + Uri.EscapeDataString(s2 ?? ""));
                            result = 0;
                        }
                        break;
                    case "getzoomrange":
                        if (ipcamera.Length > 0)
                        {
                            // With an IP camera the zoom range is fixed at 1 to 9999 and l3 is not
                            // set.
                            l1 = 1;
                            l2 = 9999;
                            result = 0;
                        }
                        else
                        {
                            l3 = lastzoom;
                            result = axVideoCapX1.CameraControlGetRange(3, //CamControlZoom
                                ref l1, ref l2, ref defaultv, ref defaultv, ref defaultv);
                        }
                        break;
                    case "setzoomrange":
                        if (ipcamera.Length > 0)
                        {
                            axVideoGrabberNET1.SendIPCameraCommand("http://" + ipcamera +
                                "/axis-cgi/com/ptz.cgi?zoom=" + l1);
                            result = 0;
                        }
                        else
                        {
                            result = axVideoCapX1.CameraControlSet(
                                3, //CamControlZoom
                                l1);
                        }
                        // The zoom value is stored whether it went to the IP camera or to the
                        // local camera control.
                        lastzoom = l1;
                        break;
                    case "getfocusrange":
                        l3 = lastfocus;
                        result = axVideoCapX1.CameraControlGetRange(6, //CamControlFocus
                            ref l1, ref l2, ref defaultv, ref defaultv, ref defaultv);
                        break;
                    case "setfocusrange":
                        result = axVideoCapX1.CameraControlSet(
                            6, //CamControlFocus
                            l1);
                        lastfocus = l1;
                        break;
                    case "getpanrange":
                        l3 = lastpan;
                        result = axVideoCapX1.CameraControlGetRange(0, //CamControlPan
                            ref l1, ref l2, ref defaultv, ref defaultv, ref defaultv);
                        break;
                    case "setpanrange":
                        result = axVideoCapX1.CameraControlSet(
                            0, //CamControlPan
                            l1);
                        lastpan = l1;
                        break;
                    case "gettiltrange":
                        l3 = lasttilt;
                        result = axVideoCapX1.CameraControlGetRange(1, //CamControlTilt
                            ref l1, ref l2, ref defaultv, ref defaultv, ref defaultv);
                        break;
                    case "settiltrange":
                        result = axVideoCapX1.CameraControlSet(
                            1, //CamControlTilt
                            l1);
                        lasttilt = l1;
                        break;

                    case "getexposurerange":
                        l3 = lastexposure;
                        result = axVideoCapX1.CameraControlGetRange(4, //CamControlExposure
                            ref l1, ref l2, ref defaultv, ref defaultv, ref defaultv);
                        break;
                    case "setexposurerange":
                        result = axVideoCapX1.CameraControlSet(
                            4, //CamControlExposure
                            l1);
                        lastexposure = l1;
                        break;

                    // Proc-amp range calls return min and max in l1 and l2. The last two outputs
                    // go into minv and maxv, which are discarded.
                    case "getbrightnessrange":
                        l3 = lastbrightness;
                        result = axVideoCapX1.GetVideoProcAmpValueRange(0, //VidAmpBrightness
                            ref l1, ref l2, ref minv, ref maxv);
                        break;
                    case "setbrightnessrange":
                        axVideoCapX1.SetVideoProcAmp(0, //VidAmpBrightness
                            l1);
                        lastbrightness = l1;
                        break;
                    case "getgammarange":
                        l3 = lastgamma;
                        result = axVideoCapX1.GetVideoProcAmpValueRange(5, //VidAmpGamma
                            ref l1, ref l2, ref minv, ref maxv);
                        break;
                    case "setgammarange":
                        axVideoCapX1.SetVideoProcAmp(5, //VidAmpGamma
                            l1);
                        lastgamma = l1;
                        result = 0;
                        break;
                    case "getcontrastrange":
                        l3 = lastcontrast;
                        result = axVideoCapX1.GetVideoProcAmpValueRange(1, //VidAmpContrast
                            ref l1, ref l2, ref minv, ref maxv);
                        break;
                    case "setcontrastrange":
                        axVideoCapX1.SetVideoProcAmp(1, //VidAmpContrast
                            l1);
                        lastcontrast = l1;
                        result = 0;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Returns null unless the capture control's UseVideoFilter is nonzero, and also when
        /// grabbing throws.
        /// </summary>
        public Image MCAP_GetFrameAsIPic()
        {
            Image result = null;
            try
            {
                if (axVideoCapX1.UseVideoFilter != 0)
                {
                    result = axVideoCapX1.GrabFrame();
                }
            }
            catch (Exception)
            {

            }
            return result;
        }

        /// <summary>
        /// Places the bitmap on overlay slot 0, covering the whole frame at the current video size.
        /// The handle is recorded only if the call does not throw.
        /// </summary>
        public void MCAP_SetBitmapOverlay(int BitmapHandle)
        {
            try
            {
              axVideoCapX1.SetBitmapOverlay(0, 
                  BitmapHandle, //0 to remove
                  0, 0, MCAP_VideoWidth, MCAP_VideoHeight, 
                  MCAP_TransparentColor,
                  MCAP_AlphaLevel); //-1 = binary transparency, 0-255 alphablend level
              MCAP_OverlayImage = (IntPtr)BitmapHandle;
            }
            catch (Exception)
            {
            }
        }

        #endregion


        //events from mcap
        private void axVideoCapX1_CaptureEnd(object sender, EventArgs e)
        {
            // The state must be Idle before subscribers run, so handlers that query it see the
            // capture as ended.
            this.MCAP_CaptureState = MCAP_CAPTURE_STATE.Idle;
            this.OnVideoCaptureEnd();
        }

        private void axVideoCapX1_RecompressCompleted(object sender, EventArgs e)
        {
            OnTrimComplete();
        }

        /// <summary>
        /// Sets progress to 100 only when a handler is subscribed. trimIsActive is always cleared,
        /// which makes later progress callbacks cancel.
        /// </summary>
        protected virtual void OnTrimComplete()
        {
            if (TrimComplete != null)
            {
                EventArgs e = new EventArgs();
                this.MCAP_TrimProgress=100;
                TrimComplete(this, e);
            }
            trimIsActive = false;
        }

        /// <summary>
        /// Each callback can cancel the recompression by setting cancel to 1 and nPercent to 100 on
        /// the event object.
        /// </summary>
        private void axVideoCapX1_RecompressProgress(object sender, _DVideoCapXEvents_RecompressProgressEvent e)
        {
            if (!trimIsActive)
            {
                e.nPercent = 100;
                e.cancel = 1;
                return;
            }

            this.MCAP_TrimProgress = e.nPercent;

            OnTrimProgress();

            // A stall means the same percent is still reported after the deadline, which by
            // default is 120 seconds after it last changed.
            if (e.nPercent == lastnPercent)
            {
                DateTime now = DateTime.Now;
                if (now.CompareTo(hungTrimTime) > 0)
                {
                    MCAP_CancelTrim = true; //prime for cleanup
                }
            }
            else
            {
                lastnPercent = e.nPercent;
                hungTrimTime = DateTime.Now.AddSeconds(TRIMTIMEOUTSECS);
            }

            if (this.MCAP_CancelTrim)
            {
                e.nPercent = 100;
                e.cancel = 1;
                // If cancelling before progress reaches 100, completion is raised here because no
                // normal completion will be reported; the 100 check keeps it from being raised
                // twice.
                if (MCAP_TrimProgress != 100)
                {
                    OnTrimComplete();
                }
            }
        }

        protected virtual void OnTrimProgress()
        {
            if (TrimProgress != null)
            {
                EventArgs e = new EventArgs();
                TrimProgress(this, e);
            }
        }


        #region public methods, for child classes
        public void MCAP_FullScreen()
        {
            axVideoCapX1.PlayerSetFullScreen(1);
        }

        /// <summary>
        /// Sets VCR mode 0 first and applies NewMode only if that succeeded. Returns the last
        /// result, or -1 on failure.
        /// </summary>
        public int MCAP_GetSetVCRMode(int NewMode)
        {
            int result = -1;

            try
            {

                result = axVideoCapX1.VCRSetMode(0);
                if (result != -1)
                {
                    result = axVideoCapX1.VCRSetMode(NewMode);
                }

                return result;

            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Recompresses the source, plus an optional separate audio file, into DestFileName between
        /// startMS and endMS on the hidden control. Progress and completion arrive later through
        /// events.
        /// </summary>
        public void MCAP_TrimFile(string SrcFileName, string SrcAudioFile, string DestFileName,
            int startMS, int endMS)
        {
            double fromMS = startMS;
            double toMS = endMS;

            // Closes any file the trim control may have open as a player before recompressing.
            axVideoCapX2.PlayerClose();

            // Deadline, cancel flag, progress and the active flag are all reset before
            // RecompressEx starts, because progress callbacks read them. An exception from
            // RecompressEx ends the trim and raises the completion event.
            hungTrimTime = DateTime.Now.AddSeconds(TRIMTIMEOUTSECS);

            this.MCAP_CancelTrim = false;

            this.MCAP_TrimProgress = 0;

            trimIsActive = true;

            axVideoCapX2.Visible = true;
            try
            {
                axVideoCapX2.RecompressEx(SrcFileName, SrcAudioFile, DestFileName, fromMS, toMS);
            }
            catch (Exception X)
            {
                OnTrimComplete();
            }

        }

        public void MCAP_SetPreview(bool onOrOff)
        {
            axVideoCapX1.Preview = onOrOff;
        }

        /// <summary>
        /// Copies size, frame counts, dropped frames and captured time from the control's status
        /// into the public fields. Does nothing when not connected, so the previous values remain.
        /// </summary>
        public void MCAP_RefreshCaptureStats()
        {
            if (!axVideoCapX1.Connected)
            {
                return;
            }
            int newW; int newH; int captureFrames; int dropFrames; int capMSecs;
            int newL;
            axVideoCapX1.GetCapStatus(out newW, out newH, out captureFrames, out dropFrames, 
                out capMSecs, out newL);

            MCAP_ActualFramerate = axVideoCapX1.GetActualFrameRate();

            //we can detect changes in video size as the user updates value
            //without notifying us of the change
            MCAP_VideoWidth = newW;
            MCAP_VideoHeight = newH;

            MCAP_NumFrames = captureFrames;

            MCAP_DroppedFrames = dropFrames;

            if (dropFrames > 0)
            {
                MCAP_DroppedFrames = dropFrames;
            }

            MCAP_CapturedMSecs = capMSecs;
        }

        /// <summary>
        /// Returns true only if the source dialog opened without an exception while connected.
        /// </summary>
        public bool MCAP_ShowCamSource()
        {

            if (!axVideoCapX1.Connected)
            {
                return false;
            }

            try
            {
                axVideoCapX1.ShowVideoSourceDlg();
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Reads the frame size from capture status into both the current size fields and origVidW
        /// and origVidH.
        /// </summary>
        private void updateCurrentVideoSize()
        {
            if (!axVideoCapX1.Connected)
            {
                return;
            }
            int newW; int newH; int captureFrames; int dropFrames; int capMSecs;
            int newL;
            axVideoCapX1.GetCapStatus(out newW, out newH, out captureFrames, out dropFrames, 
                out capMSecs, out newL); //get size from CapX

            MCAP_VideoWidth = newW;
            MCAP_VideoHeight = newH;
            origVidW = newW;
            origVidH = newH;

        }

        /// <summary>
        /// After the format dialog, audio preview is muted, preview is turned back on and the
        /// stored size is refreshed, because the dialog can change the resolution.
        /// </summary>
        public bool MCAP_ShowCamFormat()
        {

            if (!axVideoCapX1.Connected)
            {
                return false;
            }

            try
            {
                axVideoCapX1.ShowVideoFormatDlg();
                if (axVideoCapX1.PreviewAudio)
                {
                    axVideoCapX1.SetAudioVolume(0);
                }

                axVideoCapX1.Preview = true; //there seems to be bug where camera goes black

                updateCurrentVideoSize(); //get new size

                return true;
            }
            catch (Exception)
            {
            }

            return false;

        }

        public void showHideLivePreview(bool value)
        {
            if (value)
            {
                axVideoCapX1.Preview = true;
            }
            else
            {
                axVideoCapX1.Preview = false;
            }
        }

        public void MCAP_Close()
        {
            axVideoCapX1.PlayerClose();
        }

        /// <summary>
        /// The grabber flag is checked first, so it overrides the capture control's answer.
        /// </summary>
        public bool MCAP_QueryConnected()
        {
            if (videoGrabberIsConnected)
            {
                return true;
            }
            return axVideoCapX1.Connected;
        }

        public bool MCAP_QueryCapturing()
        {
            if(videoGrabberIsConnected)
            {
                return true;
            }
            return axVideoCapX1.IsCapturing;
        }

        /// <summary>
        /// Integer-rate wrapper; converts to double and forwards unchanged.
        /// </summary>
        public bool MCAP_ConnectCamera(int camIndex, string videoFileName,
            int framesPerSecond, bool captureAudio)
        {
            double fps = framesPerSecond;
            return MCAP_ConnectCameraDouble(camIndex, videoFileName, fps, captureAudio);
        }

        /// <summary>
        /// First stops capture and tears down the existing connection, then connects to camIndex,
        /// reads formats, reapplies the stored video format and flip, and starts preview. A
        /// negative index selects the IP camera URL and becomes -2. Returns false when
        /// videoFileName is empty or any step of the connect throws.
        /// </summary>
        public bool MCAP_ConnectCameraDouble(int camIndex, string videoFileName,
            double framesPerSecond, bool captureAudio)
        {

            try
            {
                // Teardown failures are shown in a message box but do not stop the connect
                // attempt.
                axVideoCapX1.SetHighPriority(true);
                axVideoCapX1.StopCapture();
                MCAP_CaptureState = MCAP_CAPTURE_STATE.Idle;

                axVideoCapX1.Preview = false;
                axVideoCapX1.Connected = false;

                axVideoGrabberNET1.Stop();
                File.Delete(videoGrabberTempFile);
                videoGrabberIsConnected = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + "\n\n" + e.StackTrace, "Exception!");
            }

            MCAP_videoFileName = "";
            // An empty file name returns false after the old connection has already been closed.
            if (videoFileName == "")
            {
                return false;
            }
            try
            {
                // Any existing file at the capture path is removed before capture is set up.
                File.Delete(videoFileName);
            }
            catch (Exception ex)
            {

            }

            MCAP_CaptureAudio = captureAudio;

            #region handle ip cam URL
            axVideoCapX1.CaptureAudio = MCAP_CaptureAudio;
            axVideoGrabberNET1.IPCameraURL = "";

            // IP camera mode passes MCAP_IPCameraURL to both the grabber and the capture control's
            // VideoSourceURL, and keeps the capture control visible.
            if (camIndex < 0)
            {
                camIndex = -2;
                axVideoGrabberNET1.VideoSource = TxVideoSource.vsIPCamera;
                axVideoGrabberNET1.OpenURLAsync = false;
                axVideoGrabberNET1.SetIPCameraSetting(TxIPCameraSetting.icsBufferSize, 2);
                axVideoGrabberNET1.SetIPCameraSetting(TxIPCameraSetting.icsConnectProtocol, 2);
                axVideoGrabberNET1.IPCameraURL = MCAP_IPCameraURL;
                axVideoCapX1.Visible = true;
                axVideoGrabberNET1.Visible = false;
                axVideoCapX1.VideoSourceURL = MCAP_IPCameraURL;
              
            }
            #endregion
            

            try
            {
                axVideoGrabberNET1.Visible = false;
                axVideoCapX1.CapFilename = videoFileName;

                // Filter choice in priority order: embedded drawings need the full filter, an IP
                // camera uses buffer-only, and otherwise the filter is off. A device named with
                // "optitrack" overrides this and forces the full filter on.
                if (MCAP_EmbedDrawings)
                {
                    axVideoCapX1.UseVideoFilter = vcxUseVideoFilterEnum.vcxUseVideoFilterYes;
                }
                else if (_MCAP_BufferLengthSecs > 0 || camIndex < 0) //ip cam
                {
                    axVideoCapX1.UseVideoFilter = vcxUseVideoFilterEnum.vcxUseVideoFilterBufferOnly;
                }
                else
                {
                    axVideoCapX1.UseVideoFilter = vcxUseVideoFilterEnum.vcxUseVideoFilterNo;
                }
                string camname = axVideoCapX1.GetVideoDeviceName(camIndex).ToLower();
                if (camname.Contains("optitrack"))
                {
                    axVideoCapX1.UseVideoFilter = vcxUseVideoFilterEnum.vcxUseVideoFilterYes;
                }

                if (MCAP_UseHWAcceleration)
                {
                    axVideoCapX1.VideoRenderer = vcxVideoRendererEnum.vcxVideoRendererVMR;
                }
                else
                {
                    axVideoCapX1.VideoRenderer = vcxVideoRendererEnum.vcxVideoRendererDefault;
                }
                axVideoCapX1.VideoDeviceIndex = camIndex;
                axVideoCapX1.CaptureRate = (double)framesPerSecond;
                axVideoCapX1.Connected = true;

                // This device name gets one second before settings are queried.
                if (camname.Contains("microsoft lifecam"))
                {
                    Thread.Sleep(1000);  // some cameras need time to init before we can get some items...  Microsoft is one of them...
                }


                // Rebuilds the input, size and audio-input lists and reads the current size; the
                // stored format index is then applied with that size.
                MCAP_DiscoverSettings(0);

                //add this 4/28/2011
                MCAP_SetVideoFormat(MCAP_VideoFormatIndex, MCAP_VideoWidth, MCAP_VideoHeight);

                // Lets pending window messages run before the actual frame size is read back.
                Application.DoEvents();
                //get frame width height
                int width; int height; int captureFrames; int dropFrames; int capMSecs;
                int newL;
                axVideoCapX1.GetCapStatus(out width, out height, out captureFrames, out dropFrames, 
                    out capMSecs, out newL); //get size from CapX

                // The size reported after the format change becomes authoritative, and the mouse
                // scale factors are recomputed from it.
                MCAP_VideoWidth = width;
                MCAP_VideoHeight = height;
                origVidW = width;
                origVidH = height;
                MotionCapture2010_Resize(this, EventArgs.Empty);


                // Preview starts with audio muted and input level 80; recording raises the volume
                // later.
                axVideoCapX1.PreviewAudio = false;
                axVideoCapX1.StretchMode = vcxStretchModeEnum.vcxStretchModeStretch;
                axVideoCapX1.Preview = true;

                axVideoCapX1.SetAudioVolume(0);
                axVideoCapX1.SetAudioInputLevel(80);

                // Runs the flip setter again so the stored flip is applied to the new connection.
                MCAP_FlipVideo = _flipvideo;

                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Closes both capture paths, resets state to Idle, then blocks the calling thread for half
        /// a second.
        /// </summary>
        public void MCAP_DisconnectCamera()
        {
            axVideoCapX1.Connected = false;
            axVideoGrabberNET1.Stop();
            File.Delete(videoGrabberTempFile);
            videoGrabberIsConnected = false;
            MCAP_CaptureState = MCAP_CAPTURE_STATE.Idle;
            Thread.Sleep(500);
        }

        /// <summary>
        /// Returns -1 when not connected. Otherwise returns 1 even if starting failed, so success
        /// shows only as MCAP_CaptureState becoming Recording.
        /// </summary>
        public int MCAP_StartCapture(int timeLimitSecs)
        {
            if (!axVideoCapX1.Connected)
            {
                MCAP_CaptureState = MCAP_CAPTURE_STATE.Idle;
                return -1;
            }

            MCAP_DroppedFrames = 0;

            // A limit of 0 or less records without a time limit.
            axVideoCapX1.CapTimeLimit = timeLimitSecs;
            if (timeLimitSecs > 0)
            {
                axVideoCapX1.CapTimeLimitEnabled = true;
            }
            else
            {
                axVideoCapX1.CapTimeLimitEnabled = false;
            }

            try
            {
                axVideoCapX1.StartCapture();
                axVideoCapX1.SetAudioVolume(80);
                MCAP_CaptureState = MCAP_CAPTURE_STATE.Recording;
            }
            catch (Exception X)
            {
                string err = X.Message;
                // Device index 100 is the "Video Capture Device" audio choice from
                // MCAP_SetAudioDevice, so the error gets a hint about that source.
                if (axVideoCapX1.CaptureAudio && axVideoCapX1.AudioDeviceIndex == 100)
                {
                    err = err + Environment.NewLine + Environment.NewLine + "The selected camera may not provide audio. Try selecting a different audio source or turn off \"Record Audio\".";
                }
                MessageBox.Show(err);
            }

            return 1;
        }

        /// <summary>
        /// Changes the capture target for the next recording and resets the dropped-frame count.
        /// </summary>
        public void MCAP_NewCaptureFile(string newFileName)
        {
            MCAP_DroppedFrames = 0;

            axVideoCapX1.CapFilename = newFileName;

            MCAP_videoFileName = newFileName;
        }

        /// <summary>
        /// Volume goes to 0 while paused and back to 80 on resume; MCAP_VolumeLevel is not touched.
        /// </summary>
        public void MCAP_PauseCapture()
        {
            axVideoCapX1.PauseCapture();
            axVideoCapX1.SetAudioVolume(0);
            MCAP_CaptureState = MCAP_CAPTURE_STATE.Paused;
        }

        public void MCAP_ResumeCapture()
        {
            axVideoCapX1.SetAudioVolume(80);
            axVideoCapX1.ResumeCapture();
            MCAP_CaptureState = MCAP_CAPTURE_STATE.Recording;
        }

        public void MCAP_EndCapture()
        {
            axVideoCapX1.StopCapture();
            axVideoCapX1.SetAudioVolume(0);
            MCAP_CaptureState = MCAP_CAPTURE_STATE.Idle;
        }

        public void MCAP_SetVolume(int volume)
        {
            MCAP_VolumeLevel = volume;
            axVideoCapX1.SetAudioVolume(MCAP_VolumeLevel);
        }

        /// <summary>
        /// Example: a position of 1000 ms with a frame length of 33.3 ms gives frame 30, because
        /// the cast to int truncates.
        /// </summary>
        public double MCAP_GetPos()
        {
            MCAP_CurrentPos = axVideoCapX1.PlayerGetPos();
            if (MCAP_FrameLenMS > 0)
            {
                MCAP_CurrentFrame = (int)(MCAP_CurrentPos / MCAP_FrameLenMS);
            }
            else
            {
                MCAP_CurrentFrame = -1;
            }
            return MCAP_CurrentPos;
        }

        //Note that this sets both AVI & WMV compression! 
        // !VERY IMPORTANT TO SET BEFORE SETFORMAT!
        public void MCAP_SetCompression(int codecIndex)
        {
            // Applies to the hidden trim control. The profile and codec are reset to -1 before the
            // new codec is set, and the audio codec is cleared.
            axVideoCapX2.ProfileIndex = -1; //reset so can set
            axVideoCapX2.VideoCodecIndex = -1;
            axVideoCapX2.VideoCodecIndex = codecIndex;
            axVideoCapX2.AudioCodecIndex = -1;
        }

        /// <summary>
        /// Same reset order as MCAP_SetCompression, but applied to the live capture control.
        /// </summary>
        public void MCAP_SetCameraCompression(int codecIndex)
        {
            axVideoCapX1.ProfileIndex = -1; //reset so can set
            axVideoCapX1.VideoCodecIndex = -1; //need to set video to -1 first
            axVideoCapX1.VideoCodecIndex = codecIndex;
            axVideoCapX1.AudioCodecIndex = -1;
        }

        /// <summary>
        /// True opens the capture control's codec dialog, false the trim control's. Exceptions are
        /// ignored.
        /// </summary>
        public void MCAP_ShowCompressionDialog(bool CameraDialog)
        {
            //Compression //for WMV
            try
            {
                if (CameraDialog)
                {
                    axVideoCapX1.ShowVideoCodecDlg();
                }
                else
                {
                    axVideoCapX2.ShowVideoCodecDlg();
                }
            }
            catch (Exception)
            {
            }
        }

        public void MCAP_SetVideoInputPort(int portIndex)
        {
            axVideoCapX1.VideoInputIndex = portIndex;
        }

        public void MCAP_SetAudioInputPort(int portIndex)
        {
            axVideoCapX1.AudioInputIndex = portIndex;
        }

        /// <summary>
        /// List position 0 turns audio off (-1), position 1 selects the capture device's own audio
        /// (100), and position n of 2 or more selects audio device n - 2. For example, list entry 3
        /// selects audio device 1.
        /// </summary>
        public void MCAP_SetAudioDevice(int deviceIndex)
        {
            if (deviceIndex == 0)
            {
                deviceIndex = -1;
                MCAP_CaptureAudio = false;
                axVideoGrabberNET1.AudioRecording = false;
            }
            else if (deviceIndex == 1)
            {
                deviceIndex = 100;
                MCAP_CaptureAudio = true;
            }
            else
            {
                deviceIndex = deviceIndex - 2;
                MCAP_CaptureAudio = true;
            }
            axVideoCapX1.AudioDeviceIndex = deviceIndex;
        }



        /// <summary>
        /// Stores the index, then applies that list entry's color format and format index only when
        /// its width and height equal the Width and Height given. The given size is always applied
        /// afterwards. Preview is paused around the change and restored.
        /// </summary>
        public void MCAP_SetVideoFormat(int videoFormatListIndex, int Width, int Height)
        {
            MCAP_VideoFormatIndex = videoFormatListIndex;

            bool oldval = axVideoCapX1.Preview;
            axVideoCapX1.Preview = false;

            // With no usable list entry, an IP camera (device index -2) gets color format 15 and
            // other devices get 0.
            if (this.MCAP_VideoFormatList != null &&
                MCAP_VideoFormatList.Count > videoFormatListIndex &&
                videoFormatListIndex >= 0)
            {
                string resstring = this.MCAP_VideoFormatList.ElementAt(videoFormatListIndex);

                // Entries are split on ',' into the size part and the color format, then the size
                // part on 'x'; only its first two numbers are compared.
                string[] sv = resstring.Split(',');

                string[] sv1 = sv[0].Split('x');
                int colorFormat = Convert.ToInt32(sv[1]);

                axVideoCapX1.ColorFormat = colorFormat;
                this.MCAP_ColorFormat = colorFormat;

                // Compared as strings, so a list entry matches only when its width and height text
                // equals the given numbers exactly.
                if (sv1[0].ToString().Equals(Width.ToString()) &&
                   sv1[1].ToString().Equals(Height.ToString()))
                {
                    //YUY2 supported only...
                    axVideoCapX1.SetVideoFormatEx(MCAP_VideoFormatIndex >= 0 ? MCAP_VideoFormatIndex : 0);
                    Width = Convert.ToInt32(sv1[0]);
                    Height = Convert.ToInt32(sv1[1]);
                }
            }
            else
            {
                if (axVideoCapX1.VideoDeviceIndex == -2)
                {
                    MCAP_ColorFormat = axVideoCapX1.ColorFormat = 15;
                }
                else
                {
                    MCAP_ColorFormat = axVideoCapX1.ColorFormat = 0;
                }
            }

            MCAP_VideoWidth = Width;
            MCAP_VideoHeight = Height;
            axVideoCapX1.SetVideoFormat(MCAP_VideoWidth, MCAP_VideoHeight);

            // Restores whatever preview state was active before the call.
            axVideoCapX1.Preview = oldval;
        }

        private void refreshAvailableVideoInputs()
        {
            MCAP_VideoPortsList = new List<string>();
            for (int i = 0; i < axVideoCapX1.GetVideoInputCount(); i++)
            {
                MCAP_VideoPortsList.Add(axVideoCapX1.GetVideoInputName(i));
            }
        }

        /// <summary>
        /// The list is recreated empty first, so it stays empty when not connected or when the caps
        /// query fails.
        /// </summary>
        private void refreshAvailableVideoSizes()
        {
            try
            {
                MCAP_VideoFormatList = new List<string>();
                if (axVideoCapX1.Connected)
                {
                    // Each row of the caps array is one format; columns 0 and 1 are used as width
                    // and height, and column 3 as the color format.
                    int[,] v = (int[,])axVideoCapX1.GetVideoCaps();
                    if (v != null && v.GetLength(0) > 0)
                    {
                        for (int i = 0; i < v.GetLength(0); i++)
                        {
                            MCAP_VideoFormatList.Add(v[i, 0].ToString() + "x" + v[i, 1].ToString()
                                + "x" + v[i, 2].ToString() + "," + v[i, 3].ToString());
                        }
                    }
                }
            }
            catch (Exception s)
            {

            }
        }

        public void MCAP_ReDraw()
        {
        }

        /// <summary>
        /// The argument is ignored. Returns -1 when not connected or on failure, and 0 after all
        /// lists and the current size have been refreshed.
        /// </summary>
        public int MCAP_DiscoverSettings(int NotUsedCamNdx)
        {
            //when an AXCapX is connected to a new camera index then this code runs

            try
            {
                if (!axVideoCapX1.Connected)
                {
                    return -1;
                }

                MCAP_AudioInputList.Clear();
                for (int i = 0; i < axVideoCapX1.GetAudioInputCount(); i++)
                {
                    MCAP_AudioInputList.Add(axVideoCapX1.GetAudioInputName(i));
                }

                axVideoCapX1.PreviewAudio = false;
                axVideoCapX1.StretchMode = vcxStretchModeEnum.vcxStretchModeStretch;

                refreshAvailableVideoInputs();

                refreshAvailableVideoSizes();

                updateCurrentVideoSize();

                return 0;
            }
            catch (Exception u)
            {
            }

            return -1;


        }
        #endregion

        #region support functions
        /// <summary>
        /// Fills Dest from a CRLF-separated string. An index outside the item range clears the
        /// selection.
        /// </summary>
        public void AssignListToComboBox(ComboBox Dest, string CRLFString, int Indx)
        {
            Dest.Items.Clear();

            IList<string> list = CRLFDelimitedStringToIList(CRLFString);
            foreach (string s in list)
            {
                Dest.Items.Add(s);
            }

            if (Indx >= 0 && Indx < Dest.Items.Count)
            {
                Dest.SelectedIndex = Indx;
            }
            else
            {
                Dest.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// A null or empty string gives an empty list. A trailing CRLF adds a final empty entry,
        /// because Regex.Split keeps empty pieces.
        /// </summary>
        private IList<string> CRLFDelimitedStringToIList(string CRLFString)
        {
            IList<string> list = new List<string>();
            if (!string.IsNullOrEmpty(CRLFString))
            {
                string[] s = Regex.Split(CRLFString, "\r\n");
                foreach (string i in s)
                {
                    list.Add(i);
                }
            }
            return list;
        }
        #endregion

        #region component designer generated code
        /// <summary>
        /// Disposes the designer container when disposing; the base class then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each ActiveX child is wrapped in BeginInit and EndInit, so its OcxState from resources
        /// is applied before layout resumes. axVideoCapX1 fills the control, and the other two sit
        /// hidden at fixed positions.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotionCapture2010));
            this.axVideoCapX1 = new AxVIDEOCAPXLib.AxVideoCapX();
            this.axVideoCapX2 = new AxVIDEOCAPXLib.AxVideoCapX();
            this.axVideoGrabberNET1 = new AxVidgrab_NET.AxVideoGrabberNET();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoGrabberNET1)).BeginInit();
            this.SuspendLayout();
            // 
            // axVideoCapX1
            // 
            this.axVideoCapX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axVideoCapX1.Enabled = true;
            this.axVideoCapX1.Location = new System.Drawing.Point(0, 0);
            this.axVideoCapX1.Name = "axVideoCapX1";
            this.axVideoCapX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axVideoCapX1.OcxState")));
            this.axVideoCapX1.Size = new System.Drawing.Size(754, 531);
            this.axVideoCapX1.TabIndex = 0;
            // 
            // axVideoCapX2
            // 
            this.axVideoCapX2.Enabled = true;
            this.axVideoCapX2.Location = new System.Drawing.Point(56, 45);
            this.axVideoCapX2.Name = "axVideoCapX2";
            this.axVideoCapX2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axVideoCapX2.OcxState")));
            this.axVideoCapX2.Size = new System.Drawing.Size(227, 145);
            this.axVideoCapX2.TabIndex = 1;
            this.axVideoCapX2.Visible = false;
            // 
            // axVideoGrabberNET1
            // 
            this.axVideoGrabberNET1.Location = new System.Drawing.Point(324, 46);
            this.axVideoGrabberNET1.Name = "axVideoGrabberNET1";
            this.axVideoGrabberNET1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axVideoGrabberNET1.OcxState")));
            this.axVideoGrabberNET1.Size = new System.Drawing.Size(222, 143);
            this.axVideoGrabberNET1.TabIndex = 2;
            this.axVideoGrabberNET1.Visible = false;
            // 
            // MotionCapture2010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axVideoGrabberNET1);
            this.Controls.Add(this.axVideoCapX2);
            this.Controls.Add(this.axVideoCapX1);
            this.Name = "MotionCapture2010";
            this.Size = new System.Drawing.Size(754, 531);
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoGrabberNET1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
