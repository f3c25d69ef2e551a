using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VIDEOCAPXLib;

namespace MotionPlayer2010
{
    public class MotionPlayer2010 : UserControl
    {
        public string MPL_videoFileName;               // name of file loaded for playing, or "" if no file loaded
        public int MPL_VideoWidth;                     // width of video
        public int MPL_VideoHeight;                    // height of video
        public double MPL_FrameLenMS;                  // length of frame in milliseconds
        public double MPL_FramesPerSecond;             // frames per second for user interface
        public double MPL_CurrentPos;                  // current time position in milliseconds
        public double MPL_TotalLenMS;                  // total video length in milliseconds
        public int MPL_NumFrames;                      // total number of frames (approx, approx)
        public int MPL_CurrentFrame;                   // current frame in play, where 0 is cued to first frame
        public int MPL_VolumeLevel;                    // volume level
        public bool MPL_IsPlaying;                     // player is currently playing unless this is false
        public bool MPL_RawPlayerMode;                 // set to raw video player mode
        private bool _deinterlace;                     // interlace flag, set from properties
        public int MPL_OverlayImage;                   // video overlay image handle
        public int MPL_TransparentColor;               // make this color invisible for video overlay
        public int MPL_AlphaLevel;                     // 1..255 part of image to display in overlay; -1 for all
        List<String> MPL_AudioDevices;                 // save off audio device list in this string list
        List<String> MPL_AudioLineInputs;              // save off audio device list in this string list
        public String MPL_LessonProfile;               // filename of profile for compression
        public int MPL_LessonCompressionProgress;      // percentage complete when compressing a lesson
        // properties

        public bool MPL_DoDeinterlace
        {
            get { return _deinterlace; }
            set
            {
                _deinterlace = value;
                // Reads back through the getter, so the player gets the value just stored.
                axVideoCapX1.UseDeinterlace = MPL_DoDeinterlace ? 
                    vcxUseDeinterlaceEnum.vcxUseDeinterlaceEnabled : 
                    vcxUseDeinterlaceEnum.vcxUseDeinterlaceDisabled;
                // Both mixer layers follow the same setting, but only while an overlay is open,
                // because the layer handles are -1 otherwise.
                if (OverlayExists)
                {
                    axVideoMixerX1.SetDeinterlace(vl1, value ? 1 : 0);
                    axVideoMixerX1.SetDeinterlace(vl2, value ? 1 : 0);
                }
            }
        }

        // video renderer -- set before opening file
        // can be VMR9 or SYSTEMDEFAULT
        VideoRenderer _MPL_VideoRenderer = VideoRenderer.SYSTEMDEFAULT;
        public VideoRenderer MPL_VideoRenderer
        {
            get { return _MPL_VideoRenderer; }
            set
            {
                // Setting the same renderer again does nothing, so the file isn't reopened for no
                // reason.
                if (_MPL_VideoRenderer == value)
                    return;
                // keep track of the open file if not null
                String oldFileName = MPL_videoFileName;
                // Store the new renderer before reopening, because MPL_OpenFile reads this field
                // to pick the renderer. If nothing was ever opened, the name is null and nothing
                // is reopened. After a close it is "", and reopening just closes again and returns
                // 0.
                _MPL_VideoRenderer = value;
                if (oldFileName != null)
                    MPL_OpenFile(oldFileName);
            }
        }

