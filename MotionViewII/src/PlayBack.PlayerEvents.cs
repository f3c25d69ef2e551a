/*
 * Handles the events of the PlayBack form. It sets up the screen-recording grabber and its audio
 * meters. It passes player file-open, position, end-of-playback and close notices to the data
 * collector when one exists. It turns mouse gestures on a video into frame steps or tool changes,
 * and sends context and ribbon menu choices to drawing tools, preset files, settings files and
 * cloud commands. Several handlers share form fields: mouse-down and selection events set
 * activeMicroPlayer, which the context menu reads later, and mouse-down stores
 * lastMouseX/lastMouseY as the anchor for drag stepping. The player whose Tag is "0" is the
 * master: only it drives the begin/end range and trackBar1.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using AudioTrigger;
using C1.Win.C1Ribbon;
using DataCollectorInterface;
using ICloudProvider;
using MotionControl;
using Vidgrab_NET;

namespace MotionViewII
{
    public partial class PlayBack : C1RibbonForm, DataCollectorToPlayer
    {
        #region event handlers
        /// <summary>
        /// Sets up axVideoGrabberNET1 to record the window titled with this form's text as MP4,
        /// compressing audio and video on the fly at 30 frames per second with the frame grabber
        /// off. It also links the left and right audio level panels to the VU meter and fills the
        /// audio device list.
        /// </summary>
        private void initVideoGrabberControl()
        {
            axVideoGrabberNET1.LicenseString = "YOUR_VIDEOGRABBER_LICENSE_KEY";

            axVideoGrabberNET1.LicenseString = "YOUR_VIDEOGRABBER_RTSP_LICENSE_KEY";

            // These combo boxes are never shown. They only hold the compressor name lists, so
            // IndexOf can turn a compressor name into the index the grabber expects. A name that
            // is not in the list gives -1.
            ComboBox VideoCompressorCombobox = new ComboBox();
            ComboBox AudioCompressorCombobox = new ComboBox();
            
            //refer to help for detailed info on the properties and methods
            this.axVideoGrabberNET1.SetWindowRecordingByName(this.Text, false); //we are recording this VG itself
            this.axVideoGrabberNET1.VideoSource = TxVideoSource.vs_ScreenRecording;
            this.axVideoGrabberNET1.RecordingCanPause = true;
            this.axVideoGrabberNET1.Display_AspectRatio = TxAspectRatio.ar_NoResize;
            AssignListToComboBox(VideoCompressorCombobox, axVideoGrabberNET1.VideoCompressors, -1);
            AssignListToComboBox(AudioCompressorCombobox, axVideoGrabberNET1.AudioCompressors, -1);
            this.axVideoGrabberNET1.RecordingInNativeFormat = false;
            this.axVideoGrabberNET1.RecordingMethod = TxRecordingMethod.rm_MP4;
            this.axVideoGrabberNET1.CompressionMode = TxCompressionMode.cm_CompressOnTheFly;
            this.axVideoGrabberNET1.CompressionType = TxCompressionType.ct_AudioVideo;
            this.axVideoGrabberNET1.SyncCommands = true;
            this.axVideoGrabberNET1.AudioRecording = true;
            this.axVideoGrabberNET1.AudioCompressor = AudioCompressorCombobox.Items.IndexOf("LAME Audio Encoder");

            this.axVideoGrabberNET1.FrameGrabber = TxFrameGrabber.fg_Disabled;
            this.axVideoGrabberNET1.VideoCompressor = VideoCompressorCombobox.Items.IndexOf("ffdshow Video Codec");
            axVideoGrabberNET1.FrameRate = 30;
            this.axVideoGrabberNET1.VuMeter = TxVuMeter.vu_Bargraph;
            // Channel 0 draws into the left panel and channel 1 into the right. Each panel's
            // window handle is passed as an unsigned 32-bit value.
            this.axVideoGrabberNET1.SetVUMeterSetting(0, TxVUMeterSetting.vu_Handle, (uint)AudioLevelPanelLeft.Handle.ToInt32());
            this.axVideoGrabberNET1.SetVUMeterSetting(1, TxVUMeterSetting.vu_Handle, (uint)AudioLevelPanelRight.Handle.ToInt32());
            this.axVideoGrabberNET1.SetVUMeterSetting(0, TxVUMeterSetting.SpectrumBarCountMultiplierDivider, 1);
            this.axVideoGrabberNET1.SetVUMeterSetting(1, TxVUMeterSetting.SpectrumBarCountMultiplierDivider, 1);
            // The handler is attached before the list is filled. Setting SelectedIndex to 0 below
            // then fires it and starts audio rendering on the first device. With no devices,
            // nothing is selected and rendering is not started.
            AudioDevicesCB.SelectedIndexChanged += new EventHandler(AudioDevicesCB_SelectedIndexChanged);
            AssignListToComboBox(AudioDevicesCB, axVideoGrabberNET1.AudioDevices, -1);
            if (AudioDevicesCB.Items.Count > 0)
            {
                AudioDevicesCB.SelectedIndex = 0;
            }
        }

        private void AudioDevicesCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rendering is turned off before AudioDevice changes and restarted afterwards, so the
            // device switch never happens while audio is being rendered.
            axVideoGrabberNET1.AudioDeviceRendering = false;
            axVideoGrabberNET1.AudioDevice = AudioDevicesCB.SelectedIndex;
            axVideoGrabberNET1.StartAudioRendering();            
        }

        /// <summary>
        /// Returns whether the player may open the file; a null sender refuses. Playback is paused
        /// first. When a data collector exists, it makes the decision from the player's Tag as an
        /// int index, the file name and processingNewlyRecordedFiles. Otherwise the open is always
        /// allowed.
        /// </summary>
        private bool PlayBack_WillOpenFileEvent(object sender, MotionControl.PlayerControl.PlayControlFileInfoClass e)
        {
            if (sender == null) return false;
            
            PlayPause.Checked = false;
            MotionControl.PlayerControl mpl = (MotionControl.PlayerControl)sender;
            bool ret = true;
            if (dataCollector != null)
            {
                ret = dataCollector.dc_willOpenFile(Convert.ToInt32(mpl.Tag), e.filename, processingNewlyRecordedFiles);
            }
            
            return ret;
        }

        private void topRightLogoPicture_Click(object sender, EventArgs e)
        {
            LaunchVendorSite();
        }

        /// <summary>
        /// Only the master player (Tag "0") adjusts the sync references, the begin/end range and
        /// the slider. A position change on any player still notifies the data collector when
        /// collection is active.
        /// </summary>
        private void PlayBack_SyncPositionChangedEvent(object sender)
        {
            MotionControl.PlayerControl mpl = ((MotionControl.PlayerControl)sender);
            if (mpl.Tag.ToString() == "0")
            {
                int numFramesCURRENT = mpl.currentFrame;
                // A negative frame means there is no valid position. Returning here also skips the
                // data collector notice at the end.
                if (numFramesCURRENT < 0) return;

                // Without active data collection, each of the first eight players takes the
                // master's current position as its reference and recomputes its sync moment. This
                // loop indexes Ucontrols 0 to 7.
                if (!dataCollectionOk || dataCollector == null){
                    for (int i = 0; i < 8; i++)
                    {
                        Ucontrols[i].masterVideoPosition = Ucontrols[0].currentPos;
                        Ucontrols[i].recalculateSyncMoment();
                    }
                }

                // When the master moves outside the begin/end range but stays within the controls'
                // limits, the range widens to include the frame and the slider span is recomputed.
                // Example: Begin 100, End 300, frame 80 gives Begin 80 and trackBar1.Maximum 220.
                if ((numFramesCURRENT < BeginMoment.Value) && (numFramesCURRENT >= BeginMoment.Minimum))
                {
                    BeginMoment.Value = numFramesCURRENT;
                    trackBar1.Maximum = (EndMoment.Value - BeginMoment.Value);
                }

                if ((numFramesCURRENT > EndMoment.Value) && (numFramesCURRENT <= EndMoment.Maximum))
                {
                    EndMoment.Value = numFramesCURRENT;
                    trackBar1.Maximum = (EndMoment.Value - BeginMoment.Value);
                }

                // The slider counts frames from BeginMoment. With Begin 80 and frame 150 the
                // slider value is 70. A value outside the slider's range is not applied.
                int numFrames = numFramesCURRENT - BeginMoment.Value;

                if ((numFrames >= trackBar1.Minimum) && (numFrames <= trackBar1.Maximum))
                {
                    trackBar1.Value = numFrames;
                    if (dataCollectionOk && dataCollector != null)
                    {
                        // Only with data collection is the scroll handler called to pass the
                        // slider move on. Without it, the sync loop above has already updated the
                        // other players.
                        trackBar1_Scroll(null, null);
                    }
                }
            }
            if (dataCollectionOk && dataCollector != null)
            {
                dataCollector.dc_SomethingHasChanged();
            }
        }

        private void PlayBack_FileClosedEvent(object sender, EventArgs e)
        {
            if (dataCollector != null) dataCollector.dc_SomethingHasChanged();
        }

        private void PlayBack_VideoMouseDoubleClickEvent(object sender)
        {
            // While auto-step is on, a double click does nothing. Otherwise it toggles play/pause
            // and selects the Step tool.
            if (AutoStepCheckBox.Checked) return;
            PlayPause.Checked = !PlayPause.Checked;
            Step.Checked = true;
        }

        private void motionCaptureTrim_TrimProgress(object sender, EventArgs e)
        {
            updateProgressBar(motionCaptureTrim.MCAP_TrimProgress);
        }

        private void motionCaptureTrim_TrimComplete(object sender, EventArgs e)
        {
            // Only sets the flag. Any code waiting for the trim to finish polls trimOver.
            trimOver = true;
        }

        private void PlayBack_GrabPictureEvent(object sender, EventArgs e)
        {
            MotionControl.PlayerControl mpl = ((MotionControl.PlayerControl)sender);

            System.Drawing.Image newImage = mpl.getFrameAsIPic();
            using (PictureForm.PictureForm pf = new PictureForm.PictureForm())
            {
                pf.pictureBox1.Image = newImage;
                pf.ShowDialog();
            }
            
        }

        /// <summary>
        /// Turns the position in the capture-time list into seconds. Index 0 gives 0. Entries
        /// before the "2 minutes" label count in 2-second steps, so index 3 gives (3+1)*2 = 8 s.
        /// From that label on, steps are one minute starting at 2: if it sits at index 10, index 12
        /// gives (12-10+2)*60 = 240 s. From the "20 minutes" label on, steps are ten minutes
        /// starting at 20: at index 20, index 21 gives 1800 s.
        /// </summary>
        private void CaptureTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            int twoCutoff = this.CaptureTime.Items.IndexOf("2 " + Translate.minutes);
            int twentyCutoff = this.CaptureTime.Items.IndexOf("20 " + Translate.minutes);
            if (this.CaptureTime.SelectedIndex >= twentyCutoff)
            {
                this.CaptureVideo.captureTimeSeconds = (this.CaptureTime.SelectedIndex - twentyCutoff + 2) * 600;
            }
            else if (this.CaptureTime.SelectedIndex >= twoCutoff)
            {
                this.CaptureVideo.captureTimeSeconds = (this.CaptureTime.SelectedIndex - twoCutoff + 2) * 60;
            }
            else if (this.CaptureTime.SelectedIndex > 0)
            {
                this.CaptureVideo.captureTimeSeconds = (this.CaptureTime.SelectedIndex + 1) * 2;
            }
            else
            {
                this.CaptureVideo.captureTimeSeconds = 0;
            }
        }

        /// <summary>
        /// Only the master's end of playback is handled. With a data collector, playback pauses and
        /// the collector is told that video 0 ended. Without one, slow-motion playback loops: the
        /// full-speed timer stops, pending messages run, the slider rewinds to its start, the frame
        /// is redrawn, then the timer and playback restart.
        /// </summary>
        private void PlayBack_VideoPlaybackEnded(object sender)
        {
            MotionControl.PlayerControl mpl = ((MotionControl.PlayerControl)sender);
            if (mpl.Tag.ToString().Equals("0"))
            {
                if (dataCollector != null)
                {
                    PlayPause.Checked = false;
                    dataCollector.dc_AtEndOfVideo(0);
                }
                else
                {
                    if (SlowMotion.Checked)
                    {
                        fullSpeedTimer.Enabled = false;
                        // Lets pending timer ticks and repaints finish before the rewind, so none
                        // of them act on the old position afterwards.
                        Application.DoEvents();
                        PlayPause.Checked = false;
                        trackBar1.Value = trackBar1.Minimum;
                        trackBar1_Scroll(null, null);
                        fullSpeedTimer.Enabled = true;
                        PlayPause.Checked = true;
                    }
                }
            }
        }

        private void PlayBack_lessonCompressionComplete(object sender)
        {
            handleLessonComplete();
        }

        private void PlayBack_lessonCompressionProgress(object sender, int progress)
        {
            handleLessonCompressionProgress(progress);
        }
        /// <summary>
        /// Reads vendorLink from the 32-bit view of the machine registry under
        /// Software\&lt;myName&gt;\settings. If the key is missing, OpenSubKey returns null and the
        /// call that follows throws. The empty catch then leaves the default empty string, so
        /// callers get "" on any failure.
        /// </summary>
        private string getVendorLink()
        {
            object setting = "";
            try
            {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey sk1 = rk.OpenSubKey("Software\\Wow6432Node\\" + myName + "\\settings");
                setting = sk1.GetValue("vendorLink", "");
            }
            catch { }
            return setting.ToString();
        }

        private void BottomImagePanel_Click(object sender, EventArgs e)
        {
            LaunchVendorSite();
        }
        /// <summary>
        /// Does nothing when no vendor link is configured. Otherwise it hands the string to
        /// Process.Start to open. Any failure is shown in a message box with its stack trace.
        /// </summary>
        private void LaunchVendorSite()
        {
            string address = getVendorLink();
            if (address.Equals(""))
                return;
            try
            {
                Process.Start(address.ToString());
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!"); }
        }
        /// <summary>
        /// Mouse-down stores the active player and the anchor point that mouse-move uses for drag
        /// stepping. Only the left button goes further. Sine and EKG tools and Trak mode make the
        /// player honour drawing timings.
        /// </summary>
        private void PlayBack_VideoMouseDownEvent(object sender, MouseEventArgs e)
        {
            this.activeMicroPlayer = ((Control)sender);
            lastMouseX = e.X;
            lastMouseY = e.Y;

            if (!(e.Button == MouseButtons.Left)) return;
            PlayerControl mpl = ((MotionControl.PlayerControl)sender);
            string curDT = mpl.currentDrawingTool.ToLower();
            if (curDT.Contains("sine") || curDT.Contains("ekg") || this.TrakButton.Checked) mpl.honorDrawingTimings = true;
            // A tool named "preset…" comes from processLoadPreset when no player was active.
            // Clicking a player that has a video open applies the saved preset file for
            // askAboutPreset.decision. An empty decision aborts, and a missing file shows a
            // not-found message.
            if (mpl.currentDrawingTool.StartsWith("preset"))
            {
                if (mpl.currentVideoFile != null)
                    if (mpl.currentVideoFile != "")
                    {
                        if (askAboutPreset.decision == "")
                        {
                            return;
                        }
                        string newPreset = thumbMaker.ThumbnailFolder + "\\Preset_" + askAboutPreset.decision.ToString() + ".xml";
                        if (!File.Exists(newPreset)) { MessageBox.Show(Path.GetFileName(newPreset) + " " + Translate.NotFound, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                        mpl.loadDrawings(newPreset);
                    }
            }
        }

        /// <summary>
        /// Drag stepping, used only when no drawing tool is active. Moving more than 20 px down
        /// steps five frames forward and moving up steps five back. Moving more than 20 px right
        /// steps one forward and moving left steps one back. Vertical moves are checked first, so a
        /// diagonal drag counts as vertical. The anchor resets after each step: from y=100,
        /// reaching y=125 steps five forward and makes 125 the new anchor.
        /// </summary>
        private void PlayBack_VideoMouseMoveEvent(object sender, MouseEventArgs e)
        {
            if (!(e.Button == MouseButtons.Left)) return;
            if (currentDrawingTool.Equals("none"))
            {
                if (e.Y > lastMouseY + 20)
                {
                    handleForwardStep();
                    handleForwardStep();
                    handleForwardStep();
                    handleForwardStep();
                    handleForwardStep();
                    lastMouseX = e.X; lastMouseY = e.Y;
                }
                else if (e.Y < lastMouseY - 20)
                {
                    handleBackStep();
                    handleBackStep();
                    handleBackStep();
                    handleBackStep();
                    handleBackStep();
                    lastMouseX = e.X; lastMouseY = e.Y;
                }
                else if (e.X > lastMouseX + 20)
                { 
                    handleForwardStep(); 
                    lastMouseX = e.X; 
                    lastMouseY = e.Y; 
                }
                else if (e.X < lastMouseX - 20)
                { 
                    handleBackStep(); 
                    lastMouseX = e.X; 
                    lastMouseY = e.Y; 
                }
            }
        }

        /// <summary>
        /// On mouse-up the select-none ribbon button is pressed. After a left click with a shape
        /// tool, the tool switches back to Select. Sine, EKG and Trak start marker processing once.
        /// A right click ends sine input and returns to Select unless Select is already the tool.
        /// Then the slider takes focus when docked, auto-step may advance, and the data collector
        /// is notified.
        /// </summary>
        private void PlayBack_VideoMouseUpEvent(object sender, MouseEventArgs e)
        {
            this.ribbonSelectNoneBtn.Pressed = true;
            MotionControl.PlayerControl player = ((MotionControl.PlayerControl)sender);
            
            mouseIsDown = false;
            if (e.Button == MouseButtons.Left)
            {
                if ((currentDrawingTool == "line")||
                    (currentDrawingTool == "circle")||
                    (currentDrawingTool == "square")||
                    (currentDrawingTool == "free")||
                    (currentDrawingTool == "lightmouseleft")||
                    (currentDrawingTool == "angle")||
                    (currentDrawingTool == "quickangle")||
                    (currentDrawingTool == "target")||
                    (currentDrawingTool == "spotlight")||
                    (currentDrawingTool == "porthole"))
                {
                    // Unchecking and then checking makes the button go to checked even when it was
                    // already checked, so its checked handling runs again.
                    SelectButton.Checked = false;
                    SelectButton.Checked = true;
                }
                else
                    if ((currentDrawingTool == "sineleft") || (currentDrawingTool == "sineright") || (currentDrawingTool == "sineup") || (currentDrawingTool == "sinedown") ||
                        (currentDrawingTool == "ekgleft") || (currentDrawingTool == "ekgright") || (currentDrawingTool == "ekgup") || (currentDrawingTool == "ekgdown") || this.TrakButton.Checked)
                    {
                        // sineInProgress keeps a second left release from starting ProcessMarkers
                        // again. A right-button release clears it.
                        if (!this.sineInProgress)
                        {
                            this.sineInProgress = true;
                            ProcessMarkers();
                        }
                    }
                
            }
            else
                if (e.Button == MouseButtons.Right)
                {
                    this.sineInProgress = false;
                    if (currentDrawingTool != "select")
                    {
                        SelectButton.Checked = false;
                        SelectButton.Checked = true;
                    }
                }

            if (!UnDock.Checked) this.trackBar1.Focus();

            // In auto-step mode while paused, a right click leaves auto-step and returns to
            // Select. A left click advances one tick through the slow-motion timer handler as long
            // as the slider is within its range.
            if (AutoStepCheckBox.Checked && !this.isPlaying)
            {
                if (e.Button == MouseButtons.Right) { AutoStepCheckBox.Checked = false; SelectButton.Checked = false; SelectButton.Checked = true; }
                else if (trackBar1.Value <= trackBar1.Maximum) SlowMoTimer_Tick(null, null);
            }
            TellDCSomethingHasChanged();
        }

        /// <summary>
        /// The trigger can fire on a non-UI thread. Invoke runs processTrigger on the form's thread
        /// and waits for it to finish.
        /// </summary>
        private void axAudioTrigger1_AudioTriggerEvent(object sender, AudioTrigger.AudioTrigger.AudioTriggerInfoClass triggerType)
        {
            if (this.InvokeRequired == true)
            {
                processTriggerDelegate PTD = new processTriggerDelegate(this.processTrigger);
                this.Invoke(PTD, new object[1] { triggerType });
            }
            else processTrigger(triggerType);
        }

        /// <summary>
        /// Maps each trigger type to a HandleRecord call: audible uses the default arguments, and
        /// external stop, pause and start each pass their own flag set. Any other trigger type is
        /// ignored.
        /// </summary>
        private void processTrigger(AudioTrigger.AudioTrigger.AudioTriggerInfoClass triggerType)
        {
            if (triggerType.triggerType == AudioTrigger.AudioTrigger.AudioTriggerType.audible)
                this.HandleRecord();
            else
                if (triggerType.triggerType == AudioTrigger.AudioTrigger.AudioTriggerType.externalStop)
                    this.HandleRecord(false, false, true);
                else
                    if (triggerType.triggerType == AudioTrigger.AudioTrigger.AudioTriggerType.externalPause)
                        this.HandleRecord(true, true, false);
                    else if (triggerType.triggerType == AudioTrigger.AudioTrigger.AudioTriggerType.externalStart)
                        this.HandleRecord(false, true);
        }

        private void thumbMaker_RefreshRequestedEvent(object sender, ThumbList.ThumbList.ThumbListEventArgs e)
        {
            // Reloads the thumbnails of the folder currently shown and re-enables thumbTimer2.
            string pathToRefresh=thumbMaker.ActiveFolder;
            updateThumbList(pathToRefresh, false);
            thumbTimer2.Enabled = true;
        }
        /// <summary>
        /// Chooses the action by comparing the clicked item's text with translated labels using
        /// exact, case-sensitive Equals. Labels must match the Translate strings exactly, and the
        /// arrow entry is matched on its literal text. The target player is the one most recently
        /// stored in activeMicroPlayer.
        /// </summary>
        private void ContextMenuClicked(object sender, System.EventArgs e)
        {
            MenuItem mn = ((MenuItem)sender);
            PlayerControl mpl = (PlayerControl)this.activeMicroPlayer;

            if (mn.Text.Equals(Translate.PlayPauseTip))
            {
                PlayPause.Checked = !PlayPause.Checked;
            }
            else if (mn.Text.Equals(Translate.SyncBtn))
            {
                if (mpl != null)
                    if (mpl != null)
                    {
                        mpl.setMomentOfInterestToCurrentFrame();
                    }
            }
            else
            {
                // Each tool entry only checks its ribbon button; that button's own handler then
                // switches the tool.
                bool state = true;

                if (mn.Text.Equals(Translate.line)) { this.LineButton.Checked = state; }
                else
                    if (mn.Text.Equals(Translate.box)) { this.BoxButton.Checked = state; }
                    else
                        if (mn.Text.Equals(Translate.circle)) { this.CircleButton.Checked = state; }
                        else
                            if (mn.Text.Equals(Translate.free)) { this.FreeButton.Checked = state; }
                            else
                                    if (mn.Text.Equals("<-")) { this.ArrowButton.Checked = state; }
                                    else 
                                        if (mn.Text.Equals(Translate.angle)) { this.AngleButton.Checked = state; }
                                        else
                                            if (mn.Text.Equals(Translate.Text)) { this.TextButton.Checked = state; }
                                            else
                                                if (mn.Text.Equals(Translate.target)) { this.TargetButton.Checked = state; }
                                                else
                                                    if (mn.Text.Equals(Translate.Poly)) { this.PolyButton.Checked = state; }
                                                    else
                                                        if (mn.Text.Equals(Translate.Curve)) { this.CurveButton.Checked = state; }
                                                        else
                                                            if (mn.Text.Equals(Translate.Trak)) { this.TrakButton.Checked = state; }
                                                            else
                                                                if (mn.Text.Equals(Translate.Spotlight)) { this.SpotLightButton.Checked = state; }
                                                                else
                                                                    if (mn.Text.Equals(Translate.Porthole)) { this.PortButton.Checked = state; }
                                                                    else
                                                                        if (mn.Text.Equals(Translate.zoom)) { this.ZoomButton.Checked = state; }
                                                                            else
                                                                                if (mn.Text.Equals(Translate.none)) { this.Step.Checked = state; }
                                                                                else
                                                                                    if (mn.Text.Equals(Translate.Select)) { this.SelectButton.Checked = false; this.SelectButton.Checked = state; }
                                                                                    else
                                                                                        if (mn.Text.Equals(Translate.clear_all)) { ClearAll_Click(null, null); }
                                                                                        else
                                                                                            if (mn.Text.Equals(Translate.SineLeft)) this.SineLeftButton.Checked = true;
                                                                                            else
                                                                                                if (mn.Text.Equals(Translate.SineRight)) this.SineRightButton.Checked = true;
                                                                                                else
                                                                                                    if (mn.Text.Equals(Translate.delete)) { DeleteButton_Click(null, null); }
                                                                                                    else
                                                                                                        if (mn.Text.Equals(Translate.SavePreset))
                                                                                                        {
                                                                                                            // Saving a preset pauses playback, updates which
                                                                                                            // preset slots exist, and asks for a slot. An empty
                                                                                                            // decision cancels. An existing file is deleted only
                                                                                                            // after OK is confirmed. The active player's
                                                                                                            // drawings are then written to Preset_<decision>.xml
                                                                                                            // in the thumbnail folder.
                                                                                                            PlayPause.Checked = false;
                                                                                                            if (mpl != null)
                                                                                                                if (mpl != null)
                                                                                                                {
                                                                                                                    string newPreset = "";
                                                                                                                    refreshPresets();
                                                                                                                    askAboutPreset.ShowDialog();
                                                                                                                    if (askAboutPreset.decision == "") 
                                                                                                                        return;
                                                                                                                    newPreset = thumbMaker.ThumbnailFolder + "\\Preset_" + askAboutPreset.decision.ToString() + ".xml";
                                                                                                                    if (File.Exists(newPreset))
                                                                                                                    {
                                                                                                                        if (MessageBox.Show(Path.GetFileName(newPreset) + ":\n\n" + Translate.OverWriteExistingFile, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) 
                                                                                                                            return;
                                                                                                                        File.Delete(newPreset);
                                                                                                                    }
                                                                                                                    mpl.saveDrawings(newPreset);
                                                                                                                }
                                                                                                        }
                                                                                                        else
                                                                                                            if (mn.Text.Equals(Translate.LoadPreset))
                                                                                                            { processLoadPreset(mpl); }
            }
        }
        /// <summary>
        /// Tells the preset dialog which slots already have a file. Slot i is checked against the
        /// file numbered i+1, so slot 0 maps to Preset_1.xml.
        /// </summary>
        private void refreshPresets()
        {
            for (int i = 0; i < askAboutPreset.getPresetButtonCount(); i++)
            {
                string presetFName = thumbMaker.ThumbnailFolder + "\\Preset_" + (i + 1).ToString() + ".xml";
                askAboutPreset.setPresetExists(i, File.Exists(presetFName));

            }
        }
        /// <summary>
        /// Loads a preset after pausing and resetting the Select button. The dialog repeats until
        /// an existing file is chosen or the choice is empty, which cancels. With no player, the
        /// preset becomes a "preset-&lt;n&gt;" drawing tool that a later mouse-down applies. With a
        /// player, its drawings load at once, the Step tool is chosen and the data collector is
        /// notified.
        /// </summary>
        private void processLoadPreset(MotionControl.PlayerControl mpl)
        {
            PlayPause.Checked = false;
            SelectButton.Checked = true;
            SelectButton.Checked = false;
            string newPreset = "";
            refreshPresets();
            do
            {
                askAboutPreset.ShowDialog();
                if (askAboutPreset.decision == "")
                    return;
                newPreset = thumbMaker.ThumbnailFolder + "\\Preset_" + askAboutPreset.decision.ToString() + ".xml";
            } while (!File.Exists(newPreset));
            if (mpl == null)
            {
                setNewTools("preset-" + askAboutPreset.decision,null);
            }
            else
            if (mpl != null)
            {
                mpl.loadDrawings(newPreset);
                this.Step.Checked = true;
                TellDCSomethingHasChanged();
            }
        }
        /// <summary>
        /// Handles menu items raised by a player. The stopwatch item toggles the player's overlay
        /// text, copying it from the status label. The data collector item needs data collection to
        /// be licensed. Other item texts are compared without regard to case.
        /// </summary>
        private void PlayBack_MenuSelectedEvent(MotionControl.PlayerControl sender, ToolStripMenuItem theMenuItem)
        {
            if (theMenuItem.Text.Equals(Translate.StopWatchAndSpeed))
            {
                theMenuItem.Checked = !theMenuItem.Checked;
                sender.userText = theMenuItem.Checked ? this.toolStripStatusLabel2.Text : "";
                sender.Refresh();
            }
            else if (theMenuItem.Text.ToLower().Equals(Translate.DC_ShowDataCollector.ToLower()))
            {
                if (!dataCollectionOk)
                {
                    MessageBox.Show(Translate.FeatureNotIncluded,Translate.NotLicensed);
                    return;
                }
                showDataCollector(true);
            }
            else if (theMenuItem.Text.ToLower().Equals(Translate.Save_Configuration_As.ToLower()))
            {
                // The save dialog keeps its last folder between uses and starts in Documents only
                // the first time.
                if (settingsSFD.InitialDirectory == "") settingsSFD.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                settingsSFD.Filter = "(*.resx)|*.resx";
                settingsSFD.OverwritePrompt = true;
                if (settingsSFD.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
                try
                {
                    // The old file is deleted so saveUserSettings writes a new one; delete errors,
                    // such as the file not existing, are ignored.
                    File.Delete(settingsSFD.FileName);
                }
                catch
                {
                }
                saveUserSettings(settingsSFD.FileName);
                this.BringToFront();
            }
            else
                if (theMenuItem.Text.ToLower().Equals(Translate.Load_Saved_Configuration.ToLower()))
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    ofd.Filter = "(*.resx)|*.resx";
                    if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
                    // Loading a configuration disables the form and clears the film strip, then
                    // releases the cameras. The capture components can be rescanned on request
                    // before the settings load. Afterwards the cameras are taken again and the
                    // form is re-enabled.
                    this.Enabled = false;
                    this.Cursor = Cursors.WaitCursor;
                    FilmStripNone_Click(null, null);
                    this.CaptureVideo.takeCameras();
                    if (System.Windows.Forms.MessageBox.Show("Rescan cameras?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.CaptureVideo.InitializeMyComponents();
                    }
                    loadUserSettings(ofd.FileName);
                    takeCameras();
                    this.Cursor = Cursors.Default;
                    this.Enabled = true;
                    // Checking PreviewLive and then unchecking it runs its handlers once each,
                    // which refreshes the preview after the new settings.
                    PreviewLive.Checked = true;
                    PreviewLive.Checked = false;
                    this.BringToFront();
                    
                }else if(theMenuItem.Text.ToLower().Equals("wifi video grabber"))
                {
                    // Starts the external grabber program, passing myName as its argument, and
                    // keeps the process in wifigrabberProc.
                    wifigrabberProc = Process.Start(wifigrabber, myName);
                }
            // This block runs after the chain above for every item. It only acts when
            // rebrandingFolder contains the given marker, and maps four literal item texts to
            // cloud login, dashboard, a pass-through command or lighting.
            if (rebrandingFolder.ToLower().Contains("ecoach"))
            {
                if (theMenuItem.Text.ToLower().Equals("login"))
                {
                    icloud.logIn();
                    return;
                }else if (theMenuItem.Text.ToLower().Equals("visit dashboard"))
                {
                    icloud.browseWebsite();
                    return;
                }
                else
                    if (theMenuItem.Text.ToLower().Equals("monitor trugolf simulator"))
                    {
                        icloud.passThroughCommand("trugolf", "", "", "");
                        return;
                    }
                else
                    if (theMenuItem.Text.ToLower().Equals("toggle lighting"))
                    {
                        toggleLights();
                        return;
                    }
            }
        }

        private void PlayBack_CaptureControlSelectedEvent(object sender)
        {
            this.activeMicroPlayer=(Control)sender;
        }

        private void PlayBack_NeedSelectToolEvent(object sender)
        {
            SelectButton.Checked = false;
            SelectButton.Checked = true;
        }

        /// <summary>
        /// Steps the slider from its minimum to its maximum, redraws each frame and saves it,
        /// rotated or flipped, as a JPEG next to the video. For clip.avi with the slider at 0 to 2,
        /// this writes clip_IMAGE_0.jpg, clip_IMAGE_1.jpg and clip_IMAGE_2.jpg, replacing existing
        /// files. Hiding cancelForm stops the loop. The do-while always writes at least one image.
        /// </summary>
        private void PlayBack_ExportJPGs(MotionControl.PlayerControl player,System.Drawing.RotateFlipType flipType)
        {
            PlayPause.Checked = false;
            string currentVideoFile=player.currentVideoFile;
            if (currentVideoFile == null) return;
            if (currentVideoFile.Equals("")) return;
            currentVideoFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(currentVideoFile),
                System.IO.Path.GetFileNameWithoutExtension(currentVideoFile));
            string imageFileName;
            cancelForm.Show();
            this.Enabled = false;
            PictureBox localPictureBox = new PictureBox();
            int i = trackBar1.Minimum;
            do
            {
                trackBar1.Value = i;
                trackBar1_Scroll(null, null);
                // Lets the player show the new frame and lets cancelForm process a cancel click
                // before the frame is read.
                Application.DoEvents();
                imageFileName = currentVideoFile + "_IMAGE_" + trackBar1.Value.ToString() + ".jpg"; 
                System.IO.File.Delete(imageFileName);
                // Each frame image is disposed before the next one replaces it, so only one bitmap
                // is held at a time.
                if (localPictureBox.Image != null) localPictureBox.Image.Dispose();
                localPictureBox.Image = player.getFrameAsIPic();
                localPictureBox.Image.RotateFlip(flipType);
                localPictureBox.Image.Save(imageFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                i++;
            }
            while (cancelForm.Visible && (i <= trackBar1.Maximum));
            if (localPictureBox.Image != null) localPictureBox.Image.Dispose();
            localPictureBox.Image = null;
            localPictureBox = null;
            this.Enabled = true;
            this.BringToFront();
        }

        private void PlayBack_MicroplayerSelectedEvent(object sender)
        {
            this.activeMicroPlayer = (Control)sender;
        }

        /// <summary>
        /// Starts the activator program named after myName (or a fixed name when the branding
        /// marker is present) from the program folder, ignoring start errors. If it is missing, a
        /// license message with licenseError is shown. Either way, all forms close and the message
        /// loop of the current thread ends.
        /// </summary>
        private void LaunchActivator()
        {
            string CurrentAppExe = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + myName + "ACT.exe";
            if (rebrandingFolder.ToLower().Contains("ecoach")) CurrentAppExe = Path.GetDirectoryName(Application.ExecutablePath) + "\\OnlineSkillsCoachACT.exe";

            if (File.Exists(CurrentAppExe))
            {

                try
                {
                    
                    Process.Start(CurrentAppExe);
                }
                catch (Exception) { }
            }
            else
            {
                string imagepath = Translate.no_license_detected;
                imagepath += "\n\n" + licenseError;
                imagepath += "\n\n" + Translate.how_to_activate + myName + ".";
                MessageBox.Show(imagepath, Translate.missing_license, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            exitAllForms();
            System.Windows.Forms.Application.ExitThread();
        }
        /// <summary>
        /// Layout is suspended when a resize begins and turned back on only after the splitters are
        /// adjusted to the final size.
        /// </summary>
        private void PlayBack_ResizeEnd(object sender, System.EventArgs e)
        {
            adjustSplitters();
            EnableLayout(true);
        }
        private void PlayBack_ResizeBegin(object sender, System.EventArgs e)
        {
            EnableLayout(false);

        }
        /// <summary>
        /// The cloud provider can veto closing. Otherwise settings are saved and every player is
        /// closed. The capture cameras are released and all captures stopped, then each camera that
        /// is still connected is disconnected.
        /// </summary>
        private void PlayBack_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!icloud.queryClose()) {
                e.Cancel = true;
                return;
            }
            saveUserSettings();
            foreach (PlayerControl mpl in Ucontrols)
            {
                mpl.Close();
            }
            this.CaptureVideo.takeCameras();
            this.CaptureVideo.StopAllCaptures();

            for (int i = 0; i < this.CaptureVideo.Cam.Count(); i++) if (this.CaptureVideo.Cam[i].axMotionCapture1.MCAP_QueryConnected()) this.CaptureVideo.Cam[i].axMotionCapture1.MCAP_DisconnectCamera();
        }
        #endregion
        /// <summary>
        /// An expired license overrides the request and keeps the main panels disabled with a wait
        /// cursor.
        /// </summary>
        public void setAppEnabled(bool onOrOff)
        {
            if (licenseTimeout) onOrOff = false;
            this.SplitBase.Enabled = onOrOff;
            this.BottomControlPanel.Enabled = onOrOff;
            this.PreviewContainerPanel.Enabled = onOrOff;
            this.Cursor = onOrOff ? Cursors.Default : Cursors.WaitCursor;

        }

       
        /// <summary>
        /// Closes every player whose file path contains fname, ignoring case. A name such as "clip"
        /// also matches "clip2.avi".
        /// </summary>
        public void closeFile(String fname)
        {
            foreach (MotionControl.PlayerControl player in Ucontrols)
            {
                if (player.currentVideoFile != null)
                {
                    if (player.currentVideoFile.ToLower().Contains(fname.ToLower()))
                    {
                        player.Close();
                    }
                }
            }
        }

        #region CHECK VIDEO SIZES

        /// <summary>
        /// Opens the file in axVideoCapX2 and reads the frame size only when the reported length is
        /// above zero. Width over 1280 gives HD_WIDE, otherwise height over 1280 gives HD_TALL,
        /// otherwise NOT_HD. Any exception or a zero length leaves HD_CANTOPEN. For example,
        /// 1920x1080 gives HD_WIDE, 1080x1920 gives HD_TALL and 1280x720 gives NOT_HD.
        /// </summary>
        private videoSize isVideoHighDef(string f)
        {
            videoSize ret = videoSize.HD_CANTOPEN;
            int w = 0, h = 0;
            try
            {


                this.axVideoCapX2.PlayerOpen(f);
                if (this.axVideoCapX2.PlayerGetLenMS() > 0)
                {
                    this.axVideoCapX2.PlayerGetVideoSize(ref w, ref h);

                    if (w > 1280) ret = videoSize.HD_WIDE; else 
                        if (h > 1280) ret = videoSize.HD_TALL; else ret = videoSize.NOT_HD;
                }
            }
            catch { }
            finally
            {
                // The player is closed in finally, so the file is released even when opening or
                // probing throws.
                this.axVideoCapX2.PlayerClose();
            }
            // Side effect: the conversion dialog's 720p option is preselected only for wide HD.
            this.askAboutConvertingVideos.Force720p.Checked = (ret == videoSize.HD_WIDE);
            return ret;
        }
        /// <summary>
        /// Decides the size class by lowercase extension. MP4 turns on the FPS override and audio
        /// options, is probed only so that the 720p option gets set, and always returns HD_WIDE.
        /// AVI, image, MTS and WMV files are probed.
        /// </summary>
        private videoSize isConversionNeeded(string f)
        {
            string s = Path.GetExtension(f);
            if (s.ToLower() == ".mp4")
           {
                this.askAboutConvertingVideos.OverrideFPS.Checked = true;
                this.askAboutConvertingVideos.includeAudio.Checked = true;
                isVideoHighDef(f);
                return videoSize.HD_WIDE;
            }
            if ((s.ToLower() == ".avi")||(s.ToLower()==".jpg")||(s.ToLower()==".bmp")||(s.ToLower()==".png")||(s.ToLower()==".mts")||(s.ToLower()==".wmv"))
            {
                return isVideoHighDef(f);
            }
            // MOV and 3GP are probed only when a QTsource.lic file sits beside the executable.
            // Under the branding marker they return HD_TALL without a probe. Without the file,
            // they fall through to the default.
            if ((s.ToLower() == ".mov")||(s.ToLower()==".3gp"))
            {
                string dir = Path.GetDirectoryName(Application.ExecutablePath);
                if (File.Exists(dir + "\\QTsource.lic"))
                {
                    if (rebrandingFolder.ToLower().Contains("ecoach")) return videoSize.HD_TALL;
                    return isVideoHighDef(f);
                }
                    
            }
            // Any other extension, including none, returns HD_WIDE without opening the file.
            return videoSize.HD_WIDE;
        }
        #endregion
    }
}
