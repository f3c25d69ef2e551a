/*
 * Extends the player user control with its context and main menus, drawing-tool selection,
 * translated UI text, seeking, playback, control visibility, layout and image resizing. SetFrame,
 * SetPos and SetPosRelativeToSync all funnel into handleSetMoment, which seeks the player, moves
 * the drawing surface vs to the same moment, refreshes the details and repaints. Positions are in
 * milliseconds and are turned into frames by multiplying or dividing by MPL_FrameLenMS. Several
 * paths use boolean flags (inDigitalZoom, processingVideoEnd, ResizeInProgress) to drop re-entrant
 * calls. Layout depends on zoom and on the video's reported size, and the show/hide logic reads
 * state that the layout code sets.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using Translator;
using VectorSpace;

namespace MotionControl
{
    public partial class PlayerControl : System.Windows.Forms.UserControl
    {

        #region calibration and frame offsets

        /// <summary>
        /// Appends the caller's items to the context menu, creating the menu from them if none
        /// exists, and then appends a Timing submenu and an advanced submenu after them. The
        /// license flag sets both permitEliteFeatures and MeasureOK. Temporal rendering ends up off
        /// in both branches. Without the license, the four timing items are added but disabled.
        /// With it, the fourth item starts unchecked.
        /// </summary>
        public void addToContextMenu(MenuItem[] newMenu,bool HaveEliteLicense)
        {
            if (ContextMenu == null)
            {
                ContextMenu = new ContextMenu(newMenu);
            }
            else
                ContextMenu.MenuItems.AddRange(newMenu);
            permitEliteFeatures = HaveEliteLicense;
            MeasureOK = HaveEliteLicense;
            MenuItem[] contextSubMenu = new MenuItem[]
            {
                new MenuItem(Translate.translate("ShowDrawingAlways"),new EventHandler(ContextMenuClicked)),
                new MenuItem(Translate.translate("ShowDrawingNow"),new EventHandler(ContextMenuClicked)),
                new MenuItem(Translate.translate("HideDrawingNow"),new EventHandler(ContextMenuClicked)),
                new MenuItem(Translate.translate("ShowAllDrawings"),new EventHandler(ContextMenuClicked)) 
            };
            // The fourth timing item ("ShowAllDrawings") is kept in honorTimingsContextMenuItem so
            // other code can read or toggle its check state later.
            MenuItem timingMenuItem = contextSubMenu[3];
            honorTimingsContextMenuItem = timingMenuItem;

            MenuItem[] advancedContextSubMenu = new MenuItem[]
            {
                new MenuItem(Translate.translate("CalibrateDistanceMeasurement"), new EventHandler(configureDistanceMeasurementToolStripMenuItem_Click))
            };

            MenuItem[] advancedMenu = new MenuItem[]
            {
                new MenuItem(Translate.translate("Timing"),contextSubMenu),
                new MenuItem(Translate.translate("advanced"),advancedContextSubMenu)
            };

            if(permitEliteFeatures == false)
            {
                foreach(MenuItem workingSubMenu in contextSubMenu)
                    workingSubMenu.Enabled = false;
                vs.TemporalRendering = false;
            }
            else
            {
                contextSubMenu[3].Checked = false;
                vs.TemporalRendering = false;
            }
            ContextMenu.MenuItems.AddRange(advancedMenu);
        }

        #endregion
        #region Spotlight and porthole
        #endregion
        #region Video Alignment

      
        #endregion
        #region Drawing Tools

        /// <summary>
        /// Returns early when there is no motion-capture control. Otherwise it copies the alpha
        /// level and transparent colour to that control and subscribes to trim, mouse and
        /// digital-zoom events. Mouse events from the capture control go to the same
        /// handleMouseDown/Move/Up handlers that the player's drawing surface uses.
        /// </summary>
        public void initCaptureControl()
        {
            if(motionCapture == null)
                return;
            motionCapture.MCAP_AlphaLevel = _alphaLevel;
            this.axMotionCapture1.TrimComplete += new MotionCapture2010.MotionCapture2010.TrimCompleteEvent(axMotionCapture1_TrimComplete);
            this.axMotionCapture1.TrimProgress += new MotionCapture2010.MotionCapture2010.TrimProgressEvent(axMotionCapture1_TrimProgress);
            motionCapture.MouseDown += new MouseEventHandler(motionCapture_MouseDown);
            motionCapture.MouseMove += new MouseEventHandler(motionCapture_MouseMove);
            motionCapture.MouseUp += new MouseEventHandler(motionCapture_MouseUp);
            // ColorTranslator.ToWin32 turns the managed ClearColor into the integer COLORREF form
            // that the capture control's property takes.
            motionCapture.MCAP_TransparentColor = System.Drawing.ColorTranslator.ToWin32(vs.Settings.ClearColor);
            this.captureCtl.DigitalZoomNeeded += new CaptureControl.CaptureControl.ZoomEvent(captureCtl_DigitalZoomNeeded);
        }
        /// <summary>
        /// Re-entrancy guard for captureCtl_DigitalZoomNeeded. A zoom request that arrives while
        /// zoomIn or zoomOut is still running is ignored.
        /// </summary>
        bool inDigitalZoom = false;
        private void captureCtl_DigitalZoomNeeded(object sender, int zoomAmount)
        {
            if(inDigitalZoom)
                return;
            inDigitalZoom = true;
            // Any positive amount zooms in one step. Zero or a negative amount zooms out. The size
            // of the amount is not used.
            if(zoomAmount > 0)
            {
                zoomIn();
            }
            else
            {
                zoomOut();
            }
            inDigitalZoom = false;
        }
        private void motionCapture_MouseUp(object sender, MouseEventArgs e)
        {
            handleMouseUp(e);
        }
        private void motionCapture_MouseMove(object sender, MouseEventArgs e)
        {
            handleMouseMove(e);
        }
        private void motionCapture_MouseDown(object sender, MouseEventArgs e)
        {
            handleMouseDown(e);
        }
        #endregion
        #region Keydown, and Menu handling
        /// <summary>
        /// Convenience overload that passes -1, so the new item is appended at the end of the
        /// chosen menu.
        /// </summary>
        public void createMenuItem(string whichMenu,string menuText)
        {
            createMenuItem(whichMenu,menuText,-1);
        }
        /// <summary>
        /// Builds a menu item whose click raises OnMenuSelected through genericMenu_Click. The
        /// parent is picked by a case-insensitive name: "file", "view" or "settings". For any other
        /// name the item is created but never attached, so it never appears. An index of -1
        /// appends; any other index inserts at that position.
        /// </summary>
        public void createMenuItem(string whichMenu, string menuText,int index)
        {
            ToolStripMenuItem TSMenu = new ToolStripMenuItem(menuText);
            TSMenu.Click += new EventHandler(genericMenu_Click);
            ToolStripMenuItem parentMenu = null;
            switch(whichMenu.ToLower())
            {
                case "file":
                    parentMenu = FileToolStripMenuItem;
                    break;
                case "view":
                    parentMenu = ViewToolStripMenuItem;
                    break;
                case "settings":
                    parentMenu = settingsToolStripMenuItem;
                    break;
            }
            if(parentMenu != null)
            {
                if(index == -1)
                    parentMenu.DropDownItems.Add(TSMenu);
                else
                    parentMenu.DropDownItems.Insert(index,TSMenu);
            }
        }

private void genericMenu_Click(object sender, EventArgs e)
{
    // The sender is cast to ToolStripMenuItem, so this handler is only meant for items built by
    // createMenuItem.
    OnMenuSelected((ToolStripMenuItem)sender);
}
        #endregion
        #region Misc. Settings

        public void setDrawingHandleSize(SizeF handleSize)
        {
            vs.Settings.HandleSize = handleSize;
        }
        #endregion
        #region Transfer key presses from main form
        public void SendKeys(object sender,KeyPressEventArgs e)
        {
            vs.KeyPress(sender,e);
        }
        #endregion
        #region Redraw upone change in canvas
        private void vs_CanvasChanged()
        {
            paintTheControl(false);
        }
        #endregion
        
        #region Misc. Public Methods
        /// <summary>
        /// Switches the control into its unlicensed state. It sets the distraction flag on the
        /// drawing surface from darkenAlso and redraws, unchecks and disables raw video mode, and
        /// shows the no-license panel. That panel is a full-width band whose top edge sits at the
        /// control's vertical middle and which is brought in front of the video.
        /// </summary>
        public void handleNoLicense(string currentDrawingTool,bool darkenAlso)
        {
            vs.forceDistraction = darkenAlso;
            vs.Redraw();
            rawVideoToolStripMenuItem.Checked = false;
            rawVideoToolStripMenuItem.Enabled = false;
            NoLicensePanel.Visible = true;
            NoLicensePanel.Left = 0;
            NoLicensePanel.Top = Height/2;
            NoLicensePanel.Width = Width;
            NoLicensePanel.BringToFront();
        }

        public void setDrawingColor(Color theColor)
        {
            // The colour is kept in currentColor and also handed to the drawing surface, so both
            // stay in step.
            currentColor = theColor;
            vs.SetColor(theColor);
        }

        /// <summary>
        /// Maps a tool name, case-insensitively, to a drawing-surface tool type. Some names differ
        /// from their types: "angle" gives Measure, "square" gives Rect, "lightmouseleft" gives
        /// LineEndArrow, "target" gives CrossHair and "porthole" gives Portal. Unknown names select
        /// None. currentDrawingTool keeps the string exactly as passed, not lower-cased.
        /// </summary>
        public void setDrawingTool(string theTool)
        {
            currentDrawingTool = theTool;
            switch(theTool.ToLower())
            {
                case "line":
                    vs.SetTool(ToolType.Line);
                    break;
                case "circle":
                    vs.SetTool(ToolType.Circle);
                    break;
                case "angle":
                    vs.SetTool(ToolType.Measure);
                    break;
                case "quickangle":
                    vs.SetTool(ToolType.QuickMeasure);
                    break;
                case "square":
                    vs.SetTool(ToolType.Rect);
                    break;
                case "lightmouseleft":
                    vs.SetTool(ToolType.LineEndArrow);
                    break;
                case "select":
                    vs.SetTool(ToolType.Select);
                    break;
                case "target":
                    vs.SetTool(ToolType.CrossHair);
                    break;
                case "free":
                    vs.SetTool(ToolType.Freehand);
                    break;
                case "porthole":
                    vs.SetTool(ToolType.Portal);
                    break;
                case "spotlight":
                    vs.SetTool(ToolType.Spotlight);
                    break;
                case "polyline":
                    vs.SetTool(ToolType.PolyLine);
                    break;
                case "polycurve":
                    vs.SetTool(ToolType.PolyCurve);
                    break;
                case "polylinearrow":
                    vs.SetTool(ToolType.PolyLineArrow);
                    break;
                case "polycurvearrow":
                    vs.SetTool(ToolType.PolyCurveArrow);
                    break;
                case "text":
                    // Selecting None before Text means the Text tool is always set fresh, even
                    // when it was already the active tool.
                    vs.SetTool(ToolType.None);
                    vs.SetTool(ToolType.Text);
                    break;
                case "ekgleft":
                    // Every EKG and sine variant resets SineFrequency to 5 before choosing its
                    // direction, so a frequency changed earlier does not carry over to a newly
                    // picked wave tool.
                    vs.Settings.SineFrequency = 5;
                    vs.SetTool(ToolType.HeartMonitorLR);
                    break;
                case "ekgright":
                    vs.Settings.SineFrequency = 5;
                    vs.SetTool(ToolType.HeartMonitorRL);
                    break;
                case "ekgup":
                    vs.Settings.SineFrequency = 5;
                    vs.SetTool(ToolType.HeartMonitorTB);
                    break;
                case "ekgdown":
                    vs.Settings.SineFrequency = 5;
                    vs.SetTool(ToolType.HeartMonitorBT);
                    break;
                case "sineleft":
                    vs.Settings.SineFrequency = 5;
                    vs.SetTool(ToolType.SineLR);
                    break;
                case "sineright":
                    vs.Settings.SineFrequency = 5;
                    vs.SetTool(ToolType.SineRL);
                    break;
                case "sineup":
                    vs.Settings.SineFrequency = 5;
                    vs.SetTool(ToolType.SineTB);
                    break;
                case "sinedown":
                    vs.Settings.SineFrequency = 5;
                    vs.SetTool(ToolType.SineBT);
                    break;
                default:
                    vs.SetTool(ToolType.None);
                    break;
             }
            //set the drawing width incase the polyline or polycurve have changed the width of the white-outs
            drawingWidth = drawingWidth;
        }

        public void deleteSelectedItems() { vs.DeleteSelected(); }
        #endregion
        #region Configuration/Language
        /// <summary>
        /// Used for language translations
        /// </summary>
        public void ProcessTranslation()
        {
            fdform = new FixedDistanceForm();
            cbform = new CalibrateForm();
            internetToolStripMenuItem.Text = Translate.translate("Internet");
            NoLicenseLabel.Text = Translate.translate("NoLicenseDetected");
            configureDistanceMeasurementToolStripMenuItem.Text = Translate.translate("CalibrateDistanceMeasurement");
            FileToolStripMenuItem.Text = Translate.translate("file");
            openToolStripMenuItem1.Text = Translate.translate("open");
            overlayMicroPlayer2ToolStripMenuItem.Text = Translate.translate("OverlayOnMicroPlayer1");
            grabPictureToolStripMenuItem.Text = Translate.translate("GrabPicture");
            aboutToolStripMenuItem.Text = Translate.translate("about");
            helpToolStripMenuItem.Text = Translate.translate("Help");
            exitToolStripMenuItem.Text = Translate.translate("Exit");
            ViewToolStripMenuItem.Text = Translate.translate("View");
            Grid.Text = Translate.translate("Grid");
            flipVideoToolStripMenuItem.Text = Translate.translate("FlipVideo");
            FullScreen.Text = Translate.translate("FullScreen");
            AdvancedSettingsMenuItem.Text = Translate.translate("advanced");
            settingsToolStripMenuItem.Text = Translate.translate("Settings");
            lineWidthToolStripMenuItem.Text = Translate.translate("LineWidth");
            Deint.Text = Translate.translate("Deinterlace");
            useHWAccelerationToolStripMenuItem.Text = Translate.translate("HWAcceleration");
            controlPanelToolStripMenuItem.Text = Translate.translate("Controls");
            textBox1.Text = Translate.translate("Remarks");
            fontSettingsToolStripMenuItem.Text = Translate.translate("FontAndColorSettings");
            EnterFixedDistance.Text = Translate.translate("EnterFixedDistance");
            rawVideoToolStripMenuItem.Text = Translate.translate("RawVideoMode");
            QuicktimeHack.Text = Translate.translate("fix_quicktime_jitter");
            ExportToolStripMenuItem.Text = Translate.translate("export");

            toolTip1.SetToolTip(BeginBtn,Translate.translate("SetBeginningMoment"));
            toolTip1.SetToolTip(trackBar1,Translate.translate("TrackBarTip"));
            toolTip1.SetToolTip(SyncBtn,Translate.translate("SyncBtn"));
            toolTip1.SetToolTip(SyncPoint,Translate.translate("SyncSlider"));
            toolTip1.SetToolTip(EndBtn,Translate.translate("EndButton"));
            toolTip1.SetToolTip(ForwardBackMsecs,Translate.translate("DC_ForwardBackMsecs"));
        }
        #endregion
        #region Workings...
        public void updateCurrentPosition()
        {
            // Refreshes the live position from the player before MPL_CurrentPos is read below.
            axMotionPlayer1.MPL_GetPosLive();
            if(vs.TemporalRendering&&axMotionPlayer1.MPL_IsPlaying)
            {
                // Throttles temporal updates to at most one per 500 ms while playing. For example,
                // if the last update was at t=0, a call at t=400 ms is skipped and a call at t=600
                // ms updates vs.CurrentMoment and resets the timestamp.
                if(lastTemporalUpdate.AddMilliseconds(500).CompareTo(DateTime.Now) < 0)
                {
                    lastTemporalUpdate = DateTime.Now;
                    vs.CurrentMoment = (float)axMotionPlayer1.MPL_CurrentPos;
                }
            }

            // While playing with an overlay open, overlayPosition follows the main player's
            // position in milliseconds.
            if(axMotionPlayer1.MPL_IsPlaying && OverlayOpen)
                overlayPosition = axMotionPlayer1.MPL_CurrentPos;
        }
        public void setMomentOfInterestToCurrentFrame()
        {
            // The live position is refreshed only while playing. When paused, the cached current
            // frame is taken as it stands.
            if(_videoIsPlaying)
                axMotionPlayer1.MPL_GetPosLive();
            setMomentOfInterest(axMotionPlayer1.MPL_CurrentFrame);
        }
        public void setMomentOfInterest(int frameNumber)
        {
            // A frame outside the sync slider's range is ignored silently. With Minimum 0 and
            // Maximum 300, a request for frame 350 changes nothing and processSliders is not
            // called.
            if(SyncPoint.Minimum > frameNumber || SyncPoint.Maximum < frameNumber)
                return;
            SyncPoint.Value = frameNumber;
            processSliders();
        }

        /// <summary>
        /// Each pan moves by 10 scrollbar units, then runs the scroll handler to reposition the
        /// video and repaints. Panning left may land exactly on Minimum. Panning right needs
        /// Value+10 to stay strictly below Maximum, so with Maximum 100 it stops at 95 from 85.
        /// </summary>
        public void panVideoLeft()
        {
            if(hScrollBar1.Value - 10 >= hScrollBar1.Minimum)
            {
                hScrollBar1.Value -= 10;
                hScrollBar1_Scroll(null,null);
                paintTheControl(true);
            }
        }

        public void panVideoRight()
        {
            if(hScrollBar1.Value + 10 < hScrollBar1.Maximum)
            {
                hScrollBar1.Value +=10;
                hScrollBar1_Scroll(null,null);
                paintTheControl(true);
            }
        }

        /// <summary>
        /// Same 10-unit step on the vertical slider. Moving up may reach Minimum, while moving down
        /// must stay strictly below Maximum.
        /// </summary>
        public void panVideoUp()
        {
            if(UpDownSlider.Value - 10 >= UpDownSlider.Minimum)
            {
                UpDownSlider.Value -= 10;
                UpDownSlider_Scroll(null,null);
                paintTheControl(true);
            }
        }
        public void panVideoDown()
        {
            if(UpDownSlider.Value + 10 < UpDownSlider.Maximum)
            {
                UpDownSlider.Value +=10;
                UpDownSlider_Scroll(null,null);
                paintTheControl(true);
            }
        }

        public void centerVideo()
        {
            // Relays out the control first so the scrollbar range matches the current size, then
            // centres horizontally at half of Maximum. The vertical slider is not touched here.
            UserControl1_Resize(null,null);
            if(hScrollBar1.Visible && hScrollBar1.Maximum > 0)
            {
                hScrollBar1.Value = hScrollBar1.Maximum/2;
                hScrollBar1_Scroll(null,null);
            }
            
        }
        //Close File
        public void Close()
        {
            // Releases the still image and the original image, then swaps pictureBox1 for a fresh
            // PictureBox with the same parent, dock, size, location, size mode and mouse handlers.
            // Any exception while building the replacement is swallowed, and the old box is kept
            // if the failure happens before the swap.
            if(pictureBox1.Image != null)
            {
                pictureBox1.Image.Dispose();
                pictureBox1.Image = null;
            }
            if (originalImage != null)
            {
                originalImage.Dispose();
            }
            originalImage = null;
            try
            {
                PictureBox newPB = new PictureBox();
                newPB.MouseDown+=new MouseEventHandler(pictureBox1_MouseDown);
                newPB.MouseUp+=new MouseEventHandler(pictureBox1_MouseUp);
                newPB.MouseMove+=new MouseEventHandler(pictureBox1_MouseMove);
                newPB.Parent = pictureBox1.Parent;
                newPB.Dock = pictureBox1.Dock;
                newPB.Size = pictureBox1.Size;
                newPB.Location = pictureBox1.Location;
                newPB.SizeMode = pictureBox1.SizeMode;
                pictureBox1.Dispose();
                pictureBox1 = newPB;
            }
            catch{}
            pictureBox1.Visible = false;
            // Closes the player file, hides the player and the web browser, and resets the sync
            // offset to 0 so the next video starts without the previous shift.
            axMotionPlayer1.MPL_Close();
            axMotionPlayer1.Visible = false;
            WebBrowser.Visible = false;
            WebBrowserActive = false;
            internetToolStripMenuItem.Checked = false;

            _SyncMoment = 0;
        }
        
        public void SetLabel(string newLabel)
        {
        }

        public void OverlayVideo(string fname)
        {
            ProcessOverlay(fname);
        }
        
        /// <summary>
        /// For each of the in, out and sync sliders, a value above the current Maximum first raises
        /// Maximum to that value and is then applied. A value below Minimum is ignored. For
        /// example, In=500 with Minimum 0 and Maximum 300 raises Maximum to 500 and sets Value to
        /// 500. The sync scroll handler then runs with null arguments to act on the new sync value.
        /// </summary>
        public void SetInOutSync(int In, int Out, int Sync)
        {
            if (In > trackBar1.Maximum && In > trackBar1.Minimum) trackBar1.Maximum = In;
            if (In >= trackBar1.Minimum && In <= trackBar1.Maximum) trackBar1.Value = In;
          
            if (Out > trackBar3.Maximum && Out > trackBar1.Minimum) trackBar3.Maximum = Out;
            if (Out >= trackBar3.Minimum && Out <= trackBar3.Maximum) trackBar3.Value = Out;

            if (Sync > SyncPoint.Maximum && Sync > SyncPoint.Minimum) SyncPoint.Maximum = Sync;
            if (Sync >= SyncPoint.Minimum && Sync <= SyncPoint.Maximum) SyncPoint.Value = Sync;
            SyncPoint_Scroll(null,null);
        }

        public void Play()
        {

            // Refuses to start within the last 10 frames. With 300 frames, playback from frame 290
            // or later is ignored.
            if(axMotionPlayer1.MPL_CurrentFrame >= axMotionPlayer1.MPL_NumFrames-10)
                return;
            axMotionPlayer1.MPL_Play();
            // The volume is applied after MPL_Play starts playback.
            axMotionPlayer1.MPL_SetVolume(_volume);
            videoIsPlaying = true;
        }

        public void Stop()
        {
            // Does nothing when not already playing, so repeated Stop calls do not pause or reseek
            // again.
            if (!_videoIsPlaying)
                return;
            axMotionPlayer1.MPL_Pause();
            videoIsPlaying = false;
            axMotionPlayer1.MPL_GetPosLive();
            // For .mov files, when the QuickTime jitter option is checked and raw video mode is
            // off, the bitmap overlay is cleared and the player reseeks to its live position.
            // Path.GetExtension is lower-cased so ".MOV" matches too.
            if(!rawVideoToolStripMenuItem.Checked && QuicktimeHack.Checked
                && Path.GetExtension(currentVideoFile).ToLower().Equals(".mov"))
            {
                axMotionPlayer1.MPL_SetBitmapOverlay(0);
                axMotionPlayer1.MPL_SetPos(axMotionPlayer1.MPL_GetPosLive());
            }
        }
        /// <summary>
        /// Common seek path. It seeks the player to the millisecond moment, sets vs.CurrentMoment
        /// to match, updates the video details, and repaints only while the still-image box is
        /// visible.
        /// </summary>
        private void handleSetMoment(double currentMoment)
        {
            // While a poly tool is active, a seek at or past the video's full length (frame length
            // × frame count, both truncated to int) first sends a synthetic right-button mouse-up
            // at (0,0) through handleMouseUp, before seeking.
            if(polyActive && (int)currentMoment >= (int)(axMotionPlayer1.MPL_FrameLenMS*axMotionPlayer1.MPL_NumFrames))
            {
                MouseEventArgs myE = new MouseEventArgs(MouseButtons.Right,0,0,0,0);
                handleMouseUp(myE);
            }
            double movedPos = currentMoment;
            axMotionPlayer1.MPL_SetPos(movedPos);
            vs.CurrentMoment = (float)currentMoment;
            updateVideoDetails();
            if(pictureBox1.Visible)
                paintTheControl(true);

        }
        /// <summary>
        /// Clamps the frame first to EndFrame and then to 0, so a negative EndFrame still yields
        /// frame 0. It sets both the position and the frame on the player and then seeks in
        /// milliseconds. For example, frame 30 at 40 ms per frame seeks to 1200 ms.
        /// </summary>
        public void SetFrame(int frame)
        {
            if(frame > EndFrame)
                frame = EndFrame;
            if(frame < 0)
                frame = 0;
            axMotionPlayer1.MPL_CurrentPos = frame  * axMotionPlayer1.MPL_FrameLenMS;
            axMotionPlayer1.MPL_CurrentFrame = frame;
            handleSetMoment(frame*axMotionPlayer1.MPL_FrameLenMS);
        }
        public void SetPos(double newPos)
        {
            
            axMotionPlayer1.MPL_CurrentPos = newPos;
            handleSetMoment(newPos);
        }
        /// <summary>
        /// Records the master's position and begin position, then shifts the master's position by
        /// this player's own sync offset and seeks there. The shifted value is returned, or -1 when
        /// no video file is loaded. While paused, the sync slider is moved to the matching frame,
        /// clamped to its range.
        /// </summary>
        public double SetPosRelativeToSync(double newPos, double beginPos)
        {
            bool master = (this.Tag.ToString() == "1");
            
            masterVideoPosition = newPos;
            masterVideoBeginPos = beginPos;

            if(axMotionPlayer1.MPL_videoFileName == "")
                return -1;

            newPos += _SyncMoment;

            if(axMotionPlayer1.MPL_FrameLenMS>0)
            {
                // Math.Round rounds halves to even. With newPos 2000 ms, _SyncMoment 500 ms and 40
                // ms per frame, 2500/40 = 62.5 gives frame 62.
                int newFrame = (int)Math.Round(newPos/axMotionPlayer1.MPL_FrameLenMS);
                if(!videoIsPlaying)
                {
                    if(newFrame < SyncPoint.Minimum)
                        newFrame = SyncPoint.Minimum;
                    else if(newFrame > SyncPoint.Maximum)
                        newFrame = SyncPoint.Maximum;
                    SyncPoint.Value = newFrame;
                }
            }

            handleSetMoment(newPos);
            return newPos;
        }
        #endregion
        #region Hide/Show Controls

        /// <summary>
        /// Panels 2 and 3 are hidden whatever show is. show only controls the overlay menu's
        /// "RemoveOverlay" label and the visibility of the exit item, the about item and their
        /// separator.
        /// </summary>
        public void ShowHideRangeSelector(bool show)
        {
            panel2.Visible = false;
            panel3.Visible = false;
            if(show)
                overlayMicroPlayer2ToolStripMenuItem.Text = Translate.translate("RemoveOverlay");

            exitToolStripMenuItem.Visible = show;
            aboutToolStripMenuItem.Visible = show;
            toolStripSeparator1.Visible = show;
            
        }

        public void ShowHideControls(bool show)
        {
            // When all panels are blocked, the auto-hide timer is stopped, the menu strip shrinks
            // to 4 pixels and the timer's tick handler runs at once to finish hiding. The rest of
            // the method is skipped.
            if(_PreventAllPanelsFromShowing)
            {
                hideControlsTimer.Enabled = false;
                menuStrip1.Height = 4;
                hideControlsTimer_Tick(null,null);
                return;
            }
            // With auto-hide off, or in full-screen mode, a request to hide is turned into show.
            if(!autoHideControls || FullScreen.Checked)
                show = true;
            // While the camera is shown and a capture control exists, the overlay controls are
            // hidden and the sync slider is disabled. Otherwise the slider follows
            // _enableSyncSlider.
            if(CameraIsShowing)
            {
                if(captureCtl != null)
                {
                    OverlayControls.Visible = false;
                    SyncPoint.Enabled = false;
                }
            }
            else
            {
                SyncPoint.Enabled = _enableSyncSlider;
            }
            if(!show)
            {
              
                // Hiding is delayed by a 2-second timer. The timer is started only if it is not
                // already running, so repeated hide calls do not restart the countdown.
                if(!hideControlsTimer.Enabled)
                {
                    hideControlsTimer.Interval = 2000;
                    hideControlsTimer.Enabled = true;
                }
            }
            else
            {
                hideControlsTimer.Enabled=false;
                FillerPanel.Visible = false;
                menuStrip1.Height = OrigMenuHeight;
                // Overlay controls appear only when an overlay is open and no camera is shown.
                if(OverlayOpen && !CameraIsShowing)
                    OverlayControls.Visible = show;
                else
                    OverlayControls.Visible = false;
                // The base panel grows by the scrollbar's height when the horizontal scrollbar is
                // visible, so the bar has room below the controls.
                if(hScrollBar1.Visible)
                    BasePanel.Height = BasePanel2.Height + hScrollBar1.Height;
                else
                    BasePanel.Height = BasePanel2.Height;
                // The vertical pan slider is shown only when zoomed past 1, and the overlay
                // controls are brought in front of it.
                if(zoom > 1)
                {
                    UpDownSlider.Visible = show;
                    UpDownSlider.BringToFront();
                    OverlayControls.BringToFront();
                }
                else
                    UpDownSlider.Visible = false;
                
                if(captureCtl != null)
                    captureCtl.showCamControls = CameraIsShowing;

 
            }
        }

        public bool PreventAllPanelsFromShowing
        {
            get
            {
                return _PreventAllPanelsFromShowing;
            }
            set
            {
                // Setting true blocks and hides all panels. Setting false shows them again through
                // ShowHideControls.
                _PreventAllPanelsFromShowing = value;
                ShowHideControls(!value);
            }
        }
        #endregion
        #region Misc.
        public void ResetVideoDisplay() {}
        public void EnableToolTips(bool OnOrOff)
        {
            toolTip1.Active = OnOrOff;
        }
        public void DockUndockControl(bool DockIt)
        {
            processDock(DockIt);
        }
        private void closeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private void axMotionPlayer1_VideoEnd(object sender, System.EventArgs e)
        {
            ProcessVideoEnd();
        }
        private void ProcessVideoEnd()
        {
            onVideoEnd();
        }
        public event VideoPlaybackEndedEvent VideoPlaybackEnded
        {
            add { videoEndedHandler += value; }
            remove { videoEndedHandler -= value; }
        }
        void onVideoEnd()
        {
            // Guard against re-entrant end-of-video notifications. The flag is set only when a
            // handler is subscribed, and it is cleared after the handlers return.
            if(processingVideoEnd)
                return;
            if(videoEndedHandler != null)
            {
                processingVideoEnd = true;
                videoEndedHandler(this);
                processingVideoEnd = false;
            }
        }
        public event SyncPositionChanged SyncPositionChangedEvent
        {
            add { syncPositionChangedHandler += value; }
            remove { syncPositionChangedHandler -= value; }
        }
        void onSyncPositionChanged()
        {
            if(syncPositionChangedHandler != null)
            {
                syncPositionChangedHandler(this);
            }
        }
        private void UserControl1_Resize(object sender, EventArgs e)
        {
            resizePlayerControl();
        }

        /// <summary>
        /// Lays out the player for the current zoom and video size, keeps the scrollbars, the
        /// overlay picture box and the panels in line with it, and invalidates the control. A call
        /// made while a layout is already in progress returns at once.
        /// </summary>
        public void resizePlayerControl()
        {
            if(ResizeInProgress)
                return;
            ResizeInProgress = true;
            menuStrip1.Top = 0;
            // The player is hidden during the layout changes and shown again at the end when a
            // video is open, so an early return here would leave it hidden. (Its Visible reads
            // false while the control sits in a hidden window, as on undock and dock.)
            bool v = currentVideoFile != "";
            axMotionPlayer1.Visible = false;
            if(zoom == 1)
            {
                panel6.Dock = DockStyle.Fill;
                axMotionPlayer1.Top = 0;
            }
            else
            {
                panel6.Dock = DockStyle.None;
                // When zoomed, the video panel is taller than its parent by the zoom factor. For
                // example, a 480-pixel parent at zoom 2 gives a 960-pixel panel.
                panel6.Height = (int) (panel6.Parent.Height * zoom);
                panel6.Width = panel6.Parent.Width;
            }
            axMotionPlayer1.Height = panel6.Height;
            
            
            
            // The width follows the video's aspect ratio at the panel's height. For example,
            // 640×480 video at height 960 gives width 1280. If the video size is unknown (zero),
            // the panel width is used.
            if(axMotionPlayer1.MPL_VideoWidth > 0 && axMotionPlayer1.MPL_VideoHeight > 0)
            {
                
                double aspectRatio = (double)axMotionPlayer1.MPL_VideoWidth/(double)axMotionPlayer1.MPL_VideoHeight;
                axMotionPlayer1.Width = (int)(axMotionPlayer1.Height*aspectRatio);
            }
            else
                axMotionPlayer1.Width = panel6.Width;
            // The horizontal range is the overflow width. A 1280-pixel player in a 640-pixel panel
            // gives Maximum 640, and a player narrower than the panel gives a negative Maximum,
            // with the scrollbar hidden below.
            hScrollBar1.Maximum = (axMotionPlayer1.Width - panel6.Width);
            hScrollBar1.Minimum = 0;

            // The vertical range is the player's height minus the control's height, plus 20.
            UpDownSlider.Maximum = (axMotionPlayer1.Height - Height+20);
            UpDownSlider.Minimum = 0;

            if(axMotionPlayer1.Width <= panel6.Width)
            {
                hScrollBar1.Visible = false;
                // A player that fits is centred. In a 640-pixel panel, a 480-pixel player gets
                // Left 80.
                axMotionPlayer1.Left = panel6.Width/2-axMotionPlayer1.Width/2;
            }
            else
            {
                if(hScrollBar1.Value > panel6.Width)
                    hScrollBar1.Value = hScrollBar1.Minimum;
                hScrollBar1.Visible = true;
                hScrollBar1_Scroll(null,null);
            }

            // Both scroll positions are finally set to the middle of their ranges whenever the
            // range is positive.
            if(hScrollBar1.Maximum > 0)
                hScrollBar1.Value = hScrollBar1.Maximum/2;
            if(axMotionPlayer1.Height > Height)
            {
                if(UpDownSlider.Value > Height)
                    UpDownSlider.Value = UpDownSlider.Minimum;
                UpDownSlider.Visible = true;
                UpDownSlider.BringToFront();
                OverlayControls.BringToFront();
                UpDownSlider_Scroll(null,null);
            }
            else
            {
                UpDownSlider.Visible = false;
                axMotionPlayer1.Top = 0;
            }
            if(UpDownSlider.Maximum > 0)
                UpDownSlider.Value = UpDownSlider.Maximum/2;

            BasePanel1.Left = BasePanel.Left;
            BasePanel1.Width = BasePanel.Width;
            // The menu strip spans the video panel when the base panel is wider than the panel,
            // and otherwise sits over the base panel.
            if(BasePanel1.Width>panel6.Width)
            {
                menuStrip1.Left = 0;
                menuStrip1.Width = panel6.Width;
            }
            else
            {
                menuStrip1.Left = BasePanel1.Left;
                menuStrip1.Width = BasePanel1.Width;
            }
            panel2.Width = panel3.Width = BasePanel1.Width/3;
            progressBar1.Size = BasePanel1.Size;
            progressBar1.Left = BasePanel1.Left;
            progressBar1.Top = BasePanel1.Top;

            NoLicensePanel.Width = this.Width;
            NoLicensePanel.Top = Height/2;

            axMotionPlayer1.Visible = v;
            // The still-image box takes the player's size and location so drawings on stills line
            // up with video frames.
            pictureBox1.Size = axMotionPlayer1.Size;
            pictureBox1.Location = axMotionPlayer1.Location;
            
            

            VideoTimingPanel.Width = 250;
            VideoTimingPanel.Left = Width/2 - VideoTimingPanel.Width/2;
            // The timing panel is 250 pixels wide, centred horizontally, and placed two of its own
            // heights plus 20 pixels above the bottom edge.
            VideoTimingPanel.Top = Height/1 - VideoTimingPanel.Height*2-20;
            VideoDetails.BackColor = Color.Black;
            // While the camera is shown, its video panel is placed over the player. Its control
            // panel's top is set to the absolute value of the player's top offset.
            if(CameraIsShowing)
            {
                captureCtl.VideoPanel.Location = axMotionPlayer1.Location;
                captureCtl.VideoPanel.Size = axMotionPlayer1.Size;
                captureCtl.CamControlPanel.Top = Math.Abs(axMotionPlayer1.Top);
            }
            ResizeInProgress = false;
            this.Invalidate();
        }
        private void filmStripToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }
        private void ProcessOpen()
        {
            OnShowOpenFile();
        }
        public void ClearAllDrawings()
        {
            // Unchecks the grid option as well as clearing every drawing from the surface.
            Grid.Checked = false;
            vs.Clear();
        }

        /// <summary>
        /// Returns null for a null image. Otherwise it snaps the long-to-short side ratio to a
        /// standard value and scales the image to that shape. Landscape and square images become
        /// 600 pixels high; portrait images become 800 pixels wide. An odd computed dimension is
        /// raised by one.
        /// </summary>
        public Image checkJpgAndResize(Image origImage)
        {
            if (origImage == null)
                return null;
            int proposedResizeW = 800;
            int proposedResizeH = 600;

            double ar;
            // The ratio is always long side over short side, so it is at least 1.0.
            if (origImage.Height > origImage.Width)
                ar = (double)origImage.Height / (double)origImage.Width;
            else
                ar = (double)origImage.Width / (double)origImage.Height;
            // Snap points: below 1.1 becomes 1.0, up to 1.4 becomes 1.33333, up to 1.6 becomes
            // 1.56666, and anything larger becomes 1.77777.
            if (ar <= .6)
                ar = (double).5625;
            else
                if (ar <= .8)
                    ar = .75;
                else
                    if (ar < 1.1)
                        ar = 1.0;
                    else
                        if (ar <= 1.4)
                            ar = 1.33333;
                        else
                            if (ar <= 1.6)
                                ar = 1.56666;
                            else
                                ar = 1.77777;
            // Portrait example: 1080×1920 snaps to 1.77777, and height = round(800 × 1.77777) =
            // 1422, giving 800×1422. Landscape example: 1920×1080 gives width = round(600 ×
            // 1.77777) = 1067, which is odd, so it becomes 1068×600.
            if (origImage.Height > origImage.Width)
            {
                proposedResizeH = (int)Math.Round(proposedResizeW * ar);
                if (proposedResizeH % 2 != 0) proposedResizeH++;
            }
            else
            {
                proposedResizeW = (int)Math.Round(proposedResizeH * ar);
                if (proposedResizeW % 2 != 0) proposedResizeW++;
            }
            Image resizeImg = ScaleImage(origImage, proposedResizeW, proposedResizeH);
            return resizeImg;
        }
        #endregion
    }
}