        // playrate property (load it to change playrate)
        double _rate = 30;
        public double MPL_PlayRate
        {
            get { return _rate; }
            set
            {
                _rate = value;
                // client rate is normalized based on 30 fps video
                // this should be done when the movie is opened too
                // scale factor corrects for x1 playback rate = 30fps
                double clientRate = 1;
                if ((MPL_FramesPerSecond > 0) && (value > 0))
                {
                    // Rates are relative to 30 fps and rounded to two decimals. Example: 15 gives
                    // 0.5, 45 gives 1.5, 20 gives 0.67. With no file loaded (fps 0) or a
                    // non-positive value, the rate falls back to 1.
                    double scaleFactor = value / 30.0;
                    clientRate = Math.Round(scaleFactor, 2);
                }
                // always set playback speed 
                axVideoCapX1.PlayerSetRate(clientRate * 1.0);
            }
        }
        //
        // scale mouse x and y for zoomed videos (used internally)
        //
        double ScaleFactorW = 1.0;
        double ScaleFactorH = 1.0;
        public MouseEventArgs scaleMouse(MouseEventArgs e)
        {
            // Rescales coordinates the same way the player's own mouse events are rescaled. The
            // click count is forced to 1 and the wheel delta to 0.
            int NewX = (int)(e.X * ScaleFactorW);
            int NewY = (int)(e.Y * ScaleFactorH);
            MouseEventArgs me;
            me = new MouseEventArgs(
                e.Button, // which button or none, if any, was pressed while mouse was moving 
                1, // always single-clicked
                NewX, // x mouse position in pixels 
                NewY, // y mouse position in pixels 
                0); // ignore mouse wheel
            return me;
        }
        //
        // mouse move event; pass forward alt message sent by video player
        //
        private void axVideoCapX1_MouseMoveEvent(object sender, AxVIDEOCAPXLib._DVideoCapXEvents_MouseMoveEvent e)
        {
            int NewX = (int)(e.x * ScaleFactorW);
            int NewY = (int)(e.y * ScaleFactorH);
            MouseEventArgs me;
            // Button 1 maps to Left and no button maps to None. Every other value is reported as Right.
            me = new MouseEventArgs(e.button == 1 ? MouseButtons.Left : e.button == 0 ? MouseButtons.None : MouseButtons.Right,
                1, // just 1 click
                NewX, // x mouse position in pixels 
                NewY, // y mouse position in pixels 
                0);	// ignore mouse wheel
            this.OnMouseMove(me);
        }
        //
        // mouse down event; pass forward alt message sent by video player
        //
        private void axVideoCapX1_MouseDownEvent(object sender, AxVIDEOCAPXLib._DVideoCapXEvents_MouseDownEvent e)
        {
            int NewX = (int)(e.x * ScaleFactorW);
            int NewY = (int)(e.y * ScaleFactorH);
            MouseEventArgs me;
            me = new MouseEventArgs(e.button == 1 ? MouseButtons.Left : MouseButtons.Right,
                1, // just 1 click
                NewX, // x mouse position in pixels 
                NewY, // y mouse position in pixels 
                0);	// ignore mouse wheel
            this.OnMouseDown(me);
        }
        //
        // mouse up event; pass forward alt message sent by video player
        //
        private void axVideoCapX1_MouseUpEvent(object sender, AxVIDEOCAPXLib._DVideoCapXEvents_MouseUpEvent e)
        {
            int NewX = (int)(e.x * ScaleFactorW);
            int NewY = (int)(e.y * ScaleFactorH);
            MouseEventArgs me;
            me = new MouseEventArgs(e.button == 1 ? MouseButtons.Left : MouseButtons.Right,
                1, // just 1 click
                NewX, // x mouse position in pixels 
                NewY, // y mouse position in pixels 
                0);	// ignore mouse wheel
            this.OnMouseUp(me);
        }

        //
        // fires when the video file reaches its end.
        //
        private void axVideoCapX1_PlayerEnd(object sender, EventArgs e)
        {
            OnVideoEnd();
        }

        public delegate void VideoEndEvent(object sender, EventArgs e);           // event for video end
        public event VideoEndEvent VideoEnd;                                      // video end event
        // call OnVideoEnd to trigger VideoEnd event
        protected virtual void OnVideoEnd()
        {
            if (VideoEnd != null)
            {
                EventArgs e = new EventArgs();
                VideoEnd(this, e);
            }
        }

        public delegate void FileClosedEvent(object sender, EventArgs e);           // event for file close
        public event FileClosedEvent FileClosed;                                      // file closed event
        // call OnFileClosed to trigger FileClosed event
        protected virtual void OnFileClosed()
        {
            if (FileClosed != null)
            {
                EventArgs e = new EventArgs();
                FileClosed(this, e);
            }
        }

        private void axVideoCapX1_KeyPressEvent(object sender, AxVIDEOCAPXLib._DVideoCapXEvents_KeyPressEvent e)
        {
            // The player's key code is passed on as a character.
            KeyPressEventArgs kp = new KeyPressEventArgs((char)e.keyAscii);
            this.OnKeyPress(kp);
        }

        private void axVideoCapX1_FullscreenLost(object sender, EventArgs e)
        {
            // nothing to do when the player leaves fullscreen
        }

