/*
 * Opens a video or still picture in the embedded player and resets the frame sliders, watermark
 * and overlay controls around it. It also handles the overlay adjusters, the grid, full screen,
 * undocking into a separate window, and the control's public events. OpenFile either only raises
 * the convert event, or closes the current file, turns an image into a temporary JPEG-named copy,
 * opens the result, sizes the three trackbars from the frame count and raises the opened event.
 * The sliders trackBar1, SyncPoint and trackBar3 share BeginFrame, EndFrame and SyncValue, and
 * processSliders keeps SyncPoint from falling below trackBar1 and pushes trackBar3 up to it. Full
 * screen and undocking both move this control into a new form and later put it back into its
 * earlier parent.
 */
using System;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;

using VectorSpace;

namespace MotionControl
{
    public partial class PlayerControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Scales each axis by its own ratio, so the result is stretched to about maxWidth by
        /// maxHeight and the aspect ratio is not kept.
        /// </summary>
        public static System.Drawing.Image ScaleImage(System.Drawing.Image image, int maxWidth, int maxHeight)
        {
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;

            var newWidth = (int)(image.Width * ratioX);
            var newHeight = (int)(image.Height * ratioY);
            // Odd sizes are rounded up to the next even number. For example, maxWidth 641 and
            // maxHeight 480 give a 642 by 480 bitmap.
            if (newWidth % 2 != 0) newWidth++;
            if (newHeight % 2 != 0) newHeight++;

            var newImage = new Bitmap(newWidth, newHeight);
            // The whole source is drawn stretched into the new bitmap. The caller owns both
            // images, and the source is not disposed here.
            Graphics.FromImage(newImage).DrawImage(image, 0, 0, newWidth, newHeight);

            return newImage;
        }

        public void OpenFile(string fname)
        {
            // The one-argument overload always takes the asking path, so it only raises
            // FileConvertEvent and never opens the file itself.
            OpenFile(fname, true);
        }

