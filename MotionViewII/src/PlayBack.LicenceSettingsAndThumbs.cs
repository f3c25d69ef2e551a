using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MotionControl;

namespace MotionViewII
{
    public partial class PlayBack : C1.Win.C1Ribbon.C1RibbonForm, DataCollectorInterface.DataCollectorToPlayer
    {
        #region licence

        // An evaluation session lasts this long; then the window is disabled (see setAppEnabled).
        private const int EVALUATIONMINUTES = 30;

        /// <summary>
        /// The edition is spelt out in the last twelve letters of the registration id, as in the
        /// trial ids BASI-CEDI-TION, ADVA-NEDI-TION and ELIT-EEDI-TION; any other id ("?" when
        /// none was chosen) has no edition.
        /// </summary>
        public LicenseType getLicenseLevel()
        {
            string edition = regId.Replace("-", "").ToUpper();
            if (edition.EndsWith("ELITEEDITION"))
                lt = LicenseType.Elite;
            else if (edition.EndsWith("ADVANEDITION"))
                lt = LicenseType.Advanced;
            else if (edition.EndsWith("BASICEDITION"))
                lt = LicenseType.Basic;
            else
                lt = LicenseType.None;
            return lt;
        }

        /// <summary>
        /// Opens the features of the licensed level: a second camera from Advanced on, cameras 3 to
        /// 8 and the film layouts at MainMenuItems.MENS_FEATURE, data collection with any edition.
        /// Without an edition the players show that no licence was found.
        /// </summary>
        private void setFeatures()
        {
            getLicenseLevel();
            dualCameraOK = lt >= LicenseType.Advanced;
            dataCollectionOk = lt > LicenseType.None;

            ShowVid2.Enabled = lt >= MainMenuItems.MENS_FEATURE_NO_PHYSIO;
            ShowVid8.Enabled = ShowVid7.Enabled = ShowVid6.Enabled = ShowVid5.Enabled = ShowVid4.Enabled = ShowVid3.Enabled = lt >= MainMenuItems.MENS_FEATURE;
            Film1x4.Enabled = Film2x4.Enabled = Film1x8.Enabled = lt >= MainMenuItems.MENS_FEATURE;

            if (lt == LicenseType.None)
            {
                foreach (PlayerControl p in Ucontrols)
                    p.handleNoLicense(currentDrawingTool, true);
            }
        }