        // constructors
        public MotionPlayer2010()
        {
            InitializeComponent();
            // hide the hidden player until later
            axVideoCapX2.Visible = false;

            // work out scaling factors anytime the control size is changed.
            this.Resize += new EventHandler(MotionPlayer2010_Resize);

            // White becomes invisible in bitmap overlays unless changed.
            MPL_TransparentColor = ColorTranslator.ToWin32(Color.White);
            // -1 shows the whole overlay image (see the field comment).
            MPL_AlphaLevel = -1;
            axVideoCapX1.PreviewAudio = true;
            // -1 leaves the audio device unset.
            axVideoCapX1.AudioDeviceIndex = -1;
            axVideoCapX1.SetAudioVolume(80);

            // attach video player's mouse events
            axVideoCapX1.FullscreenLost += new System.EventHandler(this.axVideoCapX1_FullscreenLost);
            axVideoCapX1.KeyPressEvent += new AxVIDEOCAPXLib._DVideoCapXEvents_KeyPressEventHandler(this.axVideoCapX1_KeyPressEvent);
            axVideoCapX1.MouseDownEvent += new AxVIDEOCAPXLib._DVideoCapXEvents_MouseDownEventHandler(this.axVideoCapX1_MouseDownEvent);
            axVideoCapX1.MouseMoveEvent += new AxVIDEOCAPXLib._DVideoCapXEvents_MouseMoveEventHandler(this.axVideoCapX1_MouseMoveEvent);
            axVideoCapX1.MouseUpEvent += new AxVIDEOCAPXLib._DVideoCapXEvents_MouseUpEventHandler(this.axVideoCapX1_MouseUpEvent);
            axVideoCapX1.PlayerEnd += new EventHandler(this.axVideoCapX1_PlayerEnd);
            axVideoCapX2.RecompressProgress += new AxVIDEOCAPXLib._DVideoCapXEvents_RecompressProgressEventHandler(this.axVideoCapX2_RecompressProgress);
            axVideoCapX2.RecompressCompleted += new EventHandler(this.axVideoCapX2_RecompressCompleted);
            axVideoCapX1.BackColor = System.Drawing.Color.Black;
            axVideoCapX1.BringToFront();
        }

        //
        //  resize event for the overall control.
        //  pass this on to the video player
        //
        private void MotionPlayer2010_Resize(Object sender, EventArgs e)
        {
            // Maps control pixels to video pixels. Example: a 640-pixel-wide video in a
            // 320-pixel-wide control gives 2.0, so a click at x 100 becomes 200.
            ScaleFactorW = (double)(MPL_VideoWidth) / this.Width;
            ScaleFactorH = (double)(MPL_VideoHeight) / this.Height;
        }

        //
        // open file function; input is filename 
        //

        int vl1 = -1;   // video 1
        int vl2 = -1;   // video 2
        int vw1 = -1;   // video width 1
        int vw2 = -1;   // video width 2
        int vh1 = -1;   // video height 1
        int vh2 = -1;   // video height 2


        public int MPL_OpenFile(String videoFileName)
        {                  // new
            int retval = 0;
            MPL_IsPlaying = false;
            // The mixer is torn down before the player closes. This also makes the single player
            // visible again for the new file.
            closeVideoMixer();
            // open video file as specified
            MPL_Close();
            // Passing null only closes the current file.
            if (videoFileName == null)
                return 0;
            pictureBox1.Visible = false;
            axVideoCapX1.SetHighPriority(true);
            axVideoCapX1.UseVideoFilter =
                MPL_RawPlayerMode ?
                vcxUseVideoFilterEnum.vcxUseVideoFilterDisabled :   // for raw only
                vcxUseVideoFilterEnum.vcxUseVideoFilterEnabled;     // for motionplayer

            if (videoFileName == null ||	// invalid file name
                    videoFileName == "" ||		// invalid file name
                    System.IO.File.Exists(videoFileName) == false)
                return retval;			// invalid file

            //
            // choose renderer (to keep MotionPlayer2005 on non VMR9 machines)
            //
            if (_MPL_VideoRenderer == VideoRenderer.SYSTEMDEFAULT)
                axVideoCapX1.VideoRenderer = vcxVideoRendererEnum.vcxVideoRendererSystemDefault;
            else
                axVideoCapX1.VideoRenderer = vcxVideoRendererEnum.vcxVideoRendererVMR9;

            //
            // using decoupled clocks keeps audio and video in sync.
            // if you plane to change playrate, DO NOT ENABLE DEINTERLACE ON VIDEO
            //
            axVideoCapX1.UseDeinterlace =
                MPL_DoDeinterlace ?
                vcxUseDeinterlaceEnum.vcxUseDeinterlaceEnabled :
                vcxUseDeinterlaceEnum.vcxUseDeinterlaceDisabled;

            MPL_CurrentFrame = 0;
            MPL_CurrentPos = 0;

            // start with video volume off, since video opens with audio in preview mode
            // open file then set volume back to normal
            axVideoCapX1.PreviewAudio = true;
            // Muted while opening, then set back to 80 below. That is a fixed level, not
            // MPL_VolumeLevel.
            axVideoCapX1.SetAudioVolume(0);
            // set audio to whichever stream is first (stream zero)
            axVideoCapX1.MasterStream = 0;

            axVideoCapX1.PlayerOpen(videoFileName); // open video file
            // set audio to whichever stream is first (stream zero)
            axVideoCapX1.MasterStream = 0;
            // allow movies to be scaled non proportionately
            axVideoCapX1.StretchMode = vcxStretchModeEnum.vcxStretchModeMax;
            // get total player time in milliseconds
            double playerLenMS = axVideoCapX1.PlayerGetLenMS();
            // get player frame count from codec
            double frameCount = Math.Round(axVideoCapX1.PlayerGetFrameCount(), 0);
            // get ready to get current frame etc.
            axVideoCapX1.PlayerStart();
            axVideoCapX1.PlayerStop();
            axVideoCapX1.PlayerSetPos(0);
            // restore volume to its previous state
            axVideoCapX1.PreviewAudio = true;
            axVideoCapX1.SetAudioVolume(80);
            //
            //  come up with frame count and milliseconds roughly
            //
            if (frameCount > 0 && playerLenMS == 0)	// image file or no time length available
            {
                MPL_FrameLenMS = 33.333333333333333333333333333333;
                MPL_NumFrames = (int)frameCount;
            }
            // When the codec reports more frames than there are milliseconds, the count is taken
            // to be a time. The frame length is then fixed at 33.33 ms. Example: count 12000 with
            // length 10000 ms gives 10000 / 33.33 = 300 frames.
            if (frameCount > playerLenMS && playerLenMS > 0)// frame count is probably actual time in MS
            {   // frame rate guestimate is 33 ms per frame
                MPL_FrameLenMS = 33.333333333333333333333333333333;
                MPL_NumFrames = (int)(playerLenMS / MPL_FrameLenMS);
            }
            else if (frameCount > 0 && playerLenMS > 0)    // frame count is countable frame count
            {   // using frame count is preferred
                MPL_NumFrames = (int)frameCount;
                MPL_FrameLenMS = (playerLenMS / frameCount);
            }
            // some correction to fix frame counts versus length so play bar isn't moved off a little bit
            MPL_TotalLenMS = (MPL_NumFrames > 10 ? MPL_NumFrames - 10 : Math.Max(MPL_NumFrames - 1, 0)) * MPL_FrameLenMS;

            if (MPL_FrameLenMS > 0)
                MPL_FramesPerSecond = 1000.0 / MPL_FrameLenMS;
            else
                MPL_FramesPerSecond = 0.0;
            // The return value is the frame count, and 0 means nothing was opened. A file that
            // opens but yields no count also returns 0.
            retval = MPL_NumFrames;

            // always set playback speed 
            MPL_PlayRate = _rate;

            //
            // set initial position of the screen
            //
            int w = 0;
            int h = 0;
            axVideoCapX1.PlayerGetVideoSize(ref w, ref h);
            // Video size must be stored before the resize handler below, which divides it by the
            // control size.
            MPL_VideoHeight = h;
            MPL_VideoWidth = w;

            MPL_videoFileName = videoFileName;
            Refresh();

            // work out scaling factors anytime the control size is changed.
            MotionPlayer2010_Resize(null, null);

            return retval;
        }



