/*
 * Part of a video player user control that draws the current drawing layer over the playing video,
 * shows the playback time, and lets the user shift a sync point by fixed or continuous steps.
 * paintTheControl renders in one of two ways: it composites the drawing onto a cached copy of the
 * frame in a picture box, or it hands the drawing to the player, and to a connected capture
 * control, as a bitmap overlay. Repaints come at most once per 100 ms unless forced. The step
 * buttons and the jog slider all go through adjustSyncPoint, which moves the SyncPoint slider and
 * then runs its scroll handler.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using VectorSpace;
using MotionPlayer2010;
using MotionCapture2010;

namespace MotionControl
{
	public partial class PlayerControl : System.Windows.Forms.UserControl
    {
        public void paintTheControl(bool forceIt)
        {
            // Nothing is drawn until a video file is loaded.
            if (axMotionPlayer1.MPL_videoFileName == "") return;

            if (forceIt == false)
            {
                // Unforced calls within 100 ms of the last repaint are put off by enabling timer2
                // instead of drawing.
                if (lastCanvasChange.AddMilliseconds(100).CompareTo(DateTime.Now) >= 0)
                {
                    timer2.Enabled = true;
                    return;
                }
            }
            bool usesImageDisplay = usingImageDisplay();

            lastUpdatedFrame = axMotionPlayer1.MPL_CurrentFrame;

            if (usesImageDisplay == true)
            {
                // The decoded frame is cached and fetched again only when the frame number changes
                // or the clip has at most one frame, so repainting the same frame skips decoding.
                if (currentImage == null || axMotionPlayer1.MPL_CurrentFrame != lastImageFrame || axMotionPlayer1.MPL_NumFrames <= 1)
                {
                    Bitmap prev = new Bitmap(axMotionPlayer1.MPL_GetFrameAsIPic());
                    if (currentImage != null) currentImage.Dispose();
                    currentImage = prev;
                    lastImageFrame = axMotionPlayer1.MPL_CurrentFrame;
                }
                Bitmap lastCanvas = (Bitmap)pictureBox1.Image;
                // The drawing goes onto a clone so the cached frame stays clean for the next
                // repaint.
                Bitmap theCanvas = (Bitmap)currentImage.Clone();
                vs.RedrawMyBitmap((Bitmap)theCanvas, false);
                
                pictureBox1.Image = theCanvas;
                // The picture box's old image is disposed only after the new one has replaced it,
                // so the box never shows a disposed bitmap.
                if (lastCanvas != null)
                    lastCanvas.Dispose();
                pictureBox1.BringToFront();
                pictureBox1.Visible = true;

                lastCanvasChange = DateTime.Now;
                return;
            }
            pictureBox1.Visible = false;
            //we want to add it to the video
            IntPtr lastBmp = theBitmap;
            // The GDI bitmap handle is kept in theBitmap and passed as an int to both overlay
            // calls.
            theBitmap = vs.GetBitmap().GetHbitmap();
            int thisBMp = (int)theBitmap;

            try
            {
                axMotionPlayer1.MPL_AlphaLevel = alphaLevel;
                axMotionPlayer1.MPL_SetBitmapOverlay(thisBMp);
                // The capture control gets the same overlay only when it reports a connection and
                // has drawing embedding on.
                if (motionCapture != null && motionCapture.MCAP_QueryConnected())
                    if (motionCapture.MCAP_EmbedDrawings)
                        motionCapture.MCAP_SetBitmapOverlay(thisBMp);

            }
            catch
            {

            }
            // The previous handle is deleted only after the new overlay has been handed over.
            DeleteObject(lastBmp);
            VideoDetails.Invalidate();
            lastCanvasChange = DateTime.Now;
            return;
        }


		public void updateVideoDetails()
		{
            double zzzPos = axMotionPlayer1.MPL_CurrentPos;
            // The position is treated as milliseconds, e.g. 3723456 gives "01h:02m:03s:456ms";
            // Hours leaves out whole days.
            TimeSpan t = TimeSpan.FromMilliseconds(zzzPos);
            string tString = string.Format("{0:D2}h:{1:D2}m:{2:D2}s:{3:D3}ms",
                                    t.Hours,
                                    t.Minutes,
                                    t.Seconds,
                                    t.Milliseconds);
            VideoDetails.Text = tString;
		}


        private bool CameraIsShowing
        {
            get
            {
                if (captureCtl == null) { return false; }
                // The camera counts as showing when its video panel sits in the same container as
                // the player.
                return captureCtl.VideoPanel.Parent == axMotionPlayer1.Parent;                 
            }
        }

        public bool showCameraControlPanel
        {
            get
            {
                return captureCtl.showCamControls;
            }
            set
            {
                captureCtl.showCamControls = value;
            }
        }

		public void showHideCaptureControl(bool showIt)
		{
			// Only showing is handled; a false argument does nothing.
			if (captureCtl == null) { return; }
            if (showIt)
            {
                // The panel is hidden while it is moved and sized over the player, and made
                // visible only once it is in place.
                captureCtl.VideoPanel.Visible = false;
                captureCtl.VideoPanel.Parent = panel6;
                captureCtl.VideoPanel.Dock = DockStyle.None;
                captureCtl.VideoPanel.Location = axMotionPlayer1.Location;
                captureCtl.VideoPanel.Size = axMotionPlayer1.Size;

                
                motionCapture.Visible = true;
                captureCtl.VideoPanel.Visible = true;
                captureCtl.VideoPanel.BringToFront();
                captureCtl.resizePanels();
                ShowHideControls(false);
                BasePanel.BringToFront();

                // When drawings are embedded, the drawing surface takes on the capture video size
                // so that overlay coordinates match the camera frame.
                if (captureCtl.EmbedDrawingsCB.Checked)
                {
                    
                    vs.Resize(new Size(captureCtl.axMotionCapture1.MCAP_VideoWidth, captureCtl.axMotionCapture1.MCAP_VideoHeight));
                    drawingWidth = drawingWidth;
                    vs.Redraw();
                }
            }
		}

        private void ExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Trimming needs a loaded file; OnFileTrim receives its name.
            if (axMotionPlayer1.MPL_videoFileName == "") return;
            OnFileTrim(axMotionPlayer1.MPL_videoFileName);
        }

        private void OverlayControls_Paint(object sender, PaintEventArgs e)
        {
            // Four sliders are stacked at a quarter of the height each, e.g. 200 px gives 50 px at
            // 0, 50, 100 and 150; the first starts below the menu strip, which lies over the panel.
            int sliderHeight = OverlayControls.Height / 4;
            ZoomOverlay.Top = menuStrip1.Bottom;
            ZoomOverlay.Height = sliderHeight;

            VertOverlay.Top = sliderHeight;
            VertOverlay.Height = sliderHeight;

            HorizOverlay.Top = sliderHeight + sliderHeight;
            HorizOverlay.Height = sliderHeight;

            Opacity.Top = sliderHeight + sliderHeight + sliderHeight;
            Opacity.Height = sliderHeight;

        }

		private void QuicktimeHack_Click(object sender, EventArgs e)
		{

            // The overlay is cleared with a zero handle only for .mov files, when raw video is off
            // and this option is checked; a forced repaint follows in every case.
            if (rawVideoToolStripMenuItem.Checked == false && QuicktimeHack.Checked == true && Path.GetExtension(currentVideoFile).ToLower().Equals(".mov"))
			{
				//this is really a test to see if quicktime is giving us image overlays
				axMotionPlayer1.MPL_SetBitmapOverlay(0);
			}
			paintTheControl(true);

		}

		private void internetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			internetToolStripMenuItem.Checked = !internetToolStripMenuItem.Checked;
            if (internetToolStripMenuItem.Checked == true)
            {
                // Close() runs on both branches; when checking, the item is set checked again
                // after it so it ends up checked.
                Close();
                internetToolStripMenuItem.Checked = true;
                WebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
                WebBrowser.Visible = true;
                WebBrowser.BringToFront();
                WebBrowserActive = true;
                // The default URL is loaded only the first time the browser is shown, so later
                // toggles keep whatever page the user had open.
                if (webBrowserShownOnce == false && defaultUrl != null)
                {
                    webBrowserShownOnce = true;
                    WebBrowser.Url = defaultUrl;
                }
            }
            else
            {
                Close();
                
            }
            // A synthetic left-button mouse down at 0,0 is raised on this control after each
            // toggle.
            getAttention();
		}


        private void getAttention()
        {
            this.OnMouseDown(new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1,0,0,0));
        }

        public Bitmap CaptureControl(Control control, int Width, int Height, int startLeft, int startTop)
        {
            
            // Copies a Width by Height region of the control's current screen pixels, starting at
            // startLeft,startTop, into a new bitmap that the caller must dispose.
            Graphics gr1 = control.CreateGraphics();
            try
            {
            
                Bitmap fromScreen = new Bitmap(Width, Height);
                using (Graphics gr2 = Graphics.FromImage(fromScreen))
                {
                    IntPtr hdc1 = gr1.GetHdc();
                    IntPtr hdc2 = gr2.GetHdc();
                    BitBlt(hdc2, 0, 0, Width, Height, hdc1, startLeft, startTop, 13369376); // SRCCOPY
                    // Both device contexts are released before gr2 is disposed and before gr1 is
                    // disposed in the finally block.
                    gr1.ReleaseHdc(hdc1);
                    gr2.ReleaseHdc(hdc2);
                }
                return fromScreen;
            }
            finally
            {
                if (gr1 != null) ((IDisposable)gr1).Dispose();
            }
        }

		private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			
		}
		private void videoDetailsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			videoDetailsToolStripMenuItem.Checked = !videoDetailsToolStripMenuItem.Checked;
			showHideVideoDetails(videoDetailsToolStripMenuItem.Checked);
			
		}

		public void showHideVideoDetails(bool showIt)
		{
			// The timing panel is sized to the details label's height each time, whether it is
			// being shown or hidden.
			VideoTimingPanel.Height = VideoDetails.Height;
			VideoTimingPanel.Visible = showIt;
            ForwardBackPanel.Visible = showIt;
			if (showIt)
			{
                
                // Only when shown is the step panel moved into panel1 and made to fill it; hiding
                // just clears Visible.
                ForwardBackPanel.Parent = panel1;
                ForwardBackPanel.Dock = DockStyle.Fill; 
                ForwardBackPanel.BringToFront();
            }
		}

        private void adjustSyncPoint(int mSecs)
        {
            // The millisecond step is turned into frames, e.g. 10000 ms with 40 ms frames gives
            // 250.
            double secondsPerFrame = mSecs / axMotionPlayer1.MPL_FrameLenMS;
            bool playingCurrently = axMotionPlayer1.MPL_IsPlaying;

            // A step that would pass either end of the slider pins the value to that end rather
            // than throwing.
            if (SyncPoint.Value + secondsPerFrame < SyncPoint.Minimum)
            {
                SyncPoint.Value = SyncPoint.Minimum;
            }
            else if (SyncPoint.Value + secondsPerFrame > SyncPoint.Maximum)
            {
                SyncPoint.Value = SyncPoint.Maximum;
            }
            else
            {
                SyncPoint.Value += (int)Math.Round(secondsPerFrame);
            }
            
            // The scroll handler runs with null arguments to apply the new value, and playback is
            // resumed afterwards if it was running when the call began.
            this.SyncPoint_Scroll(null, null);
            if (playingCurrently)
                axMotionPlayer1.MPL_Play();
        }
       
        /// <summary>
        /// Each button steps by a whole number of seconds expressed in milliseconds: 60, 10 or 1,
        /// backward or forward.
        /// </summary>
        private void Back60_Click(object sender, EventArgs e)
        {
            adjustSyncPoint(60 * -1000);
        }

        private void Back10_Click(object sender, EventArgs e)
        {
            adjustSyncPoint(10 * -1000);
        }

        private void Forward10_Click(object sender, EventArgs e)
        {
            adjustSyncPoint(10 * 1000);
        }

        private void Forward60_Click(object sender, EventArgs e)
        {
            adjustSyncPoint(60 * 1000);
        }

        private void Forward1_Click(object sender, EventArgs e)
        {
            adjustSyncPoint(1000);
        }

        private void Back1_Click(object sender, EventArgs e)
        {
            
            adjustSyncPoint(-1000);
            
        }

        private void ForwardBackMsecs_Scroll(object sender, EventArgs e)
        {
            
        }

        private void ForwardBackMsecs_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the jog slider returns it to centre and stops the repeating step.
            ForwardBackMsecs.Value = 0;
            AutoSlideTimer.Enabled = false;
        }

        private void AutoSlideTimer_Tick(object sender, EventArgs e)
        {
            // Each tick steps 33 ms per slider notch, e.g. 5 notches gives 165 ms every 250 ms
            // tick, 660 ms per second.
            adjustSyncPoint(33 * ForwardBackMsecs.Value);
        }

        private void ForwardBackMsecs_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing the slider sets its range to -10 to 10 and starts ticks every 250 ms, so
            // the further it is pushed from 0 the faster the sync point moves.
            AutoSlideTimer.Interval = 250;
            ForwardBackMsecs.Maximum = 10;
            ForwardBackMsecs.Minimum = -10;
            AutoSlideTimer.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


	}
}