        public void OpenFile(string fname, bool askAboutConverting)
        {
            // When asking, nothing is opened or closed. The path only goes to FileConvertEvent
            // handlers, with zero start and end moments.
            if (askAboutConverting)
            {
                OnFileConvert(fname);
                return;
            }

            // A WillOpenFileEvent handler returning false cancels the open before any player or
            // slider state changes.
            if (!OnWillOpenFile(fname)) return;

            // fn keeps the path as requested, because fname is replaced by a temporary copy for
            // images. fn is what is stored as the player's file name and reported to handlers.
            string fn = fname;
            try
            {
                // Raw mode and the renderer are set from the menu checks before MPL_OpenFile, so
                // the new file uses them.
                axMotionPlayer1.MPL_RawPlayerMode = rawVideoToolStripMenuItem.Checked;

                // The overlay flag is cleared and the current file closed before the next one is
                // opened.
                OverlayOpen = false;
                Close();

                axMotionPlayer1.MPL_VideoRenderer = 
                    useHWAccelerationToolStripMenuItem.Checked ? MotionPlayer2010.MotionPlayer2010.VideoRenderer.VMR9 : 
                                                                 MotionPlayer2010.MotionPlayer2010.VideoRenderer.SYSTEMDEFAULT;

                // The extension is compared in lower case, so ".JPG" or ".Png" also take the image
                // path.
                if (System.IO.Path.GetExtension(fname).ToLower() == ".jpg" ||
                    System.IO.Path.GetExtension(fname).ToLower() == ".bmp" ||
                    System.IO.Path.GetExtension(fname).ToLower() == ".png")
                {
                    // The previous originalImage is released first, so reopening images does not
                    // keep old bitmaps alive.
                    if (originalImage != null)
                    {
                        originalImage.Dispose();
                        originalImage = null;
                    }

                    // The file is copied into memory and its stream closed right afterwards, so
                    // the file on disk is not left locked while the picture is shown.
                    FileStream tmp = new FileStream(fname, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    MemoryStream imgStream = new MemoryStream(new BinaryReader(tmp).ReadBytes((int)tmp.Length));
                    tmp.Close();
                    pictureBox1.Image = System.Drawing.Image.FromStream(imgStream);
                    pictureBox1.Image = checkJpgAndResize(pictureBox1.Image);
                    // GetTempFileName creates an empty file, which is deleted. A ".jpg" is then
                    // appended to its name, any file of that name is deleted, and the image is
                    // saved there, so the player opens a file with a .jpg extension.
                    string NewFileName = Path.GetTempFileName();
                    System.IO.File.Delete(NewFileName);
                    NewFileName += ".jpg";
                    System.IO.File.Delete(NewFileName);
                    pictureBox1.Image.Save(NewFileName);
                    fname = NewFileName;
                }

                // The player stays hidden from here until it has been centred after the open.
                axMotionPlayer1.Visible = false;
                axMotionPlayer1.MPL_OpenFile(fname);

                // The frame length is cached before updateLaunchMon runs.
                frameLenMS = axMotionPlayer1.MPL_FrameLenMS;
                updateLaunchMon();

                // All three sliders are reset to frame 0 before their maximums change, so no old
                // value is left outside the new range.
                trackBar1.Minimum = SyncPoint.Minimum = trackBar3.Minimum = 0;
                trackBar1.Value = SyncPoint.Value = trackBar3.Value = 0;
                BeginFrame = 0;

                // All three share the frame count as maximum. trackBar3 then sits at the last
                // frame, so the range starts as the whole clip from BeginFrame 0 to EndFrame.
                trackBar1.Maximum = SyncPoint.Maximum = trackBar3.Maximum = axMotionPlayer1.MPL_NumFrames;
                EndFrame = trackBar3.Maximum;
                SyncValue = SyncPoint.Value = 0;
                // Any Tag other than "0" makes this player keep a sync offset to the master video.
                // Here it starts as minus the master's begin position.
                if (!Tag.ToString().Equals("0")) _SyncMoment = 0 - masterVideoBeginPos;
                trackBar3.Value = SyncPoint.Maximum;

                double fr;
                // For clips longer than 1,200,000 ms, one small or large step of SyncPoint moves
                // about a second of frames. With a 40 ms frame, fr is 25, so each step is 25
                // frames; shorter clips step one frame.
                if (axMotionPlayer1.MPL_TotalLenMS > 1200000)
                {
                    fr = 1000 / axMotionPlayer1.MPL_FrameLenMS;
                    SyncPoint.SmallChange = SyncPoint.LargeChange = (int)fr;
                }
                else
                {
                    SyncPoint.SmallChange = SyncPoint.LargeChange = 1;
                }

                vs.Resize(new Size(axMotionPlayer1.MPL_VideoWidth, axMotionPlayer1.MPL_VideoHeight));
                drawingWidth = drawingWidth;
                try
                {
                    // The watermark path is rebrandingFolder plus "\Watermark", then "Small" for
                    // videos under 350 pixels high, then ".bmp". A 240-pixel-high video uses
                    // WatermarkSmall.bmp.
                    string windex = rebrandingFolder + "\\Watermark";

                    if (axMotionPlayer1.MPL_VideoHeight < 350)
                    {
                        windex = windex + "Small";
                    }
                    windex = windex + ".bmp";
                    if (File.Exists(windex))
                    {
                        // The previous watermark is disposed before a new one is loaded from the
                        // file.
                        if (WatermarkImg != null)
                            WatermarkImg.Dispose();
                        WatermarkImg = Image.FromFile(windex);
                        // The watermark is aligned to the bottom of the video. With a 480-high
                        // video and a 60-high watermark, ovrPos is 420; a watermark as tall as the
                        // video stays at 0.
                        int ovrPos = 0;
                        if (WatermarkImg.Height < axMotionPlayer1.MPL_VideoHeight)
                            ovrPos = axMotionPlayer1.MPL_VideoHeight - WatermarkImg.Height;
                        // A folder name containing this substring overrides the bottom alignment
                        // with a fixed y of 20.
                        if (rebrandingFolder.ToLower().Contains("velmetec"))
                            ovrPos = 20; // force the 20 y position

                        // The watermark is passed as the overlay bitmap at x 0, then redrawn and
                        // events are processed so it shows at once.
                        vs.Settings.OverlayPosition = new Point(0, ovrPos);
                        vs.Settings.OverlayBitmap = (Bitmap)WatermarkImg;
                        vs.Redraw();
                        vs.ProcessEvents();
                    }
                }
                catch
                {
                    // protect from no watermark found
                }

                // The resize handler runs again so the layout fits the new video size.
                UserControl1_Resize(null, null);
            }
            catch (Exception ex)
            {
                // Any failure while opening is shown with its stack trace. The lines after the try
                // still run, so the player is shown and OpenFileEvent is raised anyway.
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!");
            }
            
            // The tooltip gets fname, which for images is the temporary copy's path, not the path
            // the caller gave.
            toolTip1.SetToolTip(BasePanel1, fname);
            centerVideo();
            // The player's file name is set to the requested path after the open, so getFileInfo
            // and OnFileOverlay report that path rather than a temporary one.
            axMotionPlayer1.MPL_videoFileName = fn;
            axMotionPlayer1.Visible = true;

            // This runs after MPL_videoFileName is set, so handlers can read the new path through
            // getFileInfo.
            OnOpenFile(fn);

            // When full screen is on, its form is brought back to the front after the open.
            if (FullScreen.Checked && fullScreenForm != null)
                fullScreenForm.BringToFront();


        }

        /// <summary>
        /// A non-empty name loads that file as an overlay and shows the overlay controls. An empty
        /// name is also passed to MPL_Overlay, then the overlay flag is cleared and the controls
        /// are hidden.
        /// </summary>
        private void ProcessOverlay(string fname)
        {
            if (fname != "")
            {
                try
                {
                    OverlayOpen = true;
                    axMotionPlayer1.MPL_Overlay(fname);
                    OverlayControls.Visible = true;
                    HorizOverlay.Value = 0;
                    // Offsets may move the overlay by up to one full video size either way. A
                    // 640-wide video gives HorizOverlay a range of -640 to 640, and both offsets
                    // start at 0.
                    HorizOverlay.Maximum = axMotionPlayer1.MPL_VideoWidth;
                    HorizOverlay.Minimum = -axMotionPlayer1.MPL_VideoWidth;
                    VertOverlay.Value = 0;
                    VertOverlay.Maximum = axMotionPlayer1.MPL_VideoHeight;
                    VertOverlay.Minimum = -axMotionPlayer1.MPL_VideoHeight;
                    // Zoom starts at half the width of its range. With a 0 to 20 range that is 10,
                    // which AdjustOverlay turns into half the player size.
                    ZoomOverlay.Value = (ZoomOverlay.Maximum - ZoomOverlay.Minimum) / 2;

                    // The new ranges and values are applied at once, so the overlay does not wait
                    // for the first slider move.
                    AdjustOverlay();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!");
                }
            }
            else
            {
                OverlayOpen = false;
                axMotionPlayer1.MPL_Overlay(fname);
                OverlayControls.Visible = false;
            }
        }

        private void AdjustOverlay()
        {
            // Zoom 0 is raised to 1 so the overlay size is never zero.
            if (ZoomOverlay.Value == 0)
                ZoomOverlay.Value = 1;

            // Each zoom step is 5 percent of the player's size, with height passed before width.
            // With a 480-high player and zoom 10, the height is 480 * 0.5 = 240.
            axMotionPlayer1.MPL_AdjustOverlay(HorizOverlay.Value, VertOverlay.Value, (int)(axMotionPlayer1.Height * (0.05 * ZoomOverlay.Value)), (int)(axMotionPlayer1.Width * (0.05 * ZoomOverlay.Value)), Opacity.Value);
        }

        /// <summary>
        /// Scroll and value-change handlers for the overlay sliders and Opacity all just call
        /// AdjustOverlay, so any change applies position, size and opacity together.
        /// </summary>
        private void ZoomOverlay_Scroll(object sender, EventArgs e)
        {
            AdjustOverlay();
        }

        private void VertOverlay_Scroll(object sender, EventArgs e)
        {
            AdjustOverlay();
        }

        private void HorizOverlay_Scroll(object sender, EventArgs e)
        {
            AdjustOverlay();
        }

        private void processSliders()
        {
            // SyncPoint may not sit before the begin slider, so it is raised to trackBar1's value.
            if (SyncPoint.Value < trackBar1.Value)
                SyncPoint.Value = trackBar1.Value;

            // If SyncPoint passes the end slider, trackBar3 moves up to it. This only happens
            // while SyncPoint is strictly inside trackBar3's range, so at either end trackBar3
            // stays where it is.
            if (SyncPoint.Value > trackBar3.Value)
            {
                if (SyncPoint.Value > trackBar3.Minimum && SyncPoint.Value < trackBar3.Maximum)
                    trackBar3.Value = SyncPoint.Value;
            }

            // The details update and repaint run only when the sync frame really changed, so
            // repeated scroll events on the same frame do nothing.
            if (SyncValue != SyncPoint.Value)
            {
                // For a player whose Tag isn't "0", the offset is the sync frame's time minus the
                // master position. Frame 50 at 40 ms with the master at 1500 gives 2000 - 1500 =
                // 500.
                if (!Tag.ToString().Equals("0")) _SyncMoment = (SyncPoint.Value * axMotionPlayer1.MPL_FrameLenMS) - masterVideoPosition;
                SyncValue = SyncPoint.Value;
                updateVideoDetails();
                paintTheControl(true);
            }
        }

        private void ZoomOverlay_Scroll(object sender, ScrollEventArgs e)
        {
            AdjustOverlay();
        }

        private void HorizOverlay_EditValueChanged(object sender, EventArgs e)
        {
            AdjustOverlay();
        }

        private void trackBarControl2_EditValueChanged(object sender, EventArgs e)
        {
            AdjustOverlay();
        }

        private void VertOverlay_EditValueChanged(object sender, EventArgs e)
        {
            AdjustOverlay();
        }

        public void displayGrid(bool onOrOff, int minimumSpacing, float initialSpacing)
        {
            // The minimum grid size is square, and the same gap is used on both axes.
            vs.Settings.GridMinimumSize = new Size(minimumSpacing, minimumSpacing);
            vs.SetGridVisibility(onOrOff);
            vs.SetGridGapSize(initialSpacing, initialSpacing);
            lastCanvasChange = lastCanvasChange.Subtract(new TimeSpan(1, 0, 0));
            vs.Redraw();
        }

        private void Grid_CheckedChanged(object sender, EventArgs e)
        {
            // The grid cell is a twentieth of the video width, at least 20 pixels, with a gap
            // three times that. A 640-wide video gives 32 and 96; a 320-wide one gives 20 and 60.
            int gsz = axMotionPlayer1.MPL_VideoWidth / 20;
            if (gsz < 20) gsz = 20;
            // The grid is drawn in black, and the drawing colour is put back to currentColor
            // afterwards so later drawings keep the user's colour.
            vs.SetColor(System.Drawing.Color.Black);
            displayGrid(Grid.Checked, gsz, gsz*3);
            vs.SetColor(currentColor);
        }

        private void updateCameraDisplay()
        {
        }

        private void Clear_Click(object sender, EventArgs e)
        {
            ClearAllDrawings();
        }

        private void Deint_CheckedChanged(object sender, EventArgs e)
        {
            Deinterlaced = Deint.Checked;
        }

        private void FullScreen_Click(object sender, EventArgs e)
        {
            // Unchecking Full Screen only ends the full screen form's ShowDialog
            // call in the checked branch, and that branch then restores the control.
            if (!FullScreen.Checked)
            {
                exitButton_Click(null, null);
                return;
            }

            // This local origParent is separate from the origParent field that processDock uses
            // for undocking.
            System.Windows.Forms.Control origParent = this.Parent;
            
            fullScreenForm = new System.Windows.Forms.Form();
            fullScreenForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            fullScreenForm.Shown += new EventHandler(fullScreenForm_Shown);
            // The control is moved into a borderless, maximized modal form. Everything after
            // ShowDialog runs only once that form is closed, and then puts the control back into
            // its original parent.
            this.Parent.Controls.Remove(this);
            fullScreenForm.Controls.Add(this);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BringToFront();
            fullScreenForm.WindowState = FormWindowState.Maximized;
            // The sync frame is saved before the modal dialog and written back after it closes, so
            // the position survives the move between parents.
            int tmp = SyncPoint.Value;
            fullScreenForm.ShowDialog();
            SyncPoint.Value = tmp;
            fullScreenForm.Controls.Remove(this);
            origParent.Controls.Add(this);
            this.BringToFront();
            menuStrip1.BringToFront();
            // The form is disposed, but fullScreenForm still refers to it; exitButton_Click and
            // OpenFile only call methods on it.
            fullScreenForm.Dispose();
            paintTheControl(true);
        }

        private void fullScreenForm_Shown(object sender, EventArgs e)
        {
            // Once the full-screen form is first shown, the player is made visible and the control
            // is repainted inside it.
            axMotionPlayer1.Visible = true;
            paintTheControl(true);
        }

        private void exitButton_Click(object sender, EventArgs e)
        {
            // Closing the form ends the ShowDialog call in FullScreen_Click, which then restores
            // the control.
            if (fullScreenForm != null)
                fullScreenForm.Close();
        }

        private void MotionControl_MouseEnter(object sender, EventArgs e)
        {
            ShowHideControls(true);
        }


        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void processDock(bool dockIt)
        {
            // Undocking runs only while origParent is null, so a second undock request while
            // floating does nothing. Docking runs only while it is set.
            if (!dockIt && origParent == null)
            {

                origParent = this.Parent;

                // The floating form copies the top-level form's icon. Its closing is turned into a
                // dock, and its resizes suspend and resume layout.
                Form newDisp = new Form();
                newDisp.FormClosing += new FormClosingEventHandler(newfrm_FormClosing);
                newDisp.Icon = ((Form)this.TopLevelControl).Icon;
                newDisp.ResizeBegin += new EventHandler(newfrm_ResizeBegin);
                newDisp.ResizeEnd += new EventHandler(newfrm_ResizeEnd);
                // The new form is shown minimized and then moved left by its own width.
                newDisp.WindowState = FormWindowState.Minimized;
                this.Parent = newDisp;
                newDisp.Show();
                newDisp.Left = -newDisp.Width;
                // Only the docking branch raises OnDockChanged; undocking just clears Docked.
                Docked = false;
            }

            if (dockIt && origParent != null)
            {
                Control newDisp = this.Parent;
                // The floating form is hidden and pending messages are processed before the
                // control is moved back to origParent and the form is disposed.
                newDisp.Visible = false;
                Application.DoEvents();
                this.Parent = origParent;
                origParent = null;
                newDisp.Dispose();
                Docked = true;
                OnDockChanged();
            }

        }

        private void newfrm_ResizeEnd(object sender, EventArgs e)
        {
            Form newfrm = (Form)sender;
            // Layout that was suspended when the drag started is resumed, and the resize handler
            // runs once for the final size instead of on every drag step.
            this.ResumeLayout(true);
            UserControl1_Resize(null, null);
            newfrm.ResumeLayout(true);
        }

        private void newfrm_ResizeBegin(object sender, EventArgs e)
        {
            Form newfrm = (Form)sender;
            newfrm.SuspendLayout();
        }

        private void newfrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the floating window docks the control back, and processDock disposes that
            // window. The close itself is cancelled.
            processDock(true);
            e.Cancel = true;
        }