        //
        // close the video playback file
        //
        public void MPL_Close()
        {                            // new
            // first copy and close the picturebox (avoid artifacts)
            System.Windows.Forms.PictureBox newBox = new System.Windows.Forms.PictureBox();
            newBox.Parent = pictureBox1.Parent;
            newBox.Dock = pictureBox1.Dock;
            newBox.Size = pictureBox1.Size;
            newBox.Location = pictureBox1.Location;
            newBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            if (pictureBox1.Image != null)
            {
                pictureBox1.Image.Dispose();
                pictureBox1.Image = null;
            }
            pictureBox1.Dispose();
            pictureBox1 = newBox;

            MPL_IsPlaying = false;                              // stop playing before close please
            // Only "" skips this block. A name that is still null, because nothing was ever
            // opened, goes through the close and also raises FileClosed.
            if (MPL_videoFileName != "")					  // new
            {
                MPL_videoFileName = "";
                axVideoCapX1.PlayerClose();
                // Flipping is reset so the next file opens unmirrored.
                MPL_FlipVideo(0);  // turn back off video flipping
                MPL_FrameLenMS = 0;
                MPL_TotalLenMS = 0;
                MPL_CurrentPos = 0;
                MPL_CurrentFrame = 0;
                MPL_IsPlaying = false;
                MPL_NumFrames = 0;
                MPL_VideoHeight = 0;
                MPL_VideoWidth = 0;
                OnFileClosed();
            }
        }


        //
        // pause player
        //
        public void MPL_Pause()
        {
            try
            {
                // Stops and reads the live position only while playing. The playing flag is
                // cleared in every case, even if the player throws.
                if (MPL_IsPlaying)
                {
                    axVideoCapX1.PlayerStop();
                    //trap error in case file is corrupted and firing an exception
                    MPL_GetPosLive();
                }
            }
            catch
            {
                ;
            }
            MPL_IsPlaying = false;
        }


        //
        // start playback of the clip
        //
        public void MPL_Play()
        {
            axVideoCapX1.PlayerStart();
            MPL_IsPlaying = true;
        }

