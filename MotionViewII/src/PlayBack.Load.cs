/*
 * Runs the form's whole startup in one Load handler. It first hides the window and settles the
 * program name and brand-specific sounds. It then wires the eight player panels, capture controls,
 * dialogs, thumbnail list and file-watcher events, and resolves the video root folder from the
 * machine registry, creating its folders. After control activation is checked twice, a loop runs
 * until it has a 24-character registration id, the user picks a trial edition, or the program
 * exits or launches the activator. The context menus and licensed features depend on that license
 * level, so they come next; only then is the form shown maximized, user settings loaded and a
 * command-line file opened. Substring tests on rebrandingFolder switch names, folders, menus and
 * layout throughout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using Microsoft.Win32;
using C1.Win.C1Ribbon;
using ResourceManagerCtl;
using CaptureControl;
using ThumbList;
using MotionCapture2010;
using VectorSpace;
using ICloudProvider;
using System.Dynamic;
using System.Linq;
using System.Threading;
using VIDEOCAPXLib;

namespace MotionViewII
{
	public partial class PlayBack : C1RibbonForm, DataCollectorInterface.DataCollectorToPlayer
	{
		private void PlayBack_Load(object sender, EventArgs e)
		{
			// The program name is the executable's file name plus RELEASEVERSION. It later keys
			// the machine registry settings and is passed to the license check. Two brand words in
			// the rebranding folder replace it outright rather than adding to it.
			myName = System.IO.Path.GetFileNameWithoutExtension(Application.ExecutablePath);
			myName += RELEASEVERSION;
			if (rebrandingFolder.ToLower().Contains("ecoach"))
				myName = "BrataNor";
			if (rebrandingFolder.ToLower().Contains("pitview"))
				myName = "MIVOTROPitView";
			// The start and stop alert sounds are created only when the brand folder holds the
			// matching wav files; otherwise those players stay unset.
			if (File.Exists(rebrandingFolder + "\\RecordStarted.wav"))
				RecordStartAlert = new System.Media.SoundPlayer(rebrandingFolder + "\\RecordStarted.wav");
			if (File.Exists(rebrandingFolder + "\\RecordStopped.wav"))
				RecordStopAlert = new System.Media.SoundPlayer(rebrandingFolder + "\\RecordStopped.wav");
			// The form stays hidden with layout disabled until setup is done. Near the end,
			// Visible, Left and EnableLayout(true) undo this.
			this.Visible = false;
			EnableLayout(false);
			initVideoGrabberControl();
			motionCaptureTrim.TrimComplete += new MotionCapture2010.MotionCapture2010.TrimCompleteEvent(motionCaptureTrim_TrimComplete);
			motionCaptureTrim.TrimProgress += new MotionCapture2010.MotionCapture2010.TrimProgressEvent(motionCaptureTrim_TrimProgress);
			// These arrays map a player index from 0 to 7 to its checkbox and camera panel. Slot 0
			// takes ResetSliders rather than a ShowVid checkbox.
			showVidCheckboxes[0] = ResetSliders;
			showVidCheckboxes[1] = ShowVid2;
			showVidCheckboxes[2] = ShowVid3;
			showVidCheckboxes[3] = ShowVid4;
			showVidCheckboxes[4] = ShowVid5;
			showVidCheckboxes[5] = ShowVid6;
			showVidCheckboxes[6] = ShowVid7;
			showVidCheckboxes[7] = ShowVid8;
			cameraPanels[0] = Cam1Panel;
			cameraPanels[1] = Cam2Panel;
			cameraPanels[2] = Cam3Panel;
			cameraPanels[3] = Cam4Panel;
			cameraPanels[4] = Cam5Panel;
			cameraPanels[5] = Cam6Panel;
			cameraPanels[6] = Cam7Panel;
			cameraPanels[7] = Cam8Panel;

			
			ConfigureFFDshow(false);
			//do not use try/catch. testing for installed codecs must be bullet proof
			this.KeyPreview = true;
			// Moving the form left by its own width keeps it off screen until Left is reset to 0
			// when it is shown.
			this.Left = -this.Width;
			int index = 0;
			// index counts positions in the first player's codec list. The first name containing
			// the match text sets the capture codec index and stops the scan; if nothing matches,
			// the codec index is left unchanged.
			foreach (string codec in Ucontrols[0].axMotionCapture1.MCAP_CodecList)
			{
				if (codec.ToLower().Contains("ffdshow video codec"))
				{
					axVideoCapX1.VideoCodecIndex = index;
					break;
				}
				index++;
			}



            RegistryKey reg = Registry.CurrentUser;
			// CreateSubKey opens the encoder key under the current user, creating it when absent.
			RegistryKey capx = reg.CreateSubKey("Software\\GNU\\ffdshow_enc");
			capx.GetValue("mode", 1);
			// The activation prompt is built once, so the license loop below can show the same
			// dialog again on each retry.
			ActivatePrompt ap = new ActivatePrompt();
			//get the users saved settings
			userSettings = new global::ResourceManagerCtl.ResourceManagerCtl();
			// Settings are read from the resx file at pathToDefaultSettings. A missing Language
			// entry reads as the empty default.
			userSettings.pathToResxFile = pathToDefaultSettings;
			language = userSettings.readSetting("Language", "");
			// With no saved language the user picks one from the flags beside the program, if any;
			// saveUserSettings keeps the choice.
			if (language == "")
			{
				ChooseLanguage chooseLanguage = new ChooseLanguage();
				// Without the flags folder no dialog appears, and language stays empty.
				if (Directory.Exists(chooseLanguage.flagsFolder))
				{
					chooseLanguage.ShowDialog();
					language = chooseLanguage.Language;
				}
			}

			try
			{
				// Any translation error is swallowed and startup goes on with whatever Translate
				// strings are already set. Every caption built below comes from Translate, so this
				// call must come first.
				ProcessTranslation();
			}
			catch (Exception)
			{
			}
			//setup a directory watch for rebranding and license change 
			fileSystemWatcher1 = new System.IO.FileSystemWatcher();
			ResizeRedraw = false;
			this.ResizeBegin += new System.EventHandler(PlayBack_ResizeBegin);
			this.ResizeEnd += new System.EventHandler(PlayBack_ResizeEnd);
			this.KeyDown += new KeyEventHandler(PlayBack_KeyDown);
			this.KeyPress += new KeyPressEventHandler(PlayBack_KeyPress);
			BottomImagePanel.Click += new EventHandler(BottomImagePanel_Click);
			topRightLogoPicture.Click += new EventHandler(topRightLogoPicture_Click);
			topRightLogoPicture.Cursor = BottomImagePanel.Cursor = Cursors.Hand;
			// Changed and Created events both go to the same handler.
			fileSystemWatcher1.Changed += new FileSystemEventHandler(fileSystemWatcher1_Changed);
			fileSystemWatcher1.Created += new FileSystemEventHandler(fileSystemWatcher1_Changed);
			//create the various things that we need to 
			askAboutUSBCamera = new AskAboutCamera(rebrandingFolder);
			askAboutConvertingVideos = new AskAboutConversion();
			askAboutExportForm = new AskAboutExport();
			cancelForm = new AskAboutCancel();
			askAboutLessonForm = new AskAboutLesson();
			if (rebrandingFolder.ToLower().Contains("ecoach"))
				askAboutLessonForm.SaveMOV.Checked = true;
			askAboutPreset = new AskAboutPreset();
			audioTrigger = new AudioTriggerForm(this);
			audioTrigger.audioTrigger1.AudioTriggerEvent += new AudioTrigger.AudioTrigger.AudioTriggerDetected(axAudioTrigger1_AudioTriggerEvent);
			// The default root is "VideosForAnalysis" at the root of the Program Files drive, for
			// example C:\VideosForAnalysis. Where no Program Files folder is reported (Mono gives
			// ""), the separator alone yields the file system root, /VideosForAnalysis. The
			// ecoach brand uses local application data instead.
			string rFolder = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + Path.DirectorySeparatorChar) + "VideosForAnalysis";
			if (rebrandingFolder.ToLower().Contains("ecoach"))
				rFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\OSCVideoFiles";
			rootFolder = rFolder;
			// A RootFolder value under the machine key Software\<program name>\settings overrides
			// the default. A missing key or any registry error leaves the default rFolder in
			// place.
			try
			{
				reg = Registry.LocalMachine;
				capx = reg.OpenSubKey("Software\\" + myName + "\\settings");
				if (capx != null)
					rootFolder = (string)capx.GetValue("RootFolder", rFolder);

			}
			catch
			{
			}
			finally
			{
				if (null != capx)
					capx.Close();
			}
			// Doubled separators collapse to one, so a stored value with two backslashes after the
			// drive letter becomes a normal single-separator path.
			rootFolder = rootFolder.Replace("\\\\", "\\");			//handle directory replace issue



			
			// The capture folder sits under the root, with a different subfolder name for one
			// brand. Only the root and import folders are created here; the capture folder is not.
			captureFolder = Path.Combine(rootFolder, "Captured Videos");
			if (rebrandingFolder.ToLower().Contains("ecoach"))
				captureFolder = Path.Combine(rootFolder, "CaptureVideos");
			defaultCaptureFolder = captureFolder;
			if (!Directory.Exists(rootFolder))
				Directory.CreateDirectory(rootFolder);

			
			// Image dialogs start in a Clipart subfolder when one exists, and otherwise in the
			// root.
			imageofd.InitialDirectory = rootFolder;
			if (Directory.Exists(rootFolder + "\\Clipart"))
				imageofd.InitialDirectory = rootFolder + "\\Clipart";
			importFolder = rootFolder + "\\Imported Videos";
			if (!Directory.Exists(importFolder))
				Directory.CreateDirectory(importFolder);
			easyFileManager = new EasyFileManager(rootFolder, this);
			icloud = new ICloudProvider.ICloudProvider();
			icloud.initialize();
			vm = new VideoManager(rootFolder, this);
			// If activation fails, Exit is requested and DoEvents lets it be processed. The return
			// then skips all remaining setup.
			if (!this.activateControls(vm))
			{
				Application.Exit();
				Application.DoEvents();
				return;
			}
			// Thumbnails live in a Thumbnails folder under the root. The three shared menu entries
			// are added in a fixed order, and a fourth entry is added only for two specific cloud
			// provider names, each with its own caption.
			thumbMaker = new ThumbList.ThumbList(rootFolder + "\\Thumbnails", Translate.thumbs);
			thumbMaker.ProcessTranslation();
			thumbMaker.viewerOnly = true;
			// The thumbnail list shows only camera 1 files while FilterThumbs is unchecked.
			thumbMaker.showCam1Only = !FilterThumbs.Checked;
			thumbMaker.createMenu(Translate.open_in_player_1);
			thumbMaker.createMenu(Translate.delete_file);
			thumbMaker.createMenu(Translate.Rename);
			if (icloud.getProviderName().ToLower().Equals("bratanor"))
				thumbMaker.createMenu(Translate.SendToKloud);
			else if (icloud.getProviderName().ToLower().Equals("solvivo"))
				thumbMaker.createMenu(Translate.SendToCoachesClipboard);
			thumbMaker.toolTipText = "\n\n" + Translate.thumbmaker_tooltiptext;
			thumbMaker.MenuEvent += new ThumbList.ThumbList.MenuEventHandler(thumbMaker_MenuEvent);
			thumbMaker.RefreshEvent += new ThumbList.ThumbList.RefreshEventHandler(thumbMaker_RefreshEvent);
			thumbMaker.RefreshRequestedEvent += new ThumbList.ThumbList.RefreshRequestedHandler(thumbMaker_RefreshRequestedEvent);
			panel5.Controls.Add(thumbMaker);
			thumbMaker.Dock = DockStyle.Fill;
			thumbMaker.BringToFront();
			// These fields alias the first eight players, so Ucontrols must hold at least eight
			// entries.
			userControl1 = Ucontrols[0];
			userControl2 = Ucontrols[1];
			userControl3 = Ucontrols[2];
			userControl4 = Ucontrols[3];
			userControl5 = Ucontrols[4];
			userControl6 = Ucontrols[5];
			userControl7 = Ucontrols[6];
			userControl8 = Ucontrols[7];

            // The IP camera history starts empty on every launch.
            CaptureVideo = new CaptureVideo(this);
            CaptureVideo.ipcameraHistory = new System.Collections.Generic.List<string>();

			
			
			// Index 0 is the no-limit caption, and the other 49 entries follow it. Indices 1–29
			// run from 4 to 60 seconds in steps of 2, 30–38 from 2 to 10 minutes, and 39–49 from
			// 20 to 120 minutes in steps of 10. For example, index 30 is "2 minutes".
			CaptureTime.Items.Clear();
			CaptureTime.Items.Add(Translate.RecordTimeLimit);
			for (int i = 4; i <= 60; i += 2)
				CaptureTime.Items.Add(i.ToString() + " " + Translate.secs);
			for (int i = 2; i <= 10; i++)
				CaptureTime.Items.Add(i.ToString() + " " + Translate.minutes);
			for (int i = 20; i <= 120; i += 10)
				CaptureTime.Items.Add(i.ToString() + " " + Translate.minutes);
			// The handler is attached before the selection is set. Clear leaves SelectedIndex at
			// -1, so setting it to 0 fires CaptureTime_SelectedIndexChanged once.
			CaptureTime.SelectedIndexChanged += new EventHandler(CaptureTime_SelectedIndexChanged);
			if (CaptureTime.Items.Count > 0)
				CaptureTime.SelectedIndex = 0;

			// Each capture camera is tied to the player with the same index, so Ucontrols must
			// have at least as many entries as CaptureVideo.Cam.
			for (int i = 0; i < CaptureVideo.Cam.Count(); i++){
				CaptureVideo.Cam[i].CaptureControlSelectedEvent += new CaptureControl.CaptureControl.CaptureControlSelected(PlayBack_CaptureControlSelectedEvent);
				Ucontrols[i].motionCapture = CaptureVideo.Cam[i].axMotionCapture1;
				Ucontrols[i].captureCtl = CaptureVideo.Cam[i];
			}

			// The panel Tags carry the player index that each split panel hosts, matching the
			// order in which the players are added below.
			SplitVid1And2.Panel1.Tag = 0;
			SplitVid1And2.Panel2.Tag = 1;
			SplitVid3And4.Panel1.Tag = 2;
			SplitVid3And4.Panel2.Tag = 3;
			SplitVid5and6.Panel1.Tag = 4;
			SplitVid5and6.Panel2.Tag = 5;
			SplitVid7and8.Panel1.Tag = 6;
			SplitVid7and8.Panel2.Tag = 7;
			// initial size before maximizing
			this.Size = new System.Drawing.Size(1024, 700);

			SplitVid1And2.Panel1.Controls.Add(userControl1);
			SplitVid1And2.Panel2.Controls.Add(userControl2);
			SplitVid3And4.Panel1.Controls.Add(userControl3);
			SplitVid3And4.Panel2.Controls.Add(userControl4);
			SplitVid5and6.Panel1.Controls.Add(userControl5);
			SplitVid5and6.Panel2.Controls.Add(userControl6);
			SplitVid7and8.Panel1.Controls.Add(userControl7);
			SplitVid7and8.Panel2.Controls.Add(userControl8);
			// Only the first player reports lesson compression and carries the file-menu entries.
			// The WiFi grabber entry appears only when its executable exists.
			Ucontrols[0].lessonCompressionProgress += new MotionControl.PlayerControl.LessonCompressionProgressEvent(PlayBack_lessonCompressionProgress);
			Ucontrols[0].lessonCompressionComplete += new MotionControl.PlayerControl.LessonCompressionCompleteEvent(PlayBack_lessonCompressionComplete);
			Ucontrols[0].createMenuItem("file", Translate.Save_Configuration_As, 6);
			Ucontrols[0].createMenuItem("file", Translate.Load_Saved_Configuration, 7);
			if (File.Exists(wifigrabber))
				Ucontrols[0].createMenuItem("file", "WiFi Video Grabber", 8);
            if (rebrandingFolder.ToLower().Contains("ecoach"))
            {
                Ucontrols[0].createMenuItem("file", "Login", 0);
                Ucontrols[0].createMenuItem("file", "Visit Dashboard", 1);
                Ucontrols[0].createMenuItem("file", "Monitor TruGolf Simulator", 2);
                Ucontrols[0].createMenuItem("file", "Toggle Lighting", 3);
                Ucontrols[0].createMenuItem("file", "---------------------------------", 4);
            }
			Ucontrols[0].createMenuItem("file", Translate.DC_ShowDataCollector, 6);
			// The velmetec layout widths are set inside the loop, so they are applied again for
			// every player with the same values.
			for (index = 0; index < Ucontrols.Count(); index++)
			{
				// Each player gets its translation, the brand folder, a Tag holding its index as
				// text, the root as default folder, and every event routed to this form. The
				// brand-specific widths in this loop apply to this form's own panels, not to the
				// player.
				Ucontrols[index].ProcessTranslation();
				if (rebrandingFolder.ToLower().Contains("velmetec"))
				{
					Ucontrols[index].autoHideControls = false;
					panel9.Width=132;
					panel6.Width=66;
					PlaybackCaptureBtn.Width = 65;
					ConfigButton.Width=65;
					PlaybackCaptureBtn.Dock = DockStyle.Right;
					ConfigButton.Dock = DockStyle.Left;
					Instruct.Width=62;
					PauseLesson.Width=62;
					
						
				}
				Ucontrols[index].rebrandingFolder = rebrandingFolder;
				Ucontrols[index].Tag = index.ToString();
				Ucontrols[index].defaultFolder = rootFolder;
				Ucontrols[index].FileOpenRequestedEvent += new MotionControl.PlayerControl.FileOpenRequested(PlayBack_FileOpenRequestedEvent);
				Ucontrols[index].OpenFileEvent += new MotionControl.PlayerControl.FileOpened(PlayBack_FileOpenedEvent);
				Ucontrols[index].FileClosedEvent += new MotionControl.PlayerControl.FileClosed(PlayBack_FileClosedEvent);
				Ucontrols[index].WillOpenFileEvent += new MotionControl.PlayerControl.WillOpenFile(PlayBack_WillOpenFileEvent);
				Ucontrols[index].GrabPictureEvent += new MotionControl.PlayerControl.GrabPictureRequested(PlayBack_GrabPictureEvent);
				Ucontrols[index].FileModifiedEvent += new MotionControl.PlayerControl.FileModified(PlayBack_FileModifiedEvent);
				Ucontrols[index].FileConvertEvent += new MotionControl.PlayerControl.FileConvertRequest(PlayBack_FileConvertEvent);
				Ucontrols[index].FileTrimEvent += new MotionControl.PlayerControl.FileTrimRequest(PlayBack_FileTrimEvent);
				Ucontrols[index].FileOverlayEvent += new MotionControl.PlayerControl.FileOverlayRequest(PlayBack_FileOverlayEvent);
				Ucontrols[index].DockEventEvent += new MotionControl.PlayerControl.DockEvent(PlayBack_DockEventEvent);
				Ucontrols[index].AboutEventEvent += new MotionControl.PlayerControl.AboutEvent(PlayBack_AboutEventEvent);
				Ucontrols[index].ShowControlsEventEvent += new MotionControl.PlayerControl.ShowControlsEvent(PlayBack_ShowControlsEventEvent);
				Ucontrols[index].FileCloseRequestedEvent += new MotionControl.PlayerControl.FileCloseRequested(PlayBack_FileCloseRequestedEvent);
				Ucontrols[index].StrobeEvent += new MotionControl.PlayerControl.Strobe(PlayBack_StrobeEvent);
				// The label is one-based; for example, index 2 gets "Microplayer #3.".
				Ucontrols[index].SetLabel("Microplayer #" + (index + 1).ToString() + ".");
				Ucontrols[index].Dock = DockStyle.Fill;
				Ucontrols[index].VideoMouseDownEvent += new MotionControl.PlayerControl.VideoMouseDown(PlayBack_VideoMouseDownEvent);
				Ucontrols[index].VideoMouseMoveEvent += new MotionControl.PlayerControl.VideoMouseDown(PlayBack_VideoMouseMoveEvent);
				Ucontrols[index].VideoMouseUpEvent += new MotionControl.PlayerControl.VideoMouseUp(PlayBack_VideoMouseUpEvent);
				Ucontrols[index].VideoMouseDoubleClickEvent += new MotionControl.PlayerControl.VideoMouseDoubleClick(PlayBack_VideoMouseDoubleClickEvent);

				Ucontrols[index].MicroplayerSelectedEvent += new MotionControl.PlayerControl.MicroplayerSelected(PlayBack_MicroplayerSelectedEvent);
				Ucontrols[index].NeedSelectToolEvent += new MotionControl.PlayerControl.NeedSelectTool(PlayBack_NeedSelectToolEvent);
				Ucontrols[index].VideoPlaybackEnded += new MotionControl.PlayerControl.VideoPlaybackEndedEvent(PlayBack_VideoPlaybackEnded);

				
				Ucontrols[index].SyncPositionChangedEvent += new MotionControl.PlayerControl.SyncPositionChanged(PlayBack_SyncPositionChangedEvent);
				Ucontrols[index].centerVideo();
				Ucontrols[index].MenuSelectedEvent += new MotionControl.PlayerControl.MenuSelected(PlayBack_MenuSelectedEvent);
				Ucontrols[index].createMenuItem("view", Translate.StopWatchAndSpeed);
				// Every player after the first starts hidden with its range selector hidden. The
				// first is re-shown just after the loop.
				if (index>0)
				{
					Ucontrols[index].Visible=false;
					Ucontrols[index].ShowHideRangeSelector(false);
				}
				if(rebrandingFolder.ToLower().Contains("equine"))
				{
					// One brand gets drawing handles of 2.5 by 2.5.
					SizeF newHandleSize = new SizeF(2.5f, 2.5f);
					Ucontrols[index].setDrawingHandleSize(newHandleSize);
				}
			}
			Ucontrols[0].Visible = true;
			Ucontrols[0].ShowHideRangeSelector(true);
			// AutoSeek index 0 is the off caption, and index n from 1 to 60 means the final n
			// seconds, so the index equals the seconds.
			AutoSeek.Items.Add(Translate.autoseek);
			for (int i = 1; i < 61; i++)
				AutoSeek.Items.Add(Translate.final + " " + i.ToString() + " " + Translate.secs);
			AutoSeek.SelectedIndex = 0;
			// AutoSkip index 0 plays all, and index n from 1 to 10 skips n, so the index equals
			// the skip count.
			AutoSkip.Items.Clear();
			AutoSkip.Items.Add(Translate.PlayAll);
			for (int i = 1; i < 11; i++)
				AutoSkip.Items.Add(Translate.Skip + " " + i.ToString());
			AutoSkip.SelectedIndex = 0;
			//set the color for this program
			ColorScheme colors = new ColorScheme(rebrandingFolder);
			colors.InitializeColors(this);
			colors.InitializeColors(vm);
			colors.InitializeColors(askAboutExportForm);
			askAboutExportForm.Icon = this.Icon;
			colors.InitializeColors(easyFileManager);
			if (icloud.getProviderName().ToLower().Equals("solvivo"))
				icloud.customColorScheme(new Action<Form>(colors.InitializeColors));
			// The colour scheme is disposed once every form has been coloured. Solvivo receives
			// InitializeColors as a delegate, so any later call from it runs after this Dispose.
			colors.Dispose();
            // Rebranding runs before the second activation check, and that check exits the same
            // way as the first one.
            HandleRebranding();


            if (!this.activateControls(this)) {
                Application.Exit();
                Application.DoEvents();
                return;
            }

            string lm;

            
            do {
                lm = "";
                //get the registration id from the policy file
                try {
                    // Code fills keyLokMagic by reference. If it throws, lm stays empty and the
                    // code below treats that as no license found.
                    lm = axrtactctl1.Code(myName, ref keyLokMagic);
                }
                catch (Exception) {
                }
                //if we got a verifieds as a valid licence then do instead
                if (lm.Length == 24) {
                    // A 24-character result is taken as the registration id. A TL id with
                    // keyLokMagic "?" also gets an expiry message when the expiry date can be
                    // read.
                    regId = lm;
                    if (keyLokMagic == "?" && regId.StartsWith("TL")) {
                        string dd = "", mm = "", yyyy = "";
                        bool res = axrtactctl1.GETEXPDATE(myName, ref dd, ref mm, ref yyyy);
                        if (res) {
                            // The month comes back as text. For example, "03" converts to 3 and
                            // becomes that month's name in the current culture.
                            expirationMessage = "Your license will expire on "
                                            + CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Convert.ToInt32(mm))
                                            + " " + dd + ", " + yyyy + ".";
                        }
                    }
                }
                //an error message was returned to us like expired or wrong pc or etc.
                else if (lm.Length > 1) {
                    // Any other result longer than one character is an error text. It is shown,
                    // and the program exits.
                    licenseError = lm;
                    MessageBox.Show(lm, Translate.InvalidLicense, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Application.Exit();
                    Application.DoEvents();

                    return;
                }
                //reging with usb key is required then check for such
                if (keyLokMagic != "?"){
                    // When keyLokMagic is not "?", only V or S keep the id and mark a USB key as
                    // required. Any other value resets regId to "?", so the loop goes on to the
                    // prompts.
                    if (keyLokMagic == "V" || keyLokMagic == "S") {
                        keyLokRequired = true;
                    }
                    else
                        //reset it to blank
                        regId = "?";
                }
                //we have unique id 
                if (regId.Length == 24)
                    break;
                // The executable name is normalized so that both of the two MotionView names take
                // the activation-prompt path.
                string appName = System.IO.Path.GetFileNameWithoutExtension(Application.ExecutablePath);
                if (appName.ToLower() == "motionviewii")
                    appName = "MotionView";
                // Choosing trial mode suppresses the license error message that would otherwise
                // follow.
                bool showLicenseError = true;
                if (appName.ToLower() == "motionview") {
                    // With the USB key option checked, continue runs the license check again.
                    ap.ShowDialog();
                    //retry to launch offending license key
                    if (ap.UsbKey.Checked) 
                        continue;

                    if (!ap.RunInTrialMode.Checked) {
                        //instead of run as trial mode - activate a license code from the license manager
                        LaunchActivator();
                        return;
                    }
                    else
                        showLicenseError = false;
                }
                //any non MotionView Application is prompted to launch activator or not
                else {
                    // Other programs get a yes/no prompt; Yes launches the activator and ends
                    // startup.
                    if (MessageBox.Show(Translate.PromptForActivation, Translate.no_license_detected, MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        LaunchActivator();
                        return;
                    }
                }
                //last message box - come here and show the license error message
                if (showLicenseError && licenseError != "") {
                    // The message joins the caption, the stored license error and activation help
                    // ending in the program name.
                    string msg = Translate.no_license_detected;
                    msg += "\n\n" + licenseError;
                    msg += "\n\n" + Translate.how_to_activate + appName + ".";
                    MessageBox.Show(msg, Translate.missing_license, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                //in here we are asking for trial license as no othe license was detected
                AskAboutDemo askAboutDemo = new AskAboutDemo();
                askAboutDemo.Icon = this.Icon;
                askAboutDemo.ShowDialog();
                
                // The trial dialog's choice maps to one fixed 24-character id per edition. With no
                // edition checked, regId stays "?". Either way the loop ends.
                regId = "?";
                if (askAboutDemo.Basic.Checked)
                    regId = "EVAL-D5T4-BASI-CEDI-TION";
                else if (askAboutDemo.Advanced.Checked)
                    regId = "EVAL-D9D2-ADVA-NEDI-TION";
                else if (askAboutDemo.Elite.Checked)
                    regId = "EVAL-D7S1-ELIT-EEDI-TION";
                // The 1 ms timer ticks into killTimer_Tick once the message loop runs, which comes
                // after this Load handler has finished.
                evalMode = true;
                System.Windows.Forms.Timer killTimer = new System.Windows.Forms.Timer();
                killTimer.Interval = 1;
                killTimer.Tick += new EventHandler(killTimer_Tick);
                killTimer.Enabled = true;
                break;
            } while (true);

			//load up the menu items so it looks like JGRv4
			for (index = 0; index < Ucontrols.Count(); index++)
			{
				// Fresh MenuItem arrays are built for each player, because a WinForms MenuItem can
				// belong to only one parent menu. The menus are built only after the license loop,
				// since the Elite flag passed below comes from getLicenseLevel.
				MenuItem[] mivotroMenu1 =
				{
												new MenuItem(Translate.none, new System.EventHandler(ContextMenuClicked)),//0
												new MenuItem(Translate.Select, new System.EventHandler(ContextMenuClicked)),//1
												new MenuItem(Translate.delete, new System.EventHandler(ContextMenuClicked)),//2
												new MenuItem(Translate.clear_all, new System.EventHandler(ContextMenuClicked)),//3
												new MenuItem("", new System.EventHandler(ContextMenuClicked)),//4
												new MenuItem(Translate.line, new System.EventHandler(ContextMenuClicked)),//5
												new MenuItem(Translate.Poly, new System.EventHandler(ContextMenuClicked)),//6
												new MenuItem(Translate.box, new System.EventHandler(ContextMenuClicked)),//7
												new MenuItem(Translate.circle, new System.EventHandler(ContextMenuClicked)),//8
												new MenuItem(Translate.free, new System.EventHandler(ContextMenuClicked)),//9
												new MenuItem("<-", new System.EventHandler(ContextMenuClicked)),//10
												new MenuItem(Translate.angle, new System.EventHandler(ContextMenuClicked)),//11
												new MenuItem(Translate.target, new System.EventHandler(ContextMenuClicked)),//12
												new MenuItem(Translate.Text,new System.EventHandler(ContextMenuClicked)),//13
												new MenuItem(Translate.Porthole,new System.EventHandler(ContextMenuClicked)),//14
												new MenuItem(Translate.Spotlight,new System.EventHandler(ContextMenuClicked)),//15
												new MenuItem(Translate.Curve,new System.EventHandler(ContextMenuClicked)),//16
												new MenuItem(Translate.zoom,new System.EventHandler(ContextMenuClicked))//17
										};
				MenuItem[] mivotro_menu_2 =
				{
												new MenuItem(Translate.LoadPreset, new System.EventHandler(ContextMenuClicked)),
												new MenuItem(Translate.SavePreset, new System.EventHandler(ContextMenuClicked))
											};
				MenuItem[] mivotroMenu0 =
				{
												new MenuItem(Translate.PlayPauseTip, new System.EventHandler(ContextMenuClicked)),
												new MenuItem(Translate.SyncBtn, new System.EventHandler(ContextMenuClicked)),
												new MenuItem(Translate.Tools, mivotroMenu1),
												new MenuItem(Translate.Presets, mivotro_menu_2)
										};
				Ucontrols[index].addToContextMenu(mivotroMenu0, getLicenseLevel() == LicenseType.Elite);
			}
			//create the windows as required by various checkmarks being checked in the program
			camsHaveBeenRecreated();
			//set the features for this application based on the licensed level
			setFeatures();
			//show the window to the user and mimic a show version
			if (!this.IsDisposed)
			{
				// The form is shown only if it was not disposed during setup. The splash is hidden
				// first, then the form is shown, moved back on screen, maximized and its layout
				// re-enabled.
				if (showsplash != null)
				{
					showsplash.Hide();
				}
				this.Visible = true;
				this.Left = 0;
				this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				EnableLayout(true);
				this.BringToFront();
				// The click handler is called directly with null arguments to apply the
				// no-filmstrip layout.
				FilmStripNone_Click(null, null);
				adjustSplitters();
				// The thumbnail list falls back to the Captured Videos folder only when no folder
				// is active yet. That name is checked even for the brand whose capture folder is
				// named differently.
				if (thumbMaker.ActiveFolder == "" && Directory.Exists(Path.Combine(rootFolder, "Captured Videos")))
					this.updateThumbList(Path.Combine(rootFolder, "Captured Videos"), false);
			}
			// The closing handler is attached before the user settings are loaded.
			this.FormClosing += new FormClosingEventHandler(PlayBack_FormClosing);
			//setup to save the users settings
			loadUserSettings();
			ColorButton.ForeColor = System.Drawing.Color.Red;
			string url = getVendorLink();
			if (url != "")
			{
				if (!url.ToLower().Contains("http://") && !url.ToLower().Contains("https://"))
					url = "http://" + url;
				try
				{
                    //may be a rare bug as the browse objects could overlap with each other
					for (index = 0; index < Ucontrols.Count(); index++)
						Ucontrols[index].Url = new System.Uri(url);
				}
				catch
				{
				}
			}
			string initFilename = "c:\\doNotDelete.avi";
			// The hidden player below opens a file at a fixed path only if that file exists. Its
			// audio is muted while opening and its volume set to 10 afterwards, and axVideoCapX1
			// is then started, stopped and rewound to position 0.
			if (File.Exists(initFilename))
			{
				hackVideoCapx.VideoRenderer = vcxVideoRendererEnum.vcxVRendererVMR9;
				hackVideoCapx.PreviewAudio = false;
				hackVideoCapx.SetAudioVolume(0);
				hackVideoCapx.Visible = false;
				hackVideoCapx.PlayerOpen(initFilename);
				hackVideoCapx.StretchMode = vcxStretchModeEnum.vcxStretchModeKeepAspectRatioNoBorders;
				hackVideoCapx.PreviewAudio = false;
				hackVideoCapx.SetAudioVolume(10);
				axVideoCapX1.PlayerStart();
				axVideoCapX1.PlayerStop();
				axVideoCapX1.PlayerSetPos(0.0);
			}
			//a libvlc bug requires us to show the video before it paints - so at startup before file is opened
			foreach (MotionControl.PlayerControl pr in Ucontrols)
				pr.paintTheControl(true);
			// The data collector opens at startup only when data collection is allowed and the
			// brand folder name matches. The later brand check below opens it without testing
			// dataCollectionOk.
			if(dataCollectionOk && rebrandingFolder.ToLower().Contains("motionview"))
				showDataCollector(true);
			// A second command-line argument naming an existing file is opened in the first
			// player. Any error while opening it is ignored.
			if (commandLineArgs.Count() > 1)
			{
				try
				{
					if (File.Exists(commandLineArgs[1]))
						Ucontrols[0].OpenFile(commandLineArgs[1]);
				}
				catch
				{
				}
			}
			// Shared settings are written to the registry after the form and players are fully set
			// up.
			saveSharedSettingsInRegistry();
			if (rebrandingFolder.ToLower().Contains("pitview"))
				showDataCollector(true);
		}
	}
}
