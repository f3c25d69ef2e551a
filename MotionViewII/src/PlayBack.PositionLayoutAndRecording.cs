using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MotionControl;

namespace MotionViewII
{
    public partial class PlayBack : C1.Win.C1Ribbon.C1RibbonForm, DataCollectorInterface.DataCollectorToPlayer
    {
        // Set by HandleRecord for the recording it starts or stops; read when it has finished.
        private bool openRecordingWhenFinished = true;

        #region shared position

        /// <summary>
        /// trackBar1 counts frames of player 1 from BeginMoment. Every loaded player moves to that
        /// moment plus its own sync offset; the position (and the stopwatch, when it runs) is shown
        /// as seconds from BeginMoment.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            double frameLen = Ucontrols[0].frameLenMS;
            double beginPos = BeginMoment.Value * frameLen;
            double newPos = (BeginMoment.Value + trackBar1.Value) * frameLen;
            foreach (PlayerControl p in Ucontrols)
            {
                if (p.currentVideoFile != "")
                    p.SetPosRelativeToSync(newPos, beginPos);
            }

            toolStripStatusLabel2.Text = "[" + ((newPos - beginPos) / 1000.0).ToString("0.000") + "s]";
            if (StopWatchChecked)
            {
                foreach (PlayerControl p in Ucontrols)
                {
                    p.userText = toolStripStatusLabel2.Text;
                    p.Refresh();
                }
            }
        }