        //
        // set playback volume (function)
        //
        public void MPL_SetVolume(int volume)
        {
            MPL_VolumeLevel = volume;
            axVideoCapX1.SetAudioVolume(volume);
            axVideoCapX1.SetMasterAudioVolume(4, volume);
            axVideoCapX1.PreviewAudio = true;
        }

        //
        // step one frame function
        //

        //
        // step one frame
        //
        public void MPL_StepOneFrame()
        {
            // A frame length of 0 means no usable file. Stepping, seeking and setting frames do
            // nothing then.
            if (MPL_FrameLenMS <= 0)
                return;
            // pause play (if playing)
            if (MPL_IsPlaying == true)
                MPL_Pause();
            // tweak next current position
            if (MPL_CurrentPos < MPL_TotalLenMS)
            {
                double newPos = MPL_CurrentPos + MPL_FrameLenMS;
                axVideoCapX1.PlayerSetPos(newPos);	// set and display new video frame
                MPL_CurrentPos = newPos;					// keep track of it
                MPL_CurrentFrame++;							// and keep track of the frame #
            }
            // set overlay's position too
            seekVideoMixer();
        }

        //
        // get current frame
        //
        public int MPL_GetFrame()
        {
            return MPL_CurrentFrame;
        }

        //
        // set current frame
        //
        public void MPL_SetFrame(int frameNumber)
        {
            if (MPL_FrameLenMS <= 0)
                return;

            // limit frame to maximum frame count
            if (frameNumber > MPL_NumFrames)
                frameNumber = MPL_NumFrames;

            //stop play
            MPL_Pause();

            MPL_CurrentPos = frameNumber * MPL_FrameLenMS + 0;
            MPL_CurrentFrame = frameNumber;
            axVideoCapX1.PlayerSetPos(MPL_CurrentPos);
            seekVideoMixer();
        }

        //
        // get current position (milliseconds)
        //
        public double MPL_GetPos()
        {
            return MPL_CurrentPos;
        }

        //
        // get live position; 
        //

        // this is needed to get the last accurate position in the video 
        // from the player engine while the video is playing (MPL_IsPlaying==TRUE)
        public double MPL_GetPosLive()
        {
            try
            {
                //
                // unreliable at the end of playback (for tags only)
                //
                double frame = axVideoCapX1.PlayerGetFrame();
                // The reported position is pushed ahead by one frame length before the frame
                // number is derived from it.
                MPL_CurrentPos = axVideoCapX1.PlayerGetPos() + MPL_FrameLenMS;
                // A negative position reading is taken to mean the end of the clip.
                if (MPL_CurrentPos < 0)
                    MPL_CurrentPos = MPL_TotalLenMS;
                // A player frame of 0 means playback wrapped to the start. Position and frame are
                // both reset, whatever time was read.
                if (frame == 0)
                {
                    MPL_CurrentFrame = 0;	// video has gone to beginning; reset it to 0
                    MPL_CurrentPos = 0;
                    return 0;
                }

                // try calculate current frame
                if (MPL_FrameLenMS > 0)
                    MPL_CurrentFrame = (int)(Math.Round(MPL_CurrentPos / MPL_FrameLenMS));
                else
                    MPL_CurrentFrame = -1;
                //
                // end unreliable stuff
                //
            }
            catch
            {
                ;
            }
            return MPL_CurrentPos;
        }

        //
        // set position in milliseconds
        //
        public void MPL_SetPos(double pos)
        {
            if (MPL_FrameLenMS <= 0)
                return;
            // stop video first
            MPL_Pause();
            if (pos > MPL_TotalLenMS)
                pos = MPL_TotalLenMS;

            // Every target is sent to the player: callers such as PlayerControl.SetFrame set
            // MPL_CurrentPos before calling, so no field tells which frame the player shows.
            axVideoCapX1.PlayerSetPos(pos);

            // update internal for internal consistency
            MPL_CurrentPos = pos;
            // Truncates to the frame the position falls in. Example: 1000 ms at 33.33 ms gives
            // frame 30. MPL_GetPosLive rounds instead, so the two can differ by one.
            MPL_CurrentFrame = (int)(pos / MPL_FrameLenMS);
            seekVideoMixer();
        }

        //
        // seek and redraw a specified frame -- deinterlacing
        //
        public void MPL_Redraw()
        {
            // Reapplies the stored deinterlace choice to the player.
            if (MPL_DoDeinterlace)
                axVideoCapX1.UseDeinterlace = vcxUseDeinterlaceEnum.vcxUseDeinterlaceEnabled;
            else
                axVideoCapX1.UseDeinterlace = vcxUseDeinterlaceEnum.vcxUseDeinterlaceDisabled;
        }