        private void Dock_Click(object sender, EventArgs e)
        {
            processDock(false);
        }


        private void openToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            ProcessOpen();
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            processSliders();
        }

        private void SyncPoint_Scroll(object sender, EventArgs e)
        {
            processSliders();
            // The player seeks to SyncValue after processSliders has clamped it, then sync
            // listeners are notified.
            axMotionPlayer1.MPL_SetFrame(SyncValue);
            onSyncPositionChanged();
        }

        private void trackBar3_Scroll(object sender, EventArgs e)
        {
            processSliders();
        }

        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            AdjustOverlay();
        }

        private void VertOverlay_Scroll_1(object sender, EventArgs e)
        {
            AdjustOverlay();
        }

        private void trackBar2_Scroll_1(object sender, EventArgs e)
        {
            AdjustOverlay();
        }

        private void Opacity_Scroll_1(object sender, EventArgs e)
        {
            AdjustOverlay();
        }

        private void trackBar1_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over a slider seeks the player to that slider's frame, so the begin, sync
            // or end frame is previewed.
            int tmp = trackBar1.Value;
            axMotionPlayer1.MPL_SetFrame(tmp);
        }

        private void SyncPoint_MouseEnter(object sender, EventArgs e)
        {
            int tmp = SyncPoint.Value;
            axMotionPlayer1.MPL_SetFrame(tmp);
        }

        private void trackBar3_MouseEnter(object sender, EventArgs e)
        {
            int tmp = trackBar3.Value;
            axMotionPlayer1.MPL_SetFrame(tmp);
        }

        private void openToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ProcessOpen();
        }

        private void BasePanel_MouseEnter(object sender, EventArgs e)
        {
            ShowHideControls(true);
        }

        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            ShowHideControls(true);
        }

        public PlayControlFileInfoClass getFileInfo()
        {
            PlayControlFileInfoClass info = new PlayControlFileInfoClass();
            info.filename = axMotionPlayer1.MPL_videoFileName;
            // The end moment includes the whole last frame. With BeginFrame 25, EndFrame 99 and 40
            // ms frames, the start is 25 * 40 / 1000 = 1 and the end is 100 * 40 / 1000 = 4.
            info.endMoment = (EndFrame + 1) * axMotionPlayer1.MPL_FrameLenMS / 1000;
            info.startMoment = BeginFrame * axMotionPlayer1.MPL_FrameLenMS / 1000;
            // The frame rate is rounded to the nearest whole number, so 29.97 becomes 30.
            info.frameRate = (int)Math.Round(axMotionPlayer1.MPL_FramesPerSecond);
            return info;
        }

        #region Events
        [Category("Action"),
    Description("Fires when the Grab Picture menu is clicked.")]
        public event GrabPictureRequested GrabPictureEvent
        {
            // Each public event forwards add and remove to a private delegate field. The matching
            // On method raises it only when that field is not null.
            add { grabPictureRequestedHandler += value; }
            remove { grabPictureRequestedHandler -= value; }
        }
        
        // Define a protected virtual method that raises the event (the 
        // methodname usually matches the event name, and starts with On to 
        // make it clear the method raises an event)
        protected virtual void OnGrabPicture()
        {
            if (grabPictureRequestedHandler != null)
            {
                // Raise the event by using the () operator.
                EventArgs e = new EventArgs();
                grabPictureRequestedHandler(this, e);
            }
        }

        [Category("Action"),
    Description("Fires when a file is opened.")]
        public event FileOpened OpenFileEvent
        {
            add { fileOpenedHandler += value; }
            remove { fileOpenedHandler -= value; }
        }

        // Define a protected virtual method that raises the event (the 
        // methodname usually matches the event name, and starts with On to 
        // make it clear the method raises an event)
        protected virtual void OnOpenFile(string filename)
        {
            if (fileOpenedHandler != null)
            {
                // Raise the event by using the () operator.
                EventArgs e = new EventArgs();
                fileOpenedHandler(this, e);
            }
        }

        [Category("Action"),
    Description("Fires when a file is closed.")]
        public event FileClosed FileClosedEvent
        {
            add { fileClosedHandler += value; }
            remove { fileClosedHandler -= value; }
        }

        // Define a protected virtual method that raises the event (the 
        // methodname usually matches the event name, and starts with On to 
        // make it clear the method raises an event)
        protected virtual void OnFileClosed()
        {
            if (fileClosedHandler != null)
            {
                // Raise the event by using the () operator.
                EventArgs e = new EventArgs();
                fileClosedHandler(this, e);
            }
        }

        [Category("Action"),
    Description("Fires when a file is about to be opened.")]
        public event WillOpenFile WillOpenFileEvent
        {
            add { willOpenFileHandler += value; }
            remove { willOpenFileHandler -= value; }
        }

        protected virtual bool OnWillOpenFile(string filename)
        {
            // Any handler can veto the open. With several handlers, a multicast delegate returns
            // only the last handler's result.
            if (willOpenFileHandler != null)
            {
                PlayControlFileInfoClass InfoClass = new PlayControlFileInfoClass();
                InfoClass.filename = filename;
                // Raise the event by using the () operator.                
                return willOpenFileHandler(this, InfoClass);
            }
            // With no subscribers, opening always goes ahead.
            return true;
        }

        [Category("Action"),
    Description("Fires when a file open is requested.")]
        public event FileOpenRequested FileOpenRequestedEvent
        {
            add { fileOpenRequestedHandler += value; }
            remove { fileOpenRequestedHandler -= value; }
        }

        // Define a protected virtual method that raises the event (the 
        // methodname usually matches the event name, and starts with On to 
        // make it clear the method raises an event)
        protected virtual void OnShowOpenFile()
        {
            if (fileOpenRequestedHandler != null)
            {
                // Raise the event by using the () operator.
                EventArgs e = new EventArgs();
                fileOpenRequestedHandler(this, e);
            }
        }

        [Category("Action"),
    Description("Fires when a file close is requested.")]
        public event FileCloseRequested FileCloseRequestedEvent
        {
            add { fileCloseRequestedHandler += value; }
            remove { fileCloseRequestedHandler -= value; }
        }

        // Define a protected virtual method that raises the event (the 
        // methodname usually matches the event name, and starts with On to 
        // make it clear the method raises an event)
        protected virtual void OnCloseFile(string filename)
        {
            if (fileCloseRequestedHandler != null)
            {
                PlayControlFileInfoClass InfoClass = new PlayControlFileInfoClass();
                InfoClass.filename = filename;

                // Raise the event by using the () operator.
                fileCloseRequestedHandler(this, InfoClass);
            }
        }

        [Category("Action"),
    Description("Fires when a file is trimmed.")]
        public event FileModified FileModifiedEvent
        {
            add { fileModifiedHandler += value; }
            remove { fileModifiedHandler -= value; }
        }

        // Define a protected virtual method that raises the event (the 
        // methodname usually matches the event name, and starts with On to 
        // make it clear the method raises an event)
        protected virtual void OnFileModified(string filename)
        {
            if (fileModifiedHandler != null)
            {
                PlayControlFileInfoClass InfoClass = new PlayControlFileInfoClass();
                InfoClass.filename = filename;

                // Raise the event by using the () operator.
                fileModifiedHandler(this, InfoClass);
            }
        }

        [Category("Action"),
    Description("Fires when a file is opened that is not in .AVI format.")]
        public event FileConvertRequest FileConvertEvent
        {
            add { fileConvertRequestHandler += value; }
            remove { fileConvertRequestHandler -= value; }
        }

        protected virtual void OnFileConvert(string filename)
        {
            if (fileConvertRequestHandler != null)
            {
                PlayControlFileInfoClass InfoClass = new PlayControlFileInfoClass();
                InfoClass.filename = filename;
                // Convert requests carry only the path. The start and end are zero and frameRate
                // is left at its default.
                InfoClass.endMoment = 0;
                InfoClass.startMoment = 0;
                // Raise the event by using the () operator.
                fileConvertRequestHandler(this, InfoClass);
            }
        }

        [Category("Action"),
    Description("Fires when a file is being trimmed.")]
        public event FileTrimRequest FileTrimEvent
        {
            add { fileTrimRequestHandler += value; }
            remove { fileTrimRequestHandler -= value; }
        }

        protected virtual void OnFileTrim(string filename)
        {
            if (fileTrimRequestHandler != null)
            {
                PlayControlFileInfoClass InfoClass = new PlayControlFileInfoClass();
                InfoClass.filename = filename;
                // Trim requests use the same frame-to-moment formulas as getFileInfo, so the end
                // again includes the last frame.
                InfoClass.endMoment = (EndFrame + 1) * axMotionPlayer1.MPL_FrameLenMS / 1000;
                InfoClass.startMoment = BeginFrame * axMotionPlayer1.MPL_FrameLenMS / 1000;
                InfoClass.frameRate = (int)Math.Round(axMotionPlayer1.MPL_FramesPerSecond);

                // Raise the event by using the () operator.
                fileTrimRequestHandler(this, InfoClass); 
            }
        }

        [Category("Action"),
    Description("Fires when a request is made to Overlay a video.")]
        public event FileOverlayRequest FileOverlayEvent
        {
            add { fileOverlayRequestHandler += value; }
            remove { fileOverlayRequestHandler -= value; }
        }

        // Define a protected virtual method that raises the event (the 
        // methodname usually matches the event name, and starts with On to 
        // make it clear the method raises an event)
        protected virtual void OnFileOverlay()
        {
            if (fileOverlayRequestHandler != null)
            {
                PlayControlFileInfoClass InfoClass = new PlayControlFileInfoClass();
                // The overlay request carries the current video's path as stored after OpenFile,
                // not the overlay file.
                InfoClass.filename = axMotionPlayer1.MPL_videoFileName;
                fileOverlayRequestHandler(this, InfoClass);
            }
        }

        [Category("Action"),
    Description("Fires when the docked status changes.")]
        public event DockEvent DockEventEvent
        {
            add { dockHandler += value; }
            remove { dockHandler -= value; }
        }
        
        // Define a protected virtual method that raises the event (the 
        // methodname usually matches the event name, and starts with On to 
        // make it clear the method raises an event)
        protected virtual void OnDockChanged()
        {
            if (dockHandler != null)
            {
                // Raise the event by using the () operator.
                EventArgs e = new EventArgs();
                dockHandler(this, e);
            }
        }

        [Category("Action"),
    Description("Fires when About is requested.")]
        public event AboutEvent AboutEventEvent
        {
            add { aboutHandler += value; }
            remove { aboutHandler -= value; }
        }

        protected virtual void OnAbout()
        {
            if (aboutHandler != null)
            {
                // About handlers receive only the sender and no event arguments.
                aboutHandler(this);
            }
        }
        #endregion

    }

}
