/*
 * Wires the control's public events, mouse input, menus, sliders and drag-drop to the video player
 * and the drawing layer vs. Each public event keeps its subscribers in a private handler delegate,
 * and a matching On* method raises it only when that delegate is non-null. Mouse input from the
 * player goes through handleMouseDown, handleMouseMove and handleMouseUp, which raise the public
 * events, forward input to vs, zoom by vertical drags, and take the context menu away while a poly
 * or sine tool is active. Several handlers push lastCanvasChange back one hour to force a canvas
 * rebuild. timer2 is turned off on each press, turned back on after most releases, and its tick
 * calls vs.ProcessEvents.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MotionControl
{
    public partial class PlayerControl : System.Windows.Forms.UserControl
    {
        #region Events
        /// <summary>
        /// Subscribers are stored in showControlsHandler through these accessors. OnShowControls
        /// passes this control as the only argument.
        /// </summary>
        [Description("Fires when the Control Panel is requested."),
         Category("Action")]
        public event ShowControlsEvent ShowControlsEventEvent
        {
            add { showControlsHandler += value; }
            remove { showControlsHandler -= value; }
        }

        protected virtual void OnShowControls()
        {
            if (showControlsHandler != null)
            {
                showControlsHandler(this);
            }
        }

        [Description("Fires when the Strobe menu is requested."),
         Category("Action")]
        public event Strobe StrobeEvent
        {
            add { strobeHandler += value; }
            remove { strobeHandler -= value; }
        }

        protected virtual void OnStrobe()
        {
            if (strobeHandler != null)
            {
                strobeHandler(this);
            }
        }
        [Description("Fires when the Export JPGs menu is requested."),
         Category("Action")]
        public event ExportJPGs ExportJPGsEvent
        {
            add { exportJpgsHandler += value; }
            remove { exportJpgsHandler -= value; }
        }

        protected virtual void OnExportJPGs()
        {
            if (exportJpgsHandler != null)
            {
                exportJpgsHandler(this);
            }
        }

        [Description("Fires when a Mouse button is pressed."),
         Category("Action")]
        public event VideoMouseDown VideoMouseDownEvent
        {
            add { mouseDownHandler += value; }
            remove { mouseDownHandler -= value; }
        }
        protected virtual void OnMouseDown(MouseEventArgs meArgs)
        {
            if (mouseDownHandler != null)
            {
                mouseDownHandler(this, meArgs);
            }
        }
        [Description("Fires when a Mouse button is released."),
         Category("Action")]
        public event VideoMouseUp VideoMouseUpEvent
        {
            add { mouseUpHandler += value; }
            remove { mouseUpHandler -= value; }
        }
        protected virtual void OnMouseUp(MouseEventArgs meArgs)
        {
            if (mouseUpHandler != null)
            {
                mouseUpHandler(this, meArgs);
            }
        }

        /// <summary>
        /// Uses the VideoMouseDown delegate type, so move subscribers share the press signature. It
        /// is raised from realHandleMouseMove.
        /// </summary>
        [Description("Fires when the Mouse is moved."),
         Category("Action")]
        public event VideoMouseDown VideoMouseMoveEvent
        {
            add { mouseMoveHandler += value; }
            remove { mouseMoveHandler -= value; }
        }
        protected virtual void OnMouseMove(MouseEventArgs meArgs)
        {
            if (mouseMoveHandler != null)
            {
                mouseMoveHandler(this, meArgs);
            }
        }

        /// <summary>
        /// This is raised from axMotionPlayer1_MouseUp when two releases come within 200 ms, not
        /// from a WinForms double-click event.
        /// </summary>
        [Description("Fires when a Mouse button is double clicked."),
         Category("Action")]
        public event VideoMouseDoubleClick VideoMouseDoubleClickEvent
        {
            add { doubleClickHandler += value; }
            remove { doubleClickHandler -= value; }
        }
        protected virtual void OnMouseDoubleClick()
        {
            if (doubleClickHandler != null)
            {
                doubleClickHandler(this);
            }
        }

        [Description("Fires when the Select button is needed."),
         Category("Action")]
        public event MenuSelected MenuSelectedEvent
        {
            add { menuSelectedHandler += value; }
            remove { menuSelectedHandler -= value; }
        }
        /// <summary>
        /// The clicked menu item goes to subscribers as the second argument, after this control.
        /// </summary>
        protected virtual void OnMenuSelected(ToolStripMenuItem sender)
        {
            if (menuSelectedHandler != null)
            {
                menuSelectedHandler(this, sender);
            }
        }
        [Description("Fires when a Menu item is clicked."),
        Category("Action")]
        public event NeedSelectTool NeedSelectToolEvent
        {
            add { needSelectToolHandler += value; }
            remove { needSelectToolHandler -= value; }
        }
        /// <summary>
        /// configureDistanceMeasurementToolStripMenuItem_Click raises this when the selected shape
        /// is not a line.
        /// </summary>
        protected virtual void OnNeedSelect()
        {
            if (needSelectToolHandler != null)
            {
                needSelectToolHandler(this);
            }
        }

        [Description("Fires when the Microplayer workspace is clicked."),
        Category("Action")]
        public event MicroplayerSelected MicroplayerSelectedEvent
        {
            add { microplayerSelectedHandler += value; }
            remove { microplayerSelectedHandler -= value; }
        }
        /// <summary>
        /// handleMouseDown raises this on every left-button press, just before the press is passed
        /// to vs.
        /// </summary>
        protected virtual void OnMicroplayerSelected()
        {
            if (microplayerSelectedHandler != null)
            {
                microplayerSelectedHandler(this);
            }
        }

        #endregion
        /// <summary>
        /// Shared Click handler for the items in lineWidth. Only the clicked item stays checked,
        /// and its Text is parsed as the width; Convert.ToInt32 throws on non-numeric text. For
        /// example, clicking item "3" sets drawingWidth to 3, calls vs.SetLineWidth(3f) and then
        /// redraws.
        /// </summary>
        private void SetLineWidth(object sender, EventArgs e)
        {
            foreach(ToolStripMenuItem item in lineWidth)
            {
                item.Checked = item == sender;
            }
            ToolStripMenuItem thisone = (ToolStripMenuItem)sender;

            drawingWidth = Convert.ToInt32(thisone.Text);
            vs.SetLineWidth((float)drawingWidth);

            updateCameraDisplay();
        }

        /// <summary>
        /// When no video is loaded, nothing happens.
        /// </summary>
        private void trimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (axMotionPlayer1.MPL_videoFileName == "")
                return;

            OnFileTrim(axMotionPlayer1.MPL_videoFileName);
        }

        private void axMotionCapture1_TrimComplete(object sender, EventArgs e)
        {
            progressBar1.Visible = false;
            System.Threading.Thread.Sleep(2000);

            // if a trim actually took place, the original file has been clobbered
            if (System.IO.File.Exists(origfile))
            {
                // Runs only when origfile exists. It deletes trimfile, reports origfile as
                // modified, then reopens it.
                System.IO.File.Delete(trimfile);
                OnFileModified(origfile);
                OpenFile(origfile);
            }

            // The cursor and Enabled are restored whether or not a trim took place.
            Cursor = Cursors.Arrow;
            Enabled = true;
        }

        /// <summary>
        /// A progress of 0 is treated as unknown: the bar moves up one step and wraps to 0 at
        /// Maximum. For example, with Maximum 100 and Value 100 it goes to 0. Any other value is
        /// shown as given.
        /// </summary>
        private void axMotionCapture1_TrimProgress(object sender, EventArgs e)
        {
            MotionCapture2010.MotionCapture2010 thisOne = (MotionCapture2010.MotionCapture2010)sender;
            int progress = thisOne.MCAP_TrimProgress;

            if (progress == 0)
            {
                if (progressBar1.Value == progressBar1.Maximum)
                    progressBar1.Value = 0;
                else
                    progressBar1.Value += 1;
            }
            else
            {
                progressBar1.Value = progress;
            }
        }

        /// <summary>
        /// 1 maps to Left, 2 maps to Right, and any other value maps to None.
        /// </summary>
        private MouseButtons getMouseButton(short setting)
        {
            switch (setting)
            {
                case 1: return MouseButtons.Left;
                case 2: return MouseButtons.Right;

                default: return MouseButtons.None;
            }
        }

        /// <summary>
        /// Entering these controls shows the controls, while entering panel6 hides them.
        /// </summary>
        private void trackBar3_MouseEnter_1(object sender, EventArgs e)
        {
            ShowHideControls(true);
        }

        private void menuStrip1_MouseEnter(object sender, EventArgs e)
        {
            ShowHideControls(true);
        }

        private void MotionControl_MouseEnter_1(object sender, EventArgs e)
        {
            ShowHideControls(true);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((axMotionPlayer1.MPL_videoFileName == "") || axMotionPlayer1.MPL_videoFileName == null)
                return;
        }

        private void grabPictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnGrabPicture();
        }

        private void MotionSTROBE_Click(object sender, EventArgs e)
        {
            OnStrobe();
        }

        /// <summary>
        /// After the flip flag is set from the checked state, the player is set back to its current
        /// frame so that frame is shown again.
        /// </summary>
        private void flipVideo_Click(object sender, EventArgs e)
        {
            axMotionPlayer1.MPL_FlipVideo(flipVideoToolStripMenuItem.Checked ? 1 : 0);
            int CurrentPos = axMotionPlayer1.MPL_GetFrame();
            axMotionPlayer1.MPL_SetFrame(CurrentPos);
        }

        /// <summary>
        /// Closes and reopens the current file. SyncPoint is read before OpenFile and written back
        /// afterwards, and SyncPoint_Scroll is called with nulls to apply it. With no file name,
        /// the player is just closed.
        /// </summary>
        private void useHWAccelerationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filename = axMotionPlayer1.MPL_videoFileName;
            axMotionPlayer1.MPL_Close();
            if (filename != null && filename != "")
            {
                int originalStart = SyncPoint.Value;
                OpenFile(filename);
                SyncPoint.Value = originalStart;
                SyncPoint_Scroll(null, null);
            }
        }

        /// <summary>
        /// The begin slider jumps to the player's current frame, and processSliders then updates
        /// the sliders.
        /// </summary>
        private void BeginBtn_Click(object sender, EventArgs e)
        {
            trackBar1.Value = axMotionPlayer1.MPL_GetFrame();
            processSliders();
        }

        private void SyncBtn_Click(object sender, EventArgs e)
        {
            SyncPoint.Value = axMotionPlayer1.MPL_GetFrame();
            processSliders();
        }

        /// <summary>
        /// An end before the sync point asks for confirmation. For example, with SyncPoint 120 and
        /// the current frame 80, Cancel changes nothing, while OK resets SyncPoint to its Minimum
        /// before trackBar3 is set to 80.
        /// </summary>
        private void EndBtn_Click(object sender, EventArgs e)
        {
            int here = axMotionPlayer1.MPL_GetFrame();
            if (here < SyncPoint.Value)
            {
                if (MessageBox.Show(Translator.Translate.translate("ResetMomentOfInterest"), Translator.Translate.translate("AdjustMomentOfInterest"), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                SyncPoint.Value = SyncPoint.Minimum;
            }
            trackBar3.Value = here;
            processSliders();
        }

        private void BasePanel_MouseLeave_1(object sender, EventArgs e)
        {
        }

        private void panel6_MouseEnter(object sender, EventArgs e)
        {
            ShowHideControls(false);
        }

        /// <summary>
        /// Searches depth-first and returns the Name of the first focused control found. The search
        /// stops at the first child subtree that reports a match; "nothing" means nothing was
        /// focused.
        /// </summary>
        public String findFocus(Control top)
        {
            String state = "nothing";
            if (top.Focused)
            {
                return top.Name;
            }
            foreach (Control child in top.Controls)
            {
                state = findFocus(child);
                if (!state.Equals("nothing"))
                    break;
            }
            return state;
        }

        private void axMotionPlayer1_MouseDown(object sender, MouseEventArgs e)
        {
            handleMouseDown(e);
        }

        /// <summary>
        /// If the previous release was under 200 ms ago, a double-click is raised. For example,
        /// releases at 0 and 150 ms give one, since 0+200 &gt; 150. The time is updated after every
        /// release, so three quick releases raise two double-clicks.
        /// </summary>
        private void axMotionPlayer1_MouseUp(object sender, MouseEventArgs e)
        {
            handleMouseUp(e);
            if (lastMouseUpTime.AddMilliseconds(200).CompareTo(DateTime.Now) > 0)
            {
                OnMouseDoubleClick();
            }
            lastMouseUpTime = DateTime.Now;
        }

        private void axMotionPlayer1_MouseMove(object sender, MouseEventArgs e)
        {
            handleMouseMove(e);
        }

        public void handleMouseDown(MouseEventArgs e)
        {
            // timer2 stays off from here until handleMouseUp turns it back on.
            timer2.Enabled = false;
            if (e.Button == MouseButtons.Left)
            {
                // Only a left press moves the anchor that the zoom drag in realHandleMouseMove
                // measures from.
                lastMouseX = e.X;
                lastMouseY = e.Y;
            }
            mouseIsDown = true;

            OnMouseDown(e);

            // A right press with the select tool sends both down and up to vs at once and stops.
            // OnMouseDown has already been raised by then.
            if ((currentDrawingTool.ToLower().Equals("select") && e.Button == MouseButtons.Right))
            {
                vs.MouseDown(null, e);
                vs.MouseUp(null, e);    
                return;
            }
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // With a poly or sine tool, the context menu is parked in MasterMenu and cleared, so a
            // right click shows no menu. handleMouseUp restores it on the right release that ends
            // the shape.
            if (this.ContextMenu != null)
            {
                if (currentDrawingTool.ToLower().Contains("poly") || currentDrawingTool.ToLower().Contains("sine"))
                {
                    polyActive = true;
                    MasterMenu = ContextMenu;
                    ContextMenu = null;
                }
            }
            // ensure we rebuild the next canvas (if needed)
            lastCanvasChange = lastCanvasChange.Subtract(new TimeSpan(1, 0, 0));

            OnMicroplayerSelected();
            vs.MouseDown(null, e);
            // Each left press that reaches this point hides the controls.
            ShowHideControls(false);
        }

        public void handleMouseMove(MouseEventArgs e)
        {
            // When called from another thread the handler is marshalled to the UI thread through
            // Invoke.
            if (InvokeRequired)
            {
                // Invoke runs realHandleMouseMove on the UI thread and waits for it to finish.
                d_handleMouseMove realHandler = new d_handleMouseMove(realHandleMouseMove);
                Invoke(realHandler, e);
                return;
            }
            realHandleMouseMove(e);
        }

        /// Forwarding method.
        public void zoomOut()
        {
            ZoomOut_Click(null, null);
        }
        /// Forwarding method.
        public void zoomIn()
        {
            ZoomIn_Click(null, null);
        }

        private void realHandleMouseMove(MouseEventArgs e)
        {
            OnMouseMove(e);
            
            // Exceptions from vs.MouseMove are swallowed, so the zoom and hide steps below still
            // run.
            try
            {
                vs.MouseMove(null, e);
            }
            catch { }

            // If zoom is selected, do a virtual zoom.
            if ( e.Button == MouseButtons.Left && currentDrawingTool.ToLower().Equals("zoom"))
            {
                // rate limit, since we will see many many MouseMove events for a nice smooth drag.
                if (lastZoomTime.AddMilliseconds(100).CompareTo(DateTime.Now) < 0) 
                {
                    // Dragging more than 10 px up from the anchor zooms in, and more than 10 px
                    // down zooms out. The anchor moves only when a step is taken. For example,
                    // with lastMouseY 200 and e.Y 185, the view zooms in and the new anchor is
                    // 185. lastZoomTime resets whenever the 100 ms window has passed.
                    if (e.Y < lastMouseY-10)
                    {
                        lastMouseX = e.X;
                        lastMouseY = e.Y;
                        this.ZoomIn_Click(null, null);
                    }
                    else if (e.Y > lastMouseY+10)
                    {
                        lastMouseX = e.X;
                        lastMouseY = e.Y;
                        this.ZoomOut_Click(null, null);
                    }
                    lastZoomTime = DateTime.Now;
                }
            }
            // FillerPanel becomes visible when hideControlsTimer finishes collapsing, so this
            // hides the controls only while they are shown.
            if (!FillerPanel.Visible)
            {
                ShowHideControls(false);
            }
        }

        public void handleMouseUp(MouseEventArgs e)
        {
            mouseIsDown = false;
            OnMouseUp(e);

            // A right release does nothing more unless a poly or sine shape is in progress.
            if (e.Button == MouseButtons.Right && !polyActive)
            {
                return;
            }

            // The release goes to vs, and then the canvas is forced to rebuild and the control is
            // repainted.
            vs.MouseUp(null, e);
            // ensure next canvas is rebuilt.
            lastCanvasChange = lastCanvasChange.Subtract(new TimeSpan(1, 0, 0));
            paintTheControl(true);

            // A right release ends the poly shape and gives the context menu back.
            if (e.Button == MouseButtons.Right && polyActive)
            {
                polyActive = false;
                ContextMenu = MasterMenu;
                MasterMenu = null;
            }

            timer2.Enabled = true;
        }

        /// <summary>
        /// The player and the picture box shift left by the scroll value. The camera panel follows
        /// only when it shares the player's parent.
        /// </summary>
        private void hScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            axMotionPlayer1.Left = -hScrollBar1.Value;
            pictureBox1.Left = axMotionPlayer1.Left;
            if (captureCtl == null)
                return;
            if (captureCtl.VideoPanel.Parent != null && captureCtl.VideoPanel.Parent == axMotionPlayer1.Parent)
                captureCtl.VideoPanel.Location = axMotionPlayer1.Location;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Looks for the guide next to the executable and opens it with Process.Start. Failures
            // are ignored, and nothing happens when the file is absent.
            string pdfFile = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\UsersGuide.Pdf";

            if (File.Exists(pdfFile))
            {
                try
                {
                    System.Diagnostics.Process.Start(pdfFile);
                }
                catch
                {
                }
            }
        }
        private void overlayMicroPlayer2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnFileOverlay();
        }

        /// <summary>
        /// Each tick shrinks the menu strip by 2 px at a 10 ms interval. For example, a height of
        /// 24 takes ten ticks to reach 4, and the eleventh tick stops the timer and collapses the
        /// panels.
        /// </summary>
        private void hideControlsTimer_Tick(object sender, EventArgs e)
        {
            if (menuStrip1.Height > 4)
            {
                hideControlsTimer.Interval = 10;
                menuStrip1.Height -= 2;
            }
            else
            {
                hideControlsTimer.Enabled = false;
                BasePanel.Height = 3;
                FillerPanel.Visible = true;
                UpDownSlider.Visible = false;

                // Runs only when the menu strip has shrunk to 4 pixels or less; skipped when no
                // capture control is set.
                if (captureCtl != null)
                    captureCtl.showCamControls = false;
            }
        }

        /// <summary>
        /// For file drops the last file in the list is kept; otherwise the text data is used as a
        /// path. Only an existing file reaches OnFileConvert, so a null text result fails
        /// File.Exists and is ignored.
        /// </summary>
        private void Video_DragDrop(object sender, DragEventArgs e)
        {
            String filename = "";

            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach(string file in filenames)
                    filename = file;
            }
            else
            {
                filename = (String)e.Data.GetData(DataFormats.Text);
            }
            if (filename != "" && File.Exists(filename))
                OnFileConvert(filename);
        }

        private void Video_DragEnter(object sender, DragEventArgs e)
        {
            // Move is offered whatever the dragged data is.
            e.Effect = DragDropEffects.Move;
        }

        private void panel6_DragDrop(object sender, DragEventArgs e)
        {
            Video_DragDrop(sender, e);
        }

        private void panel6_DragEnter(object sender, DragEventArgs e)
        {
            Video_DragEnter(sender, e);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnAbout();
        }

        private static string ProgramFilesx86()
        {
            // A 64-bit process, or a 32-bit process with PROCESSOR_ARCHITEW6432 set (WOW64 on
            // 64-bit Windows), gets ProgramFiles(x86). Otherwise it gets ProgramFiles.
            if (8 == IntPtr.Size || (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))))
            {
                return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            }

            return Environment.GetEnvironmentVariable("ProgramFiles");
        }

        private void controlPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In full screen this item leaves full screen instead of raising
            // ShowControlsEventEvent.
            if (FullScreen.Checked)
            {
                exitButton_Click(null, null);
            }
            else
            {
                OnShowControls();
            }
        }

        void doZoom()
        {
            // Reruns the resize handler with null arguments, which is how zoom changes take effect
            // here.
            UserControl1_Resize(null, null);
        }

        /// <summary>
        /// This is the vertical counterpart of hScrollBar1_Scroll. The camera panel moves only
        /// while CameraIsShowing.
        /// </summary>
        private void UpDownSlider_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            axMotionPlayer1.Top = -UpDownSlider.Value;
            pictureBox1.Top = axMotionPlayer1.Top;

            if (captureCtl == null)
                return;

            if (CameraIsShowing)
                captureCtl.VideoPanel.Location = axMotionPlayer1.Location;
        }
        private void ZoomIn_Click(object sender, EventArgs e)
        {
            // The cap is checked before adding, so zoom can pass 3 slightly. For example, 2.95
            // becomes 3.05, and the next click then stops.
            if (zoom >= 3)
                return;

            zoom += 0.1;
            doZoom();
        }
        private void ZoomOut_Click(object sender, EventArgs e)
        {
            // The result is clamped at 1, and at 1 nothing happens. For example, 1.05 drops to
            // 0.95 and is clamped to 1.
            if (zoom > 1)
            {
                zoom -= 0.1;
                if (zoom < 1)
                    zoom = 1;
                doZoom();
            }
        }
        private void ZoomOut_MouseEnter(object sender, EventArgs e)
        {
            ShowHideControls(true);
        }

        private void ZoomIn_MouseEnter(object sender, EventArgs e)
        {
            ShowHideControls(true);
        }

        private void UpDownSlider_MouseEnter(object sender, EventArgs e)
        {
            ShowHideControls(true);
        }

        private void updateLaunchMon()
        {
            // FPS is 1000 divided by the frame length in ms. For example, 33.37 ms gives 29.97,
            // which the "###" format rounds to "30". A zero or negative length clears the text.
            if (axMotionPlayer1.MPL_FrameLenMS > 0)
                textBox1.Text = "Video file reports " + (1000.0 / axMotionPlayer1.MPL_FrameLenMS).ToString("###") + " FPS";
            else
                textBox1.Text = "";
        }

        private void fontSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fontDialog1.Color = vs.TextColor;
            fontDialog1.ShowColor = true;

            // The dialog's font and color are applied after it closes, whichever button closed it.
            fontDialog1.ShowDialog();
            vs.Settings.TextFont = fontDialog1.Font;
            vs.SetTextColor(fontDialog1.Color);
        }

        private void compositeVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // The timer turns itself off, so each enable from handleMouseUp leads to one
            // ProcessEvents call.
            timer2.Enabled = false;
            // rebuild the meta canvases, if needed
            lastCanvasChange = lastCanvasChange.Subtract(new TimeSpan(1, 0, 0));
            vs.ProcessEvents();

        }

        private void configureDistanceMeasurementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!MeasureOK)
            {
                MessageBox.Show(Translator.Translate.translate("FeatureNotIncluded"), "", MessageBoxButtons.OK);
                return;
            }

            // Calibration works only on a selected LineTool. Anything else, including no
            // selection, raises the select request and shows a notice.
            VectorSpace.IEditableShape sel = vs.GetSelectedShape();

            if (!(sel is VectorSpace.LineTool))
            {
                OnNeedSelect();
                MessageBox.Show(Translator.Translate.translate("CalibrateSelectNeeded"), Translator.Translate.translate("CalibrateDistanceMeasurement"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The entered distance and units are applied only when the dialog closes with OK.
            if (cbform.ShowDialog() == DialogResult.OK)
                vs.SetDistanceCalibration(cbform.userDistance, cbform.userUnits);
        }

        private void ExportSeriesOfJPGs_Click(object sender, EventArgs e)
        {
            OnExportJPGs();
        }

        private void EnterFixedDistance_Click(object sender, EventArgs e)
        {
            if (!MeasureOK)
            {
                MessageBox.Show(Translator.Translate.translate("FeatureNotIncluded"), "", MessageBoxButtons.OK);
                return;
            }

            // The value is stored as a float and only when the dialog returns OK.
            if (fdform.ShowDialog() == DialogResult.OK)
                _fixedDistance = (float)fdform.userDistance;
        }

        private void rawVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Raw mode follows the checked state before the current file is reopened. Unlike the
            // acceleration handler, SyncPoint is not restored here.
            axMotionPlayer1.MPL_RawPlayerMode = rawVideoToolStripMenuItem.Checked;
            String filename = axMotionPlayer1.MPL_videoFileName;
            axMotionPlayer1.MPL_Close();
            if (filename != null && filename != "")
            {
                OpenFile(filename);
            }
        }

        public Bitmap getCurrentDrawingBitmap()
        {
            return vs.GetBitmap();
        }

        public bool usingImageDisplay()
        {
            bool usingImage = false;
            if (!CameraIsShowing)
            { 
                // True only when no camera is showing, raw mode is off, QuicktimeHack is checked,
                // the file has a .mov extension in any case, and no video is playing.
                if (!rawVideoToolStripMenuItem.Checked &&
                        QuicktimeHack.Checked && 
                        Path.GetExtension(axMotionPlayer1.MPL_videoFileName).ToLower().Equals(".mov") &&
                        !_videoIsPlaying)
                    usingImage = true;
            }
            return usingImage;
        }
    }
}