        //
        // get current image
        //
        public Image MPL_GetFrameAsIPic()
        {
            Image retval = null;
            // Without an overlay, the frame comes from the player. With one, it comes from the
            // mixer's composite, so the grab includes the blended clip. A failed grab returns
            // null.
            if (OverlayExists == false)
            {
                try
                {
                    retval = axVideoCapX1.GrabFrame();
                }
                catch (Exception) { }
            }
            else
            {
                try
                {
                    retval = axVideoMixerX1.GetBitmap(-1);
                }
                catch (Exception) { }
            }

            return retval;
        }

        //
        // give the focus to the video and kick it into fullscreen playback.
        //
        public void MPL_FullScreen()
        {
            axVideoCapX1.PlayerSetFullScreen(1);
        }

        //
        // set video overlay
        //
        public void MPL_SetBitmapOverlay(int BitmapHandle)
        {
            MPL_OverlayImage = BitmapHandle;
            // The bitmap covers the whole video from the top-left corner. It uses the current
            // transparent colour and alpha level.
            axVideoCapX1.SetBitmapOverlay(0, BitmapHandle, 0, 0,
                MPL_VideoWidth, MPL_VideoHeight, MPL_TransparentColor, MPL_AlphaLevel);

            // needed to display changes, if playback is paused.
            if (!MPL_IsPlaying)
            {
                // Re-seeks only when the current position is more than 33 ms from the end, which
                // avoids flicker from a redundant seek. Single-frame clips are always re-seeked so
                // the overlay shows up.
                double difference = Math.Abs(Math.Round(MPL_CurrentPos, 0) - Math.Round(MPL_TotalLenMS, 0));
                // set this after a large change so that we wont cause excess flicker due to setpos
                if ((difference > 33) || (MPL_NumFrames <= 1))
                    axVideoCapX1.PlayerSetPos(Math.Min(MPL_CurrentPos, MPL_TotalLenMS));

            }
        }

        //
        // play overlaid video on another video source
        //
        public void MPL_Overlay(String FileName)
        {
            // close the video mixer if it is open already
            closeVideoMixer();

            // test to see if we are ready to overlay video
            if (FileName == "" ||
                System.IO.File.Exists(FileName) == false)
                return;

            //
            // open mixer
            //
            axVideoMixerX1.Top = 0;
            axVideoMixerX1.Left = 0;
            axVideoMixerX1.Width = axVideoCapX1.Width;
            axVideoMixerX1.Height = axVideoCapX1.Height;
            axVideoCapX1.Visible = false;
            axVideoMixerX1.Visible = true;

            // this is needed b/c new mixer control takes a 
            // long time to draw with all the new renderer 
            // inits happening all at once
            System.Windows.Forms.Application.DoEvents();
            axVideoMixerX1.Init();
            System.Windows.Forms.Application.DoEvents();
            axVideoMixerX1.MonitorIndex = 0;

            // Set before the layers are added, so the overlay state is already on while they are
            // built.
            OverlayExists = true;
            // Layer 1 is the currently open clip and layer 2 is the overlay. Every later mixer
            // call depends on this order.
            vl1 = axVideoMixerX1.AddVideoLayer(MPL_videoFileName, 0);
            vl2 = axVideoMixerX1.AddVideoLayer(FileName, 0);

            axVideoMixerX1.Run();

            // get video dimensions
            axVideoMixerX1.GetVideoSize(vl1, ref vw1, ref vh1);
            axVideoMixerX1.GetVideoSize(vl2, ref vw2, ref vh2);

            // get duration of second video
            v2Duration = axVideoMixerX1.VLGetDuration(vl2);

            axVideoMixerX1.VLStart(vl1);
            axVideoMixerX1.VLStart(vl2);

            axVideoMixerX1.SetDeinterlace(vl2, MPL_DoDeinterlace ? 1 : 0);
            axVideoMixerX1.SetDeinterlace(vl1, MPL_DoDeinterlace ? 1 : 0);

            // start with videos paused
            axVideoMixerX1.VLPause(vl1);
            axVideoMixerX1.VLPause(vl2);

            // set overlay's default alpha
            axVideoMixerX1.ModifyAlpha(vl2, .5f);

            // try moving the video back to a chosen position
            if (FlipVideo > 0)
            {
                axVideoMixerX1.ModifyPosition(vl1, axVideoCapX1.Width, 0, -axVideoCapX1.Width, axVideoCapX1.Height);
            }
            else
            {
                axVideoMixerX1.ModifyPosition(vl1, 0, 0, axVideoCapX1.Width, axVideoCapX1.Height);
            }
        }