        /// <summary>
        /// Creates the window of every control in the tree now, shown or not, so a component that
        /// cannot be created (not installed) stops the start (false) instead of failing later.
        /// </summary>
        public bool activateControls(Control c)
        {
            try
            {
                IntPtr handle = c.Handle;
                foreach (Control child in c.Controls)
                {
                    if (!activateControls(child))
                        return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(c.Name + ": " + ex.Message, Translate.IncompleteInstallation, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs in trial mode. The first tick, just after start-up, starts the evaluation clock and
        /// slows the timer to once a minute; when the evaluation time is up the window is disabled
        /// for good (licenseTimeout) and the user is told.
        /// </summary>
        private void killTimer_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer killTimer = (System.Windows.Forms.Timer)sender;
            if (killIntervals++ == 0)
            {
                DemoStartTime = DateTime.Now;
                killTimer.Interval = 60000;
                UpdateStatus(Translate.evaluation_mode + " " + EVALUATIONMINUTES.ToString() + " " + Translate.minutes);
            }
            if (DateTime.Now - DemoStartTime < TimeSpan.FromMinutes(EVALUATIONMINUTES))
                return;

            killTimer.Enabled = false;
            licenseTimeout = true;
            PlayPause.Checked = false;
            setAppEnabled(false);
            MessageBox.Show(Translate.evaluation_now_ending, Translate.trial_over, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Closes every other open window (CaptureVideo turns a close into a hide, so they are
        /// disposed).
        /// </summary>
        private void exitAllForms()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f != this)
                    f.Dispose();
            }
        }

        #endregion

        #region translation, status and settings

        /// <summary>
        /// Applies the saved language to both string tables, then the captions and tips of the
        /// main window. The record button must read Translate.record while nothing is recorded
        /// (dc_IsRecordingActive compares with it), so it is set before the language (an unknown
        /// name throws) and again after.
        /// </summary>
        private void ProcessTranslation()
        {
            PlaybackCaptureBtn.Text = Translate.record;
            if (language != "")
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            PlaybackCaptureBtn.Text = Translate.record;

            ConfigButton.Text = Translate.config;
            PreviewLive.Text = Translate.preview;
            Instruct.Text = Translate.instruct;
            AutoPlayCheckBox.Text = Translate.AutoPlay;
            AutoStepCheckBox.Text = Translate.AutoStep;
            AutoRecord.Text = Translate.AutoRecord;
            ContinuousRecord.Text = Translate.ContinuousRecord;
            SlowMotion.Text = Translate.SlowMotion;
            FilterThumbs.Text = Translate.FilterThumbs;
            EmbedDrawingsCB.Text = Translate.EmbedDrawings;
            UnDock.Text = Translate.undock;
            ShowDrawingNow.Text = Translate.ShowDrawingNow;
            HideDrawingNow.Text = Translate.HideDrawingNow;
            ShowDrawingAlways.Text = Translate.ShowDrawingAlways;
            Film1x4.Text = Translate.Film1X4;
            Film1x8.Text = Translate.Film1X8;
            Film2x4.Text = Translate.Film2X4;
            TrimAllFilesBtn.Text = Translate.TrimAllFiles;

            toolTip1.SetToolTip(AutoPlayCheckBox, Translate.AutoPlayTip);
            toolTip1.SetToolTip(AutoReverse, Translate.AutoReverseTip);
            toolTip1.SetToolTip(AutoStepCheckBox, Translate.AutoStepTip);
            toolTip1.SetToolTip(AutoRecord, Translate.AutoRecordTip);
            toolTip1.SetToolTip(LockStepCB, Translate.LockStepTip);
            toolTip1.SetToolTip(EmbedDrawingsCB, Translate.EmbedDrawingsTip);
            toolTip1.SetToolTip(FilterThumbs, Translate.Filter_Thumbs_Tip);
            toolTip1.SetToolTip(UnDock, Translate.UndockTip);
            toolTip1.SetToolTip(ShowThumbs, Translate.ShowThumbsTip);
            toolTip1.SetToolTip(SnapShot, Translate.SnapshotTip);
            toolTip1.SetToolTip(PresetsButton, Translate.presets_tip);
            toolTip1.SetToolTip(ClearAll, Translate.clear_all_tip);
            toolTip1.SetToolTip(DeleteButton, Translate.delete_tip);
            toolTip1.SetToolTip(SelectButton, Translate.select_tip);
            toolTip1.SetToolTip(Step, Translate.glide_tip);
            toolTip1.SetToolTip(RPMButton, Translate.RpmTip);
            toolTip1.SetToolTip(BeginMoment, Translate.BeginMomentTip);
            toolTip1.SetToolTip(EndMoment, Translate.EndMomentTip);
            toolTip1.SetToolTip(SpeedBar, Translate.SpeedBarTip);
            toolTip1.SetToolTip(AlphaLevelSlider, Translate.AlphaSliderTip);
            toolTip1.SetToolTip(Instruct, Translate.InstructTip);
            toolTip1.SetToolTip(PauseLesson, Translate.PauseLessonTip);
            toolTip1.SetToolTip(PlaybackCaptureBtn, Translate.RecordButtonTip);
            toolTip1.SetToolTip(ConfigButton, Translate.ToolTipConfig);
            toolTip1.SetToolTip(ResetSliders, Translate.ResetTip);
            toolTip1.SetToolTip(ImageButton, Translate.ImageToolTip);
            toolTip1.SetToolTip(TrimAllFilesBtn, Translate.TrimAllFiles_Tip);
        }

        /// <summary>
        /// The message goes to the status bar; the bar's last field names the active project.
        /// </summary>
        public void UpdateStatus(string status)
        {
            toolStripStatusLabel1.Text = status;
            toolStripStatusLabel3.Text = (projectFolder == "") ? "" : Translate.ActiveProject + ": " + Path.GetFileName(projectFolder);
            statusStrip1.Refresh();
        }

        // The options kept in the settings file besides Language, each under its own key.
        private Dictionary<string, CheckBox> settingsCheckBoxes()
        {
            return new Dictionary<string, CheckBox> {
                { "AutoPlay", AutoPlayCheckBox }, { "AutoReverse", AutoReverse }, { "AudioOnOff", AudioOnOff },
                { "FilterThumbs", FilterThumbs }, { "PreviewDuringCapture", PreviewDuringCapture } };
        }

        private Dictionary<string, ComboBox> settingsComboBoxes()
        {
            return new Dictionary<string, ComboBox> { { "AutoSeek", AutoSeek }, { "AutoSkip", AutoSkip }, { "CaptureTime", CaptureTime } };
        }

        private void saveUserSettings()
        {
            saveUserSettings(pathToDefaultSettings);
        }

        /// <summary>
        /// Writes the language, the options, the volume and drawing opacity, the audio trigger and
        /// each camera slot's camera and frame rate to a settings file (.resx).
        /// </summary>
        private void saveUserSettings(string fileName)
        {
            userSettings.pathToResxFile = fileName;
            userSettings.saveSetting("Language", language);
            foreach (KeyValuePair<string, CheckBox> c in settingsCheckBoxes())
                userSettings.saveSetting(c.Key, c.Value.Checked.ToString());
            foreach (KeyValuePair<string, ComboBox> c in settingsComboBoxes())
                userSettings.saveSetting(c.Key, c.Value.Text);
            userSettings.saveSetting("Volume", VolumeBar.Value.ToString());
            userSettings.saveSetting("AlphaLevel", AlphaLevelSlider.Value.ToString());
            userSettings.saveSetting("UseAudioTrigger", audioTrigger.UseAudioTrigger.Checked.ToString());
            userSettings.saveSetting("PostTriggerTime", audioTrigger.PostTriggerTime.Text);
            for (int i = 0; i < CaptureVideo.Cam.Count(); i++)
            {
                userSettings.saveSetting("Cam" + i.ToString() + "FPS", CaptureVideo.Cam[i].FPS.Text);
                userSettings.saveSetting("Cam" + i.ToString() + "Camera", CaptureVideo.Cam[i].CameraList.Text);
            }
            userSettings.pathToResxFile = pathToDefaultSettings;
        }

        private void loadUserSettings()
        {
            loadUserSettings(pathToDefaultSettings);
        }

        /// <summary>
        /// Reads what saveUserSettings wrote; a missing entry leaves its control as it is. Choosing
        /// a saved camera connects it.
        /// </summary>
        private void loadUserSettings(string fileName)
        {
            userSettings.pathToResxFile = fileName;
            foreach (KeyValuePair<string, CheckBox> c in settingsCheckBoxes())
                c.Value.Checked = userSettings.readSettingBool(c.Key, c.Value.Checked);
            foreach (KeyValuePair<string, ComboBox> c in settingsComboBoxes())
                userSettings.readSettingComboBox(c.Value, c.Key);
            VolumeBar.Value = Math.Max(VolumeBar.Minimum, Math.Min(VolumeBar.Maximum, userSettings.readSettingInt("Volume", VolumeBar.Value)));
            VolumeBar_Scroll(null, null);
            AlphaLevelSlider.Value = Math.Max(AlphaLevelSlider.Minimum, Math.Min(AlphaLevelSlider.Maximum, userSettings.readSettingInt("AlphaLevel", AlphaLevelSlider.Value)));
            AlphaLevelSlider_Scroll(null, null);
            audioTrigger.UseAudioTrigger.Checked = userSettings.readSettingBool("UseAudioTrigger", audioTrigger.UseAudioTrigger.Checked);
            audioTrigger.UseNoTrigger.Checked = !audioTrigger.UseAudioTrigger.Checked;
            userSettings.readSettingComboBox(audioTrigger.PostTriggerTime, "PostTriggerTime");
            for (int i = 0; i < CaptureVideo.Cam.Count(); i++)
            {
                userSettings.readSettingComboBox(CaptureVideo.Cam[i].FPS, "Cam" + i.ToString() + "FPS");
                userSettings.readSettingComboBox(CaptureVideo.Cam[i].CameraList, "Cam" + i.ToString() + "Camera");
            }
            userSettings.pathToResxFile = pathToDefaultSettings;
        }

        #endregion

        #region thumbnails and file monitoring

        /// <summary>
        /// Shows the folder's videos in the thumbnail list and watches the folder for new or
        /// changed files; "" empties the list. rebuild empties the list first.
        /// </summary>
        public void updateThumbList(string folder, bool rebuild)
        {
            if (rebuild)
                thumbMaker.refreshThumbs("");
            thumbMaker.refreshThumbs(folder);
            disableFileMonitoring();
            enableFileMonitoring(folder);
        }

        private void thumbMaker_RefreshEvent(object sender, ThumbList.ThumbList.ThumbListEventArgs e)
        {
            currentThumbnailCount = e.files.Count;
            UpdateStatus(e.folder + " (" + currentThumbnailCount.ToString() + ")");
        }

        /// <summary>
        /// Started by a refresh the user asked for; runs once and reads the folder again, so a
        /// file still being written at the request shows as it ended up.
        /// </summary>
        private void thumbTimer2_Tick(object sender, EventArgs e)
        {
            thumbTimer2.Enabled = false;
            updateThumbList(thumbMaker.ActiveFolder, false);
        }

        /// <summary>
        /// The thumbnail menu entries PlayBack_Load created: open in player 1, delete, rename, and
        /// send to the cloud provider's clipboard.
        /// </summary>
        private void thumbMaker_MenuEvent(object sender, ThumbList.ThumbList.ThumbListEventArgs e)
        {
            string file = e.files[0];
            if (e.menuText == Translate.open_in_player_1)
            {
                Ucontrols[0].OpenFile(file);
                showVidCheckboxes[0].Checked = true;
            }
            else if (e.menuText == Translate.delete_file)
            {
                foreach (string f in e.files)
                    processDeleteFile(f);
            }
            else if (e.menuText == Translate.Rename)
            {
                AskAboutAnything newName = new AskAboutAnything();
                newName.Text = Translate.Rename;
                newName.answer = Path.GetFileNameWithoutExtension(file);
                newName.ShowDialog();
                if (newName.canceled || newName.answer == "")
                    return;
                closeFile(file);
                try
                {
                    File.Move(file, Path.Combine(Path.GetDirectoryName(file), newName.answer + Path.GetExtension(file)));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Translate.CannotRename, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                updateThumbList(thumbMaker.ActiveFolder, false);
            }
            else if (e.menuText == Translate.SendToKloud || e.menuText == Translate.SendToCoachesClipboard)
            {
                icloud.sendFiles(e.files);
            }
        }

        private void disableFileMonitoring()
        {
            fileSystemWatcher1.EnableRaisingEvents = false;
        }

        /// <summary>
        /// Watches the folder (when it exists) and reports on this window's thread.
        /// </summary>
        private void enableFileMonitoring(string folder)
        {
            if (!Directory.Exists(folder))
                return;
            fileSystemWatcher1.SynchronizingObject = this;
            fileSystemWatcher1.Path = folder;
            fileSystemWatcher1.EnableRaisingEvents = true;
        }

        /// <summary>
        /// A file was created or changed in the watched folder: the thumbnails are rebuilt when it
        /// is the folder they show.
        /// </summary>
        private void fileSystemWatcher1_Changed(object sender, FileSystemEventArgs e)
        {
            if (thumbRefreshInProgress || !Path.GetDirectoryName(e.FullPath).Equals(thumbMaker.ActiveFolder, StringComparison.OrdinalIgnoreCase))
                return;
            thumbRefreshInProgress = true;
            thumbMaker.refreshThumbs(thumbMaker.ActiveFolder);
            thumbRefreshInProgress = false;
        }

        /// <summary>
        /// Deletes a video after the user confirms, closing it in every player first.
        /// </summary>
        private void processDeleteFile(string fileName)
        {
            if (!File.Exists(fileName))
                return;
            if (MessageBox.Show(Path.GetFileName(fileName) + "\n\n" + Translate.ConfirmDelete, Translate.delete_file, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            closeFile(fileName);
            try
            {
                File.Delete(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Translate.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            updateThumbList(thumbMaker.ActiveFolder, false);
            TellDCSomethingHasChanged();
        }

        #endregion
    }
}