        private void trackBar1_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging the shared slider takes over from playback.
            mouseIsDown = true;
            PlayPause.Checked = false;
        }

        /// <summary>
        /// Play: in lock step the shared slider steps on SlowMoTimer; otherwise every loaded player
        /// plays and fullSpeedTimer moves the slider with player 1. Pause stops both.
        /// </summary>
        private void PlayPause_CheckedChanged(object sender, EventArgs e)
        {
            isPlaying = PlayPause.Checked;
            SlowMoTimer.Enabled = isPlaying && LockStepCB.Checked;
            fullSpeedTimer.Enabled = isPlaying && !LockStepCB.Checked;
            foreach (PlayerControl p in Ucontrols)
            {
                if (p.currentVideoFile == "")
                    continue;
                if (fullSpeedTimer.Enabled)
                    p.Play();
                else
                    p.Stop();
            }
        }

        /// <summary>
        /// The shared slider follows player 1; playback stops at the end mark, and a data collector
        /// is told, as at the end of the file.
        /// </summary>
        private void fullSpeedTimer_Tick(object sender, EventArgs e)
        {
            Ucontrols[0].updateCurrentPosition();
            int frame = Ucontrols[0].currentFrame - BeginMoment.Value;
            trackBar1.Value = Math.Max(trackBar1.Minimum, Math.Min(trackBar1.Maximum, frame));
            toolStripStatusLabel2.Text = "[" + (trackBar1.Value * Ucontrols[0].frameLenMS / 1000.0).ToString("0.000") + "s]";
            if (frame >= trackBar1.Maximum)
            {
                PlayPause.Checked = false;
                if (dataCollector != null) dataCollector.dc_AtEndOfVideo(0);
            }
        }

        private void ForwardStep_Click(object sender, EventArgs e)
        {
            PlayPause.Checked = false;
            handleForwardStep();
        }

        private void BackStep_Click(object sender, EventArgs e)
        {
            PlayPause.Checked = false;
            handleBackStep();
        }

        /// <summary>
        /// A new end mark (never before the begin mark) ends the shared slider there.
        /// </summary>
        private void EndMoment_Scroll(object sender, EventArgs e)
        {
            if (EndMoment.Value < BeginMoment.Value)
                EndMoment.Value = BeginMoment.Value;
            trackBar1.Maximum = EndMoment.Value - BeginMoment.Value;
            trackBar1_Scroll(null, null);
            TellDCSomethingHasChanged();
        }

        /// <summary>
        /// The current frame becomes the end mark.
        /// </summary>
        private void SetEndBtn_Click(object sender, EventArgs e)
        {
            EndMoment.Value = BeginMoment.Value + trackBar1.Value;
            EndMoment_Scroll(null, null);
        }

        /// <summary>
        /// A new begin mark (never past the end mark) restarts the shared slider there.
        /// </summary>
        private void BeginMoment_Scroll(object sender, EventArgs e)
        {
            if (BeginMoment.Value > EndMoment.Value)
                BeginMoment.Value = EndMoment.Value;
            trackBar1.Maximum = EndMoment.Value - BeginMoment.Value;
            trackBar1.Value = trackBar1.Minimum;
            trackBar1_Scroll(null, null);
            TellDCSomethingHasChanged();
        }

        /// <summary>
        /// The current frame becomes the begin mark.
        /// </summary>
        private void SetBeginBtn_Click(object sender, EventArgs e)
        {
            BeginMoment.Value = BeginMoment.Value + trackBar1.Value;
            BeginMoment_Scroll(null, null);
        }

        private void handleForwardStep()
        {
            if (forwardBackwardInProgress)
                return;
            forwardBackwardInProgress = true;
            trackBar1.Value = Math.Min(trackBar1.Maximum, trackBar1.Value + trackBar1.SmallChange);
            trackBar1_Scroll(null, null);
            forwardBackwardInProgress = false;
        }

        private void handleBackStep()
        {
            if (forwardBackwardInProgress)
                return;
            forwardBackwardInProgress = true;
            trackBar1.Value = Math.Max(trackBar1.Minimum, trackBar1.Value - trackBar1.SmallChange);
            trackBar1_Scroll(null, null);
            forwardBackwardInProgress = false;
        }

        /// <summary>
        /// One step of lock-step playback (also called directly to advance exports and auto step):
        /// SmallChange frames on. At the end the slider goes back to the start, or with AutoReverse
        /// runs backwards to the start.
        /// </summary>
        private void SlowMoTimer_Tick(object sender, EventArgs e)
        {
            slowMoTicks++;
            int step = trackBar1.SmallChange;
            if (AutoReverseGoingForward)
            {
                if (trackBar1.Value + step <= trackBar1.Maximum)
                    trackBar1.Value += step;
                else if (AutoReverse.Checked && trackBar1.Value > trackBar1.Minimum)
                {
                    AutoReverseGoingForward = false;
                    trackBar1.Value = Math.Max(trackBar1.Minimum, trackBar1.Value - step);
                }
                else
                    trackBar1.Value = trackBar1.Minimum;
            }
            else if (trackBar1.Value - step >= trackBar1.Minimum)
                trackBar1.Value -= step;
            else
            {
                AutoReverseGoingForward = true;
                trackBar1.Value = trackBar1.Minimum;
            }
            trackBar1_Scroll(null, null);
        }

        /// <summary>
        /// Sound is heard only at normal speed: stepped (lock-step) playback is silent.
        /// </summary>
        private void setAudioLevels()
        {
            int level = (AudioOnOff.Checked && !LockStepCB.Checked) ? VolumeBar.Value : 0;
            foreach (PlayerControl p in Ucontrols)
                p.volume = level;
        }

        #endregion

        #region drawing tools

        /// <summary>
        /// Every player (or only the one given) draws with the tool from now on; "preset-&lt;n&gt;"
        /// places preset n at the next click.
        /// </summary>
        private void setNewTools(string newTool, PlayerControl onlyThisPlayer)
        {
            currentDrawingTool = newTool;
            foreach (PlayerControl p in Ucontrols)
            {
                if (onlyThisPlayer == null || p == onlyThisPlayer)
                    p.setDrawingTool(newTool);
            }
        }

        /// <summary>
        /// The chosen picture is laid over the active player's video at its top left corner.
        /// </summary>
        private void ChoosePictureForImageTool()
        {
            imageofd.Filter = "(*.jpg;*.png;*.bmp;*.gif)|*.jpg;*.png;*.bmp;*.gif";
            if (imageofd.ShowDialog() != DialogResult.OK)
                return;
            imageofd.InitialDirectory = Path.GetDirectoryName(imageofd.FileName);
            PlayerControl p = (activeMicroPlayer as PlayerControl) ?? Ucontrols[0];
            using (FileStream fs = new FileStream(imageofd.FileName, FileMode.Open, FileAccess.Read))
            {
                p.vs.Settings.OverlayBitmap = new Bitmap(Image.FromStream(fs));
            }
            p.vs.Settings.OverlayPosition = new Point(0, 0);
            p.vs.Redraw();
            p.vs.ProcessEvents();
        }

        /// <summary>
        /// The checked classic tool button gives every player its tool, named as the ribbon buttons
        /// name them; the sine buttons draw EKG waves while EKG is pressed, and Step (no tool) lets
        /// a drag on the video step it; Image first asks for the picture to lay over the video.
        /// </summary>
        private void ToolButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton b = (RadioButton)sender;
            if (!b.Checked)
                return;
            string tool = b.Name.Replace("Button", "").ToLower();
            switch (tool)
            {
                case "poly": tool = "polyline"; break;
                case "curve": tool = "polycurve"; break;
                case "arrow": tool = "lightmouseleft"; break;
                case "polyarrow": tool = "polylinearrow"; break;
                case "curvearrow": tool = "polycurvearrow"; break;
                case "box": tool = "square"; break;
                case "port": tool = "porthole"; break;
                case "step": tool = "none"; break;
                case "image": ChoosePictureForImageTool(); break;
                case "sineleft": case "sineright": case "sineup": case "sinedown":
                    if (EKGCheckbox.Checked)
                        tool = tool.Replace("sine", "ekg");
                    break;
            }
            setNewTools(tool, null);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            foreach (PlayerControl p in Ucontrols)
                p.deleteSelectedItems();
            TellDCSomethingHasChanged();
        }

        private void ClearAll_Click(object sender, EventArgs e)
        {
            foreach (PlayerControl p in Ucontrols)
                p.ClearAllDrawings();
            TellDCSomethingHasChanged();
        }

        private void AlphaLevelSlider_Scroll(object sender, EventArgs e)
        {
            foreach (PlayerControl p in Ucontrols)
                p.alphaLevel = AlphaLevelSlider.Value;
        }

        /// <summary>
        /// The chosen colour draws the next shapes on every player; the button's text shows it.
        /// </summary>
        private void ColorButton_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = ColorButton.ForeColor;
            if (cd.ShowDialog() != DialogResult.OK)
                return;
            ColorButton.ForeColor = cd.Color;
            foreach (PlayerControl p in Ucontrols)
                p.setDrawingColor(cd.Color);
        }

        #endregion

        #region player events

        /// <summary>
        /// A player's Open menu: the chosen file opens in that player (through the conversion
        /// question), starting in the folder last opened.
        /// </summary>
        private void PlayBack_FileOpenRequestedEvent(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = (lastFolderOpened != "") ? lastFolderOpened : rootFolder;
            ofd.Filter = "(*.avi;*.mov;*.mp4;*.wmv;*.mts;*.3gp;*.jpg;*.png;*.bmp)|*.avi;*.mov;*.mp4;*.wmv;*.mts;*.3gp;*.jpg;*.png;*.bmp|(*.*)|*.*";
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            ((PlayerControl)sender).OpenFile(ofd.FileName);
        }

        /// <summary>
        /// A file opened in a player: the player is shown; when it is player 1, whose frames the
        /// shared sliders count, the range becomes the whole video.
        /// </summary>
        private void PlayBack_FileOpenedEvent(object sender, EventArgs e)
        {
            PlayerControl mpl = (PlayerControl)sender;
            lastFileOpened = mpl.currentVideoFile;
            lastFolderOpened = Path.GetDirectoryName(lastFileOpened);
            mpl.Visible = true;
            int index = Array.IndexOf(Ucontrols, mpl);
            if (index > 0)
                showVidCheckboxes[index].Checked = true;

            if (index == 0 && mpl.numFrames > 0)
            {
                trackBar1.Minimum = BeginMoment.Minimum = EndMoment.Minimum = 0;
                BeginMoment.Maximum = EndMoment.Maximum = mpl.numFrames - 1;
                BeginMoment.Value = 0;
                EndMoment.Value = EndMoment.Maximum;
                BeginMoment_Scroll(null, null);
            }
            adjustSplitters();
            TellDCSomethingHasChanged();
        }

        private void PlayBack_FileModifiedEvent(object sender, PlayerControl.PlayControlFileInfoClass e)
        {
            updateThumbList(thumbMaker.ActiveFolder, false);
            TellDCSomethingHasChanged();
        }

        /// <summary>
        /// A player's Export menu opens the export choices for its file.
        /// </summary>
        private void PlayBack_FileTrimEvent(object sender, PlayerControl.PlayControlFileInfoClass e)
        {
            handleFileExports(sender, e, exportOption.showDialog);
        }

        /// <summary>
        /// Another player's video is laid over player 1's; asked from player 1 itself the overlay
        /// is removed. An overlay keeps the players in lock step.
        /// </summary>
        private void PlayBack_FileOverlayEvent(object sender, PlayerControl.PlayControlFileInfoClass e)
        {
            Ucontrols[0].OverlayVideo((PlayerControl)sender == Ucontrols[0] ? "" : e.filename);
            setLockStepIfNeeded();
        }

        private void PlayBack_FileCloseRequestedEvent(object sender, PlayerControl.PlayControlFileInfoClass e)
        {
            ((PlayerControl)sender).Close();
            TellDCSomethingHasChanged();
        }

        /// <summary>
        /// A player's Controls menu shows or hides the control panels of the main window.
        /// </summary>
        private void PlayBack_ShowControlsEventEvent(object sender)
        {
            ShowOrHide = !ShowOrHide;
            BottomControlPanel.Visible = ShowOrHide;
            showHideToolPanel(ShowOrHide);
        }

        private void PlayBack_StrobeEvent(object sender)
        {
            processStrobe((PlayerControl)sender);
        }

        private void handleLessonCompressionProgress(int progress)
        {
            toolStripProgressBar1.Visible = true;
            updateProgressBar(progress);
        }

        private void handleLessonComplete()
        {
            toolStripProgressBar1.Visible = false;
            lessonFinalized = true;
            UpdateStatus(Translate.your_new_a_v + " " + lessonFileName);
            updateThumbList(thumbMaker.ActiveFolder, false);
        }

        #endregion

        #region exports

        /// <summary>
        /// Writes &lt;folder&gt;\STROBE-&lt;name&gt;.avi over the current range: each frame is laid
        /// over the frames before it at half strength, so movement leaves a fading trail. The strobe
        /// picture stays in the player's strobePic; the new video can be opened in the player.
        /// </summary>
        private void processStrobe(PlayerControl player)
        {
            string source = player.currentVideoFile;
            if (source == "")
                return;
            string strobeFile = Path.Combine(Path.GetDirectoryName(source), "STROBE-" + Path.GetFileNameWithoutExtension(source) + ".avi");

            PlayPause.Checked = false;
            EnableDisableTheApp(false);
            cancelForm.Show();
            trackBar1.Value = trackBar1.Minimum;
            trackBar1_Scroll(null, null);
            Application.DoEvents();

            axVideoCapX1.PlayerClose();
            axVideoCapX1.SetVideoFormat(player.videoWidth, player.videoHeight);
            axVideoCapX1.CapFilename = Utilities.getTempVideoFilename();
            axVideoCapX1.UseVideoFilter = (VIDEOCAPXLib.vcxUseVideoFilterEnum)VIDEOCAPXLib.eUseVideoFilterEnum.CAPX_USE_VIDEO_FILTER_ENABLE_TEST_MODE;
            axVideoCapX1.Preview = true;
            axVideoCapX1.VideoCodecQuality = 100;
            axVideoCapX1.SingleFrameOpen((float)(1000.0 / player.frameLenMS));

            Bitmap strobe = new Bitmap(player.videoWidth, player.videoHeight);
            ImageAttributes halfStrength = new ImageAttributes();
            halfStrength.SetColorMatrix(new ColorMatrix { Matrix33 = 0.5f });
            ImageAttributes drawWith = null;
            do
            {
                using (Image frame = player.getFrameAsIPic())
                {
                    if (frame == null)
                        break;
                    using (Graphics g = Graphics.FromImage(strobe))
                    {
                        g.DrawImage(frame, new Rectangle(0, 0, strobe.Width, strobe.Height), 0, 0, frame.Width, frame.Height, GraphicsUnit.Pixel, drawWith);
                    }
                }
                drawWith = halfStrength;
                IntPtr ptr = strobe.GetHbitmap();
                axVideoCapX1.SingleFrameAddPicture((int)ptr);
                DeleteObject(ptr);
                SlowMoTimer_Tick(null, null);
                Application.DoEvents();
            }
            while (cancelForm.Visible && trackBar1.Value != trackBar1.Minimum);
            axVideoCapX1.SingleFrameClose();
            player.strobePic.Image = strobe;

            bool finished = cancelForm.Visible && File.Exists(axVideoCapX1.CapFilename);
            cancelForm.Visible = false;
            EnableDisableTheApp(true);
            if (!finished)
            {
                File.Delete(axVideoCapX1.CapFilename);
                return;
            }
            closeFile(strobeFile);
            File.Delete(strobeFile);
            File.Move(axVideoCapX1.CapFilename, strobeFile);
            if (MessageBox.Show(strobeFile + "\n\n" + Translate.OpenStrobedVideo, Translate.STROBE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                player.OpenFile(strobeFile, false);
        }

        /// <summary>
        /// Cuts every open video down to the begin/end range (each with its own sync offset), in
        /// place, after the user confirms.
        /// </summary>
        private void trimAllFiles()
        {
            if (MessageBox.Show(Translate.PermanentlyTrimFileToCurrentRange, Translate.TrimAllFiles, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            PlayPause.Checked = false;
            double beginMS = BeginMoment.Value * Ucontrols[0].frameLenMS;
            double endMS = (EndMoment.Value + 1) * Ucontrols[0].frameLenMS;
            foreach (PlayerControl p in Ucontrols)
            {
                string file = p.currentVideoFile;
                if (file == "")
                    continue;
                PlayerControl.PlayControlFileInfoClass info = p.getFileInfo();
                info.startMoment = Math.Max(0, beginMS + p.SyncMoment) / 1000.0;
                info.endMoment = Math.Max(0, endMS + p.SyncMoment) / 1000.0;
                trimFile(info, file);
                p.OpenFile(file, false);
            }
        }

        /// <summary>
        /// Copies a block of the control's screen image, Width by Height from startLeft, startTop.
        /// </summary>
        private Bitmap CaptureControl(Control control, int Width, int Height, int startLeft, int startTop)
        {
            return Ucontrols[0].CaptureControl(control, Width, Height, startLeft, startTop);
        }

        /// <summary>
        /// The current frame of the active player (player 1 when none is active) is saved beside
        /// its video as &lt;name&gt;_IMAGE_&lt;frame&gt;.jpg, named like the exported pictures.
        /// </summary>
        private void SnapShot_Click(object sender, EventArgs e)
        {
            PlayerControl p = (activeMicroPlayer as PlayerControl) ?? Ucontrols[0];
            if (p.currentVideoFile == "")
                return;
            PlayPause.Checked = false;
            string imageFileName = Path.Combine(Path.GetDirectoryName(p.currentVideoFile),
                Path.GetFileNameWithoutExtension(p.currentVideoFile) + "_IMAGE_" + trackBar1.Value.ToString() + ".jpg");
            using (Image frame = p.getFrameAsIPic())
            {
                if (frame == null)
                    return;
                File.Delete(imageFileName);
                frame.Save(imageFileName, ImageFormat.Jpeg);
            }
            UpdateStatus(imageFileName);
        }

        #endregion

        #region layout

        /// <summary>
        /// Nested layout requests (start-up, window resizing) suspend the layout once and resume
        /// it when the last one ends.
        /// </summary>
        private void EnableLayout(bool enable)
        {
            if (!enable)
            {
                if (layoutcount++ == 0)
                {
                    this.SuspendLayout();
                    SplitBase.SuspendLayout();
                }
                return;
            }
            if (layoutcount == 0)
                return;
            if (--layoutcount == 0)
            {
                SplitBase.ResumeLayout(true);
                this.ResumeLayout(true);
            }
        }

        private void FilmStripNone_Click(object sender, EventArgs e)
        {
            showFilmStrip(FilmStripType.none);
        }

        private void Film1x4_Click(object sender, EventArgs e)
        {
            showFilmStrip(FilmStripType.film1x4);
        }

        private void Film1x8_Click(object sender, EventArgs e)
        {
            showFilmStrip(FilmStripType.film1x8);
        }

        private void Film2x4_Click(object sender, EventArgs e)
        {
            showFilmStrip(FilmStripType.film2x4);
        }

        /// <summary>
        /// none: player 1 and the players whose ShowVid box is ticked; film1x4: players 1 to 4;
        /// film2x4 and film1x8: all eight (their ShowVid boxes are ticked to match). Players 1 to 4 sit above 5 to 8, except in film1x8,
        /// where all eight share one row.
        /// </summary>
        private void showFilmStrip(FilmStripType filmStrip)
        {
            processingFilmStrip = true;
            EnableLayout(false);
            if (filmStrip != FilmStripType.none)
            {
                for (int i = 1; i < Ucontrols.Count(); i++)
                    showVidCheckboxes[i].Checked = (filmStrip != FilmStripType.film1x4) || (i < 4);
            }
            SplitBase.Orientation = (filmStrip == FilmStripType.film1x8) ? Orientation.Vertical : Orientation.Horizontal;
            adjustSplitters();
            EnableLayout(true);
            processingFilmStrip = false;
        }

        /// <summary>
        /// Player 1 and the players whose ShowVid box is ticked are shown. Each split shares its
        /// room evenly between its two sides; a side with no player shown is folded away.
        /// </summary>
        private void adjustSplitters()
        {
            bool[] shown = new bool[Ucontrols.Count()];
            for (int i = 0; i < shown.Length; i++)
            {
                shown[i] = (i == 0) || showVidCheckboxes[i].Checked;
                Ucontrols[i].Visible = shown[i];
            }
            SplitContainer[] pairs = { SplitVid1And2, SplitVid3And4, SplitVid5and6, SplitVid7and8 };
            bool[] pairShown = new bool[pairs.Length];
            for (int k = 0; k < pairs.Length; k++)
            {
                foldSplit(pairs[k], shown[2 * k], shown[2 * k + 1]);
                pairShown[k] = shown[2 * k] || shown[2 * k + 1];
            }
            foldSplit(SplitVid1and2Base, pairShown[0], pairShown[1]);
            foldSplit(SplitVid5And6Base, pairShown[2], pairShown[3]);
            foldSplit(SplitBase, pairShown[0] || pairShown[1], pairShown[2] || pairShown[3]);
        }

        private void foldSplit(SplitContainer split, bool showFirst, bool showSecond)
        {
            if (showFirst && showSecond)
            {
                split.Panel1Collapsed = split.Panel2Collapsed = false;
                int room = (split.Orientation == Orientation.Vertical) ? split.Width : split.Height;
                if (room / 2 > split.Panel1MinSize && room / 2 < room - split.Panel2MinSize - split.SplitterWidth)
                    split.SplitterDistance = room / 2;
            }
            else if (showSecond)
            {
                split.Panel2Collapsed = false;
                split.Panel1Collapsed = true;
            }
            else
            {
                split.Panel1Collapsed = false;
                split.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Shows or hides the thumbnail list; shown, it lists the folder last opened.
        /// </summary>
        /// <summary>
        /// Players 2 to 8 are shown while their box is ticked (a film layout sets the boxes and lays
        /// the players out once).
        /// </summary>
        private void ShowVid_CheckedChanged(object sender, EventArgs e)
        {
            if (!processingFilmStrip)
                adjustSplitters();
        }

        /// <summary>
        /// Undocked, every player with a video floats in its own window; docked, it goes back.
        /// </summary>
        private void UnDock_CheckedChanged(object sender, EventArgs e)
        {
            foreach (PlayerControl p in Ucontrols)
            {
                if (p.currentVideoFile != "")
                    p.DockUndockControl(!UnDock.Checked);
            }
        }

        private void ShowThumbs_Click(object sender, EventArgs e)
        {
            PreviewContainerPanel.Visible = !PreviewContainerPanel.Visible;
            if (PreviewContainerPanel.Visible && thumbMaker.ActiveFolder == "")
                updateThumbList(lastFolderOpened, false);
            adjustSplitters();
        }

        #endregion

        #region cameras and recording

        /// <summary>
        /// Links each player with the camera of the same slot after CaptureVideo (re)created its
        /// cameras, and shows the live cameras when live preview is on. CaptureVideo's constructor
        /// calls this before PlayBack holds it; PlayBack_Load links the players then.
        /// </summary>
        public void camsHaveBeenRecreated()
        {
            if (CaptureVideo == null)
                return;
            for (int i = 0; i < CaptureVideo.Cam.Count(); i++)
            {
                CaptureVideo.Cam[i].CaptureControlSelectedEvent -= new CaptureControl.CaptureControl.CaptureControlSelected(PlayBack_CaptureControlSelectedEvent);
                CaptureVideo.Cam[i].CaptureControlSelectedEvent += new CaptureControl.CaptureControl.CaptureControlSelected(PlayBack_CaptureControlSelectedEvent);
                Ucontrols[i].motionCapture = CaptureVideo.Cam[i].axMotionCapture1;
                Ucontrols[i].captureCtl = CaptureVideo.Cam[i];
                Ucontrols[i].initCaptureControl();
            }
            if (PreviewLive.Checked)
                takeCameras();
        }

        /// <summary>
        /// Brings each connected camera's live picture into the player of its slot (the reverse of
        /// CaptureVideo.takeCameras).
        /// </summary>
        public void takeCameras()
        {
            for (int i = 0; i < CaptureVideo.Cam.Count(); i++)
            {
                if (!CaptureVideo.Cam[i].axMotionCapture1.MCAP_QueryConnected())
                    continue;
                Ucontrols[i].showHideCaptureControl(true);
                Ucontrols[i].Visible = true;
                if (i > 0)
                    showVidCheckboxes[i].Checked = true;
            }
            adjustSplitters();
        }

        /// <summary>
        /// Live preview on: the cameras show in the players; off: they go back to CaptureVideo and
        /// the players show their videos again.
        /// </summary>
        private void PreviewLive_CheckedChanged(object sender, EventArgs e)
        {
            if (PreviewLive.Checked)
            {
                takeCameras();
                return;
            }
            CaptureVideo.takeCameras();
            foreach (PlayerControl p in Ucontrols)
                p.paintTheControl(true);
        }

        /// <summary>
        /// Camera settings: CaptureVideo opens over the main window; when it is left the cameras
        /// come back into the players.
        /// </summary>
        private void ConfigButton_Click(object sender, EventArgs e)
        {
            PlayPause.Checked = false;
            CaptureVideo.Size = this.Size;
            CaptureVideo.Location = this.Location;
            CaptureVideo.WindowState = this.WindowState;
            CaptureVideo.ShowDialog(this);
            takeCameras();
        }

        /// <summary>
        /// The record button starts a recording, or stops the one running.
        /// </summary>
        private void PlaybackCaptureBtn_Click(object sender, EventArgs e)
        {
            HandleRecord();
        }

        public void HandleRecord()
        {
            HandleRecord(false, false, false);
        }

        public void HandleRecord(bool pauseAndKeepCurrentFile, bool dontOpenRecording)
        {
            HandleRecord(pauseAndKeepCurrentFile, dontOpenRecording, false);
        }

        /// <summary>
        /// Starts recording the connected cameras, or stops it (forceStop only stops). The record
        /// button shows what a press will do next. When recording stops, the new files open in
        /// the players unless dontOpenRecording is set (recordingIsFinished).
        /// </summary>
        public void HandleRecord(bool pauseAndKeepCurrentFile, bool dontOpenRecording, bool forceStop)
        {
            bool starting = !CaptureVideo.isAnyCameraCapturing() && !forceStop;
            if (!starting && !CaptureVideo.isAnyCameraCapturing())
                return;
            PlayPause.Checked = false;
            openRecordingWhenFinished = !dontOpenRecording;
            if (starting)
            {
                captureStartTime = DateTime.Now;
                if (RecordStartAlert != null)
                    RecordStartAlert.Play();
                if (PreviewDuringCapture.Checked)
                    takeCameras();
            }
            PlaybackCaptureBtn.Text = CaptureVideo.toggleCapture(pauseAndKeepCurrentFile, forceStop);
            if (CaptureVideo.isAnyCameraCapturing())
                UpdateStatus(Translate.recording_video);
        }

        /// <summary>
        /// CaptureVideo stops a camera and is about to move its file to the capture folder.
        /// </summary>
        public void recordingIsFinishing()
        {
            if (endOfRecordIsProcessing)
                return;
            endOfRecordIsProcessing = true;
            if (RecordStopAlert != null)
                RecordStopAlert.Play();
            setAppEnabled(false);
            UpdateStatus(Translate.finalizing);
        }

        /// <summary>
        /// A recording has ended: each camera's new file opens in the player of its slot (unless
        /// HandleRecord was told not to), the capture folder's thumbnails are shown, and with
        /// AutoPlay the new videos play.
        /// </summary>
        public void recordingIsFinished()
        {
            if (!endOfRecordIsProcessing)
                return;
            endOfRecordIsProcessing = false;
            PlaybackCaptureBtn.Text = Translate.record;
            setAppEnabled(true);
            UpdateStatus(CaptureVideo.Cam[0].lastFileCaptured + " (" + Math.Round((DateTime.Now - captureStartTime).TotalSeconds).ToString() + " " + Translate.secs + ")");
            if (!PreviewLive.Checked)
                CaptureVideo.takeCameras();
            if (openRecordingWhenFinished)
            {
                processingNewlyRecordedFiles = true;
                for (int i = 0; i < CaptureVideo.Cam.Count(); i++)
                {
                    if (CaptureVideo.Cam[i].lastFileCaptured != "" && File.Exists(CaptureVideo.Cam[i].lastFileCaptured))
                        Ucontrols[i].OpenFile(CaptureVideo.Cam[i].lastFileCaptured, false);
                }
                processingNewlyRecordedFiles = false;
            }
            updateThumbList(captureFolder, false);
            if (AutoPlayCheckBox.Checked)
                PlayPause.Checked = true;
        }

        /// <summary>
        /// A camera recording outside CaptureVideo lost its connection and nothing records any
        /// more: what was recorded is handled as at the end of a recording.
        /// </summary>
        public void CaptureHasEnded()
        {
            endOfRecordIsProcessing = true;
            recordingIsFinished();
        }

        #endregion
    }
}