        //
        // adjust position properties of overlay
        //
        public void MPL_AdjustOverlay(int newLeft, int newTop, int newHeight, int newWidth, int newOpacity)
        {
            if (OverlayExists == false)
                return;
            // adjust overlay image (on top) to given position
            axVideoMixerX1.ModifyPosition(vl1, newLeft, newTop, newWidth, newHeight);
            // The overlay layer moves the opposite way to the base layer. The overlay keeps the
            // full control size.
            axVideoMixerX1.ModifyPosition(vl2, -newLeft, -newTop, axVideoCapX1.Width, axVideoCapX1.Height);
            // Opacity is given as a percentage. Example: 40 becomes 0.4.
            axVideoMixerX1.ModifyAlpha(vl2, newOpacity * .01f);
            axVideoMixerX1.VLPause(vl1);
            axVideoMixerX1.VLPause(vl2);
        }

        //
        // seek video mixer
        //
        public void seekVideoMixer()
        {
            // Only syncs while the mixer is showing. Layer 1 follows the player's stored position
            // and stays paused.
            if ((OverlayExists == true) && (axVideoMixerX1.Visible == true))
            {
                axVideoMixerX1.VLSeek(vl1, MPL_CurrentPos);
                axVideoMixerX1.VLPause(vl1);
            }
        }

        //
        // set overlay 2 position  (milliseconds)
        //
        public void MPL_SetOverlay2Pos(double newPos)
        {
            // no overlay, do nothing
            if (OverlayExists == false)
                return;

            // zero length stream, do nothing
            if (axVideoMixerX1.VLGetDuration(vl2) <= 0)
                return;

            // valid position, move the overlay's video position to target
            if (newPos >= 0 && newPos <= v2Duration)
            {
                axVideoMixerX1.VLSeek(vl2, newPos);
                axVideoMixerX1.VLPause(vl2);
            }
        }

        //
        // set overlay 2 frame
        //
        public void MPL_SetOverlay2Frame(int newFrame)
        {
            // no overlay, do nothing
            if (OverlayExists == false)
                return;

            // zero length stream, do nothing
            if (axVideoMixerX1.VLGetDuration(vl2) <= 0)
                return;

            // valid position, move the overlay's video position to target
            double newPos = newFrame;
            // Converts a frame to milliseconds with the overlay clip's average frame length.
            // Example: 10000 ms over 300 frames puts frame 30 at 1000 ms. With a frame count of 0
            // the result is infinite or NaN, and the range check below rejects it.
            newPos *= (v2Duration / axVideoMixerX1.VLGetFrameCount(vl2));
            if (newPos >= 0 && newPos <= v2Duration)
            {
                axVideoMixerX1.VLSeek(vl2, newPos);
                axVideoMixerX1.VLPause(vl2);
            }
        }

        //
        // show or hide filmstrip
        //
        public void MPL_ShowFilmStrip(bool onOrOff)
        {
        }


        //
        // compress lesson into WMV files
        //
        public bool MPL_CompressLesson(String AviFileName, String WmvFileName)
        {
            // set compression profile to use for this file
            axVideoCapX2.VideoCodecIndex = -1;
            axVideoCapX2.AudioCodecIndex = -1;
            axVideoCapX2.VideoCodecQuality = 95;

            // new
            // if profile is not specified, load default profile
            if ((MPL_LessonProfile == null) || (MPL_LessonProfile == ""))
            {
                // The loop does not stop early, so the last profile with this exact name wins. If
                // none matches, ProfileIndex keeps its previous value.
                for (int n = 0; n < axVideoCapX2.GetProfileCount(); ++n)
                {
                    string name = axVideoCapX2.GetProfileName(n);
                    if (name == "Video for broadband NTSC (1500 Kbps total)")
                    {
                        axVideoCapX2.ProfileIndex = n;
                    }
                }
            }
            else
            {
                string s;
                System.IO.StreamReader SR;
                // read in some text, can be utf or not...
                SR = System.IO.File.OpenText(MPL_LessonProfile);
                s = SR.ReadToEnd();
                SR.Close();
                SR.Dispose();
                // An index of -1 tells the control to use the profile text loaded from the file
                // instead of a built-in profile.
                axVideoCapX2.ProfileIndex = -1;
                axVideoCapX2.ProfileData = s;
            }

            // blank text overlay
            axVideoCapX2.SetTextOverlay(0, " ", 0, 0, "Arial", 12, 255, -1);

            // new progress var
            MPL_LessonCompressionProgress = 0;

            // The audio is read from a file with the same name plus ".wav". This returns true
            // right away. Completion and progress arrive later through the events.
            axVideoCapX2.RecompressEx(AviFileName, AviFileName + ".wav", WmvFileName, 0, 1000000);
            return true;
        }


        //
        // recompress finished; pass along an event if the caller wants to monitor when compression is done
        //
        private void axVideoCapX2_RecompressCompleted(object sender, EventArgs e)
        {
            // Progress is forced to 100 on completion, whatever the last progress event reported.
            MPL_LessonCompressionProgress = 100;
            OnLessonComplete();
        }

        //
        // progress made, pass it back through the controller
        //
        private void axVideoCapX2_RecompressProgress(object sender, AxVIDEOCAPXLib._DVideoCapXEvents_RecompressProgressEvent e)
        {
            MPL_LessonCompressionProgress = e.nPercent;
            OnRecompressProgress();
        }

        public delegate void LessonCompressionProgessEvent(object sender, EventArgs e);           // event for lesson progress
        public event LessonCompressionProgessEvent LessonCompressionProgress;                        // new event
        // call OnRecompressProgress to trigger LessonCompressionProgress event
        protected virtual void OnRecompressProgress()
        {
            if (LessonCompressionProgress != null)
            {
                EventArgs e = new EventArgs();
                LessonCompressionProgress(this, e);
            }
        }

        public delegate void LessonCompressionCompleteEvent(object sender, EventArgs e);           // event for lesson complete
        public event LessonCompressionCompleteEvent LessonCompressionComplete;                        // new event
        // call OnLessonComplete to trigger LessonCompressionComplete event
        protected virtual void OnLessonComplete()
        {
            if (LessonCompressionComplete != null)
            {
                EventArgs e = new EventArgs();
                LessonCompressionComplete(this, e);
            }
        }

        //
        // close video mixer
        //
        private void closeVideoMixer()
        {
            // Called even when no overlay is open. The handles are then -1, and they are reset to
            // -1 afterwards in either case.
            axVideoMixerX1.VLClose(vl1);
            axVideoMixerX1.VLClose(vl2);
            axVideoMixerX1.Stop();
            vl1 = -1;
            vl2 = -1;
            OverlayExists = false;
            // Restores the single player view that MPL_Overlay hid.
            axVideoCapX1.Visible = true;
            axVideoMixerX1.Visible = false;
        }

        private bool OverlayExists;         // overlay exists
        double v2Duration;                  // length of overlay file in milliseconds
        int img_frame;

        //
        // flip video function
        //
        int FlipVideo = 0;
        public void MPL_FlipVideo(int flipIt)
        {
            FlipVideo = flipIt;
            if (FlipVideo == 0)
            {
                axVideoCapX1.VideoFlip = 0;     // normal
            }
            else
            {
                // Any non-zero argument mirrors the picture.
                axVideoCapX1.VideoFlip = 101;   // mirrored left to right
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private AxVIDEOMIXERXLib.AxVideoMixerX axVideoMixerX1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private AxVIDEOCAPXLib.AxVideoCapX axVideoCapX1;
        private AxVIDEOCAPXLib.AxVideoCapX axVideoCapX2;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotionPlayer2010));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.axVideoCapX2 = new AxVIDEOCAPXLib.AxVideoCapX();
            this.axVideoCapX1 = new AxVIDEOCAPXLib.AxVideoCapX();
            this.axVideoMixerX1 = new AxVIDEOMIXERXLib.AxVideoMixerX();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoMixerX1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(491, 378);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // axVideoCapX2
            // 
            this.axVideoCapX2.Enabled = true;
            this.axVideoCapX2.Location = new System.Drawing.Point(79, 58);
            this.axVideoCapX2.Name = "axVideoCapX2";
            this.axVideoCapX2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axVideoCapX2.OcxState")));
            this.axVideoCapX2.Size = new System.Drawing.Size(111, 105);
            this.axVideoCapX2.TabIndex = 6;
            // 
            // axVideoCapX1
            // 
            this.axVideoCapX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axVideoCapX1.Enabled = true;
            this.axVideoCapX1.Location = new System.Drawing.Point(0, 0);
            this.axVideoCapX1.Name = "axVideoCapX1";
            this.axVideoCapX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axVideoCapX1.OcxState")));
            this.axVideoCapX1.Size = new System.Drawing.Size(491, 378);
            this.axVideoCapX1.TabIndex = 5;
            // 
            // axVideoMixerX1
            // 
            this.axVideoMixerX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axVideoMixerX1.Enabled = true;
            this.axVideoMixerX1.Location = new System.Drawing.Point(0, 0);
            this.axVideoMixerX1.Name = "axVideoMixerX1";
            this.axVideoMixerX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axVideoMixerX1.OcxState")));
            this.axVideoMixerX1.Size = new System.Drawing.Size(491, 378);
            this.axVideoMixerX1.TabIndex = 1;
            // 
            // MotionPlayer2010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axVideoCapX2);
            this.Controls.Add(this.axVideoCapX1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.axVideoMixerX1);
            this.Name = "MotionPlayer2010";
            this.Size = new System.Drawing.Size(491, 378);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoCapX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axVideoMixerX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The numeric values are fixed. SYSTEMDEFAULT is the initial renderer.
        /// </summary>
        public enum VideoRenderer                  // new
        {
            VMR9 = 0,                           // VMR9mixer renderer (DirectX)
            SYSTEMDEFAULT = 1,                  // system default (e.g. GDI).
        }

    }
}
