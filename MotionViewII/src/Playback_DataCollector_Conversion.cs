using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MotionControl;
using DataCollectorInterface;
using System.Media;
using C1.Win.C1Ribbon;

namespace MotionViewII
{
    public partial class PlayBack : C1.Win.C1Ribbon.C1RibbonForm, DataCollectorToPlayer
    {
        //
        // PlayBack_Conversion.cs
        //
        // This part of the Playback class handles all the Conversion capabilities
        //

        private void PlayBack_FileConvertEvent(object sender, PlayerControl.PlayControlFileInfoClass e)
        {
            PlayerControl player = (PlayerControl)sender;
            string videoFilePath = e.filename;
            string ConvertFileName;

            //prior to converting potentially huge video files, if the file's native video height is 1080...
            videoSize vs = isConversionNeeded(videoFilePath);
            // Files that need no conversion, or that could not be probed, open directly as the
            // source file.
            if (vs == videoSize.NOT_HD || vs == videoSize.HD_CANTOPEN)
            {
                player.OpenFile(videoFilePath, false);
                return;
            }
            if (vs == videoSize.HD_WIDE || vs == videoSize.HD_TALL)
            {
                // HD sources default to a 720p downscale. Saved per-type settings applied below
                // can still override this.
                askAboutConvertingVideos.Force720p.Checked = true;
            }

            //conversion codec has high preformance. The default import sub-folder is called "import" and is subfolder of project.
            ConvertFileName = importFolder;
            if (!Directory.Exists(ConvertFileName))
            {
                try
                { Directory.CreateDirectory(ConvertFileName); }
                catch
                { MessageBox.Show(Translate.cannot_create_folder + " " + ConvertFileName, Translate.error_creating_folder, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
            }
            // The output name is import folder + "\" + optional "<project folder name>-" + source
            // base name + ".avi". For example, project "Lessons" and "swing.mov" give
            // "import\Lessons-swing.avi".
            ConvertFileName += "\\";
            if (projectFolder != "")
            {
                ConvertFileName += Path.GetFileName(projectFolder) + "-";
            }
            ConvertFileName += Path.GetFileNameWithoutExtension(videoFilePath) + ".avi";  //should be based on import folder

            // Reset the dialog state before each import. canceled stays true unless the dialog
            // clears it, so closing the dialog any other way counts as a cancel.
            askAboutConvertingVideos.canceled = true;
            askAboutConvertingVideos.dontconvert = false;
            askAboutConvertingVideos.RememberSettingsCB.Checked = false;

            string ext = Path.GetExtension(videoFilePath).ToLower();
            // Saved choices are keyed by lower-cased extension. For example, ".MOV" and ".mov"
            // share "DontConvert.mov", "Force720p.mov" and so on. The "ConvertChoiceSaved" key is
            // the marker that the other four keys exist.
            if (ConversionSettings.ContainsKey("ConvertChoiceSaved" + ext))  // apply saved user settings based upon filetype
            {
                askAboutConvertingVideos.dontconvert = ConversionSettings["DontConvert" + ext];
                askAboutConvertingVideos.OverrideFPS.Checked = ConversionSettings["OverrideFPS" + ext];
                askAboutConvertingVideos.includeAudio.Checked = ConversionSettings["IncludeAudio" + ext];
                askAboutConvertingVideos.Force720p.Checked = ConversionSettings["Force720p" + ext];
            }
            else // ask about conversion
            {
                askAboutConvertingVideos.ShowDialog();
                if (askAboutConvertingVideos.canceled)
                    return; // canceled by user
            }
            
            // save user settings
            if (askAboutConvertingVideos.RememberSettingsCB.Checked)
            {
                // This block only runs after the dialog was shown, because RememberSettingsCB is
                // reset to false above and only the dialog can check it. The dialog only opens
                // when the "ConvertChoiceSaved" key is absent, so these Adds normally insert new
                // keys for this extension.
                ConversionSettings.Add("DontConvert" + ext, askAboutConvertingVideos.dontconvert);
                ConversionSettings.Add("OverrideFPS" + ext, askAboutConvertingVideos.OverrideFPS.Checked);
                ConversionSettings.Add("IncludeAudio" + ext, askAboutConvertingVideos.includeAudio.Checked);
                ConversionSettings.Add("Force720p" + ext, askAboutConvertingVideos.Force720p.Checked);
                ConversionSettings.Add("ConvertChoiceSaved" + ext, true); // used to detect choice being previously saved
            }
            
            
            
            if (askAboutConvertingVideos.dontconvert == true)
            {
                player.OpenFile(videoFilePath, false);
                return;
            }

            // video requires FFMPEG conversion
            PlayPause.Checked = false; // pausing could cause the problem of a sub-folder not being created in APPDATA/Roaming
            //make sure not to overwrite any files that are already in use that might have the same name:
            for (int i = 0; i < Ucontrols.Count(); i++)
            {
                if (Ucontrols[i].currentVideoFile == ConvertFileName)
                {
                    Ucontrols[i].Close();
                }
            }
            File.Delete(ConvertFileName); // if an *-Image.avi file exists, ffmpeg says no, so this is removed just incase.
            // Start time 0 and duration 0 convert the whole file. A checked OverrideFPS forces 30
            // fps, and 0 leaves the source rate unchanged.
            reEncodeVideo(videoFilePath, ConvertFileName, 0, 0, Translate.NowConverting + " " + Path.GetFileName(videoFilePath) + "...", 
                askAboutConvertingVideos.includeAudio.Checked, askAboutConvertingVideos.OverrideFPS.Checked? 30 : 0,
                askAboutConvertingVideos.Force720p.Checked, vs);
            
            // Success is judged only by the output file existing, not by the return value of
            // reEncodeVideo.
            if (File.Exists(ConvertFileName))
            {
                player.OpenFile(ConvertFileName);
                if (PreviewContainerPanel.Visible)
                {
                    updateThumbList(lastFolderOpened, false);
                }
                UpdateStatus(toolStripStatusLabel1.Text);
            }
        }

        //reEncodeVideo uses ffmpeg to convert any movie file to an AVI file at the correct bit-rate. Think of this as a "filter" to convert ALL .MOV files to AVI or AVI 2007/MP4 - this would be more useful.
        public bool reEncodeVideo(string fileIn, string fileOut, double startTime, double totalTtime, string Caption, bool doAudio, double overrideFPS)
        {
            // Short overload: no 720p scaling and NOT_HD, so the MOV pre-pass and the -s switch
            // are both skipped.
            return reEncodeVideo(fileIn, fileOut, startTime, totalTtime, Caption, doAudio, overrideFPS, false, videoSize.NOT_HD);
        }
        
        
        /// <summary>
        /// Builds the encoder command line and runs vcvt.exe synchronously, with the app disabled.
        /// It returns the canceled flag, which is false whenever the encoder actually runs. A
        /// missing encoder shows an error and returns true.
        /// </summary>
        public bool reEncodeVideo(string fileIn, string fileOut, double startTime, double totalTtime, string Caption, bool doAudio, double overrideFPS,bool force720p, videoSize vs)
        {
            bool canceled = false; //userCanceled
            string executablePath = Path.GetDirectoryName(Application.ExecutablePath)+"\\vcvt.exe";
            //paths should be sent to vcvt.exe in quotes, as a path could have a space.
            if (!File.Exists(executablePath))
            {
                MessageBox.Show(Translate.missing_conversion_software, Translate.missing_files, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return true;
            }

            string temp = "";
            // this is a special case that requests that we perform a little pre-prcoessing on video that we know to work really well...
            // we know that MOV(source) to AVI(intermediate) works well, so we'll put the file through that before we add the H.264 fudging to it. Certain .MOV files can cause errors where ffmpeg comes up with the wrong bit rate thus forcing use of temporary storage, slowing everything down, which is bad.
            if (fileIn.ToLower().EndsWith(".mov") && vs == videoSize.HD_TALL)
            {
                PlayerControl.PlayControlFileInfoClass pfc = new PlayerControl.PlayControlFileInfoClass();
                pfc.endMoment = 0; pfc.startMoment = 0; pfc.filename = fileIn;
                trimFile(pfc, fileOut + "TEMP.avi");
                fileIn = fileOut + "TEMP.avi";
                temp = fileIn;  // set this to delete it
            }
            //Now actually do the ffmpeg conversion...
            string args = " -sameq -i \"" + fileIn + "\" -ar 24000 -y -copyts"; //-ar 24000 1.66.1.5  - used to set sample rate.
            if (force720p)
            {
                // Only HD_WIDE gets 1280x720 and only HD_TALL gets the portrait 720x1280. Other
                // sizes, including NOT_HD passed with force720p, keep their own size.
                if (vs == videoSize.HD_WIDE)
                    args += " -s 1280x720";
                else if (vs == videoSize.HD_TALL)
                    args += " -s 720x1280";
            }

            // startTime and totalTtime are formatted with the invariant culture, so a
            // fractional value always uses a period decimal separator.
            args += " -ss " + startTime.ToString(CultureInfo.InvariantCulture);
            // A duration of 0 means "to the end", so -t is omitted.
            if (totalTtime != 0)
                args += " -t " + totalTtime.ToString(CultureInfo.InvariantCulture); // duration in seconds.

            if (!doAudio)
                args += " -an ";  // -an removes audio channel entirely -1.66

            if (overrideFPS > 0) // use an actual fps (like 29.95 or 29.77) like AVS forums recommend
                args += " -r " + overrideFPS.ToString(CultureInfo.InvariantCulture);

            // video files that are HTML5 compatible are MOV or MP4 AVC/h.264 format. This przeduces those files reliably.
            if(Path.GetExtension(fileOut).ToLower().Equals(".mov") || Path.GetExtension(fileOut).ToLower().Equals(".mp4"))
            {
                args += " -vcodec libx264";
            }

            args += " \"" + fileOut + "\"";

            Process vProcess = new Process();
                vProcess.StartInfo.FileName = executablePath;
                vProcess.StartInfo.Arguments = args;
                vProcess.StartInfo.RedirectStandardOutput = true;
                vProcess.StartInfo.RedirectStandardError = true;
                vProcess.StartInfo.UseShellExecute = false;
                vProcess.StartInfo.CreateNoWindow = true;
                // The form is disabled before Start and re-enabled after the wait, so user input
                // cannot start a second conversion mid-run.
                setAppEnabled(false); // this disables the app while converting.
                vProcess.Start();
                vProcess.PriorityClass = ProcessPriorityClass.AboveNormal;
                StreamReader oStreamReader = vProcess.StandardError;
                string sLine;
                int lineCount = 0;
                // The loop reads stderr until the process exits. Reading it here keeps the encoder
                // from blocking on a full pipe, since both streams are redirected.
                do
                {
                    sLine = oStreamReader.ReadLine();
                    // lineCount is never reset, so after the first ten lines every stderr line,
                    // including the null returned at end of stream, is passed to UpdateStatus, and
                    // DoEvents keeps the disabled form repainting.
                    if (lineCount++ >= 10) // only update status every N lines
                    {
                        UpdateStatus(sLine);
                        Application.DoEvents();
                    }
                }
                while (!vProcess.HasExited);  // generally we would need a thread to send a cancel key to the .exe but do we?

                // A failed encode is only reported in the status bar. The temporary intermediate
                // is still deleted below.
                if (!File.Exists(fileOut)) { UpdateStatus(fileIn + " " + Translate.CannotConvert); }
                setAppEnabled(true);
                // now if we did the intermediate step, we are going to clean up the temporary file at this point. Should be an AVI and it will only crash ffmpeg if it doubles the data rate incorrectly at 59.94 field rate.
                if (temp.Length > 0)
                {
                    File.Delete(temp);
                }
                return canceled;
            
        }

        //rebranding...Set a picture box image via a jpeg file...
        public void rebrandBackgroundImage(Control control, string BackgroundImageFileName, ImageLayout layout, bool clearText)
        {
            // The shared Utilities folder is set on every call, so the helper always uses this
            // form's current rebranding folder.
            Utilities.rebrandingFolder = rebrandingFolder;
            // The default back colour is trackBar1's colour at the time of the call, and
            // HandleRebranding changes that colour partway through.
            Utilities.rebrandBackgroundImage(control, BackgroundImageFileName, layout, clearText, trackBar1.BackColor);
        }
        public void rebrandBackgroundImage(Control control, string BackgroundImageFileName, ImageLayout layout, bool clearText, Color backColor)
        {
            Utilities.rebrandingFolder = rebrandingFolder;
            Utilities.rebrandBackgroundImage(control, BackgroundImageFileName, layout, clearText, backColor);
        }

        //rebranding allows system to be customized.
        private void HandleRebranding()
        {
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\icon.ico"))
                this.Icon = new System.Drawing.Icon(Path.GetDirectoryName(Application.ExecutablePath) + "\\icon.ico"); //rebranding would use new icon, if present 2011-01-17
            // Child forms copy the icon whether or not icon.ico was found.
            CaptureVideo.Icon = this.Icon; // fixes icon for video capture form.
            vm.Icon = this.Icon; // fixes icon for media manager form
            //surely there is a better way to write the next line than to use an alias for a really long name...
            string rebrandingOverrideFolder = rebrandingFolder; // rebrandingFolder is how you set a custom folder via ChooseSkin() which lists if up top.

            // . If the following files are present, master branding files("BottomImage.jpg" or "TopRightImage.jpg")  can take their place for the top-right logo.If two are present, the top right is used.
            string[] topRightImageFiles = new string[] { rebrandingOverrideFolder + "\\TopRightImage.jpg", rebrandingOverrideFolder + "\\BottomImage.jpg" };
            // TopRightImage.jpg takes priority over BottomImage.jpg. If neither exists, the whole
            // top-right panel is hidden.
            bool exists = false;
            for (int i = 0; i < topRightImageFiles.Length; i++)
            {
                if (File.Exists(topRightImageFiles[i]))
                {
                    rebrandBackgroundImage(topRightLogoPicture, Path.GetFileName(topRightImageFiles[i]), ImageLayout.Stretch, false);
                    exists = true;
                    break; // show only the first file in the list tht exists, otherwise hide it all together.
                }
            }
            if (!exists)
            {
                topRightImagePanel.Visible = false; // hide the logo if its missing or commented out.
            }

            // background of trash can
            rebrandBackgroundImage(TrashPanel, "TrashCan.png", //bottom image background
            ImageLayout.Stretch, false, Color.Transparent);

            
            // The Sine tools and EKG checkbox are hidden by default and only shown for these two
            // folder-name matches.
            if (rebrandingFolder.ToLower().Contains("equine") || rebrandingFolder.ToLower().Contains("genesis"))
            {
                SineAmplitude.Visible = SineLeftButton.Visible = SineRightButton.Visible = SineUpButton.Visible = SineDownButton.Visible = EKGCheckbox.Visible = true;
            }

            // left tools panel
            rebrandBackgroundImage(ToolPanel, "ToolBarBackground.jpg", ImageLayout.Stretch, false);

            // right tools panel
            rebrandBackgroundImage(videoslotsPanel, "ToolBarBackground.jpg", ImageLayout.Stretch, false);
            //bottom toolbar buttons
            rebrandBackgroundImage(PreviewLive, "Preview.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(ConfigButton, "Config.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(PlaybackCaptureBtn, "Record.jpg", ImageLayout.Stretch, false);

            //lesson instruct and lesson pause/edit  framed-white buttons
            rebrandBackgroundImage(Instruct, "Instruct.jpg", ImageLayout.Stretch, true);
            rebrandBackgroundImage(PauseLesson, "PauseLesson.jpg", ImageLayout.Stretch, true);

            //bottom control panel image rebranding...
            rebrandBackgroundImage(PlayPause, "PlayPause.jpg", ImageLayout.Stretch, false, trackBar1.BackColor);
            rebrandBackgroundImage(ForwardStep, "StepRight.jpg", ImageLayout.Stretch, true, trackBar1.BackColor);
            rebrandBackgroundImage(BackStep, "StepLeft.jpg", ImageLayout.Stretch, true, trackBar1.BackColor);

            rebrandBackgroundImage(SetEndBtn, "EndButton.jpg", ImageLayout.Stretch, true, trackBar1.BackColor);
            rebrandBackgroundImage(SetBeginBtn, "BeginButton.jpg", ImageLayout.Stretch, true, trackBar1.BackColor);
            //set minimal design for tiled rebranded tools panel
            rebrandBackgroundImage(SideToolsPanel, "metalPanel-114px.jpg", ImageLayout.Tile, true);
            //these need padding adn margins - but simple is OK

            if (PlayPause.BackgroundImage == null)
                PlayPause.Text = ">>";
            else
                PlayPause.Text = "";


            // left-side tool buttons.

            rebrandBackgroundImage(ClearAll, "ClearAll.jpg", ImageLayout.Stretch, false);
            // These placeholder images are replaced by the per-tool images applied further down.
            rebrandBackgroundImage(LineButton, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(BoxButton, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(CircleButton, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(ArrowButton, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(AngleButton, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(TargetButton, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(TextButton, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(ZoomButton, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(ColorButton, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(SelectButton, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(DeleteButton, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(Step, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(FreeButton, "ClearAll.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(ImageButton, "ClearAll.jpg", ImageLayout.Stretch, false);

            // right-side tool buttons

            rebrandBackgroundImage(ShowThumbs, "Thumbs.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(UnDock, "Undock.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(SnapShot, "Undock.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(FilmStripNone, "OneByOne.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(Film2x4, "OnebyOne.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(Film1x8, "OneByOne.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(Film1x4, "OneByOne.jpg", ImageLayout.Center, false);

            rebrandBackgroundImage(ResetSliders, "MicroPlayer1.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(ShowVid2, "MicroPlayer1.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(ShowVid3, "MicroPlayer1.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(ShowVid4, "MicroPlayer1.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(ShowVid5, "MicroPlayer1.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(ShowVid6, "MicroPlayer1.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(ShowVid7, "MicroPlayer1.jpg", ImageLayout.Center, false);
            rebrandBackgroundImage(ShowVid8, "MicroPlayer1.jpg", ImageLayout.Center, false);


            // The natural pixel width of BottomImage.jpg sets BottomImagePanel's width. The
            // stretched background applied next then fills that width without distortion. The
            // PictureBox is only a measuring tool and is disposed here.
            if (File.Exists(rebrandingFolder + "\\BottomImage.jpg"))
            {
                // load image 
                using (PictureBox pb = new PictureBox())
                { 
                    
                    pb.SizeMode = PictureBoxSizeMode.AutoSize;
                    pb.Load(rebrandingFolder + "\\BottomImage.jpg");
                    BottomImagePanel.Width = pb.Width;
                }
            }
            rebrandBackgroundImage(BottomImageLeftPanel, "bottomImageLeft.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(BottomImagePanel, "bottomImage.jpg", ImageLayout.Stretch, false);
            rebrandBackgroundImage(BottomImageRightPanel, "bottomImageRight.jpg", ImageLayout.Stretch, false);

            rebrandBackgroundImage(ShowDrawingNow, "in.jpg", ImageLayout.Stretch, true);
            rebrandBackgroundImage(HideDrawingNow, "out.jpg", ImageLayout.Stretch, true);
            rebrandBackgroundImage(ShowDrawingAlways, "on.jpg", ImageLayout.Stretch, true);
            rebrandBackgroundImage(RevealAllDrawingsCB, "RevealAllDrawings.jpg", ImageLayout.Stretch, true);

            // *** draraRo only - 
            if (rebrandingFolder.ToLower().Contains("drararo"))
            {
                SideToolsPanel.Dock = DockStyle.Left;
                ShowHideTools.Dock = DockStyle.Left;
                draraRoPanel1.Dock = DockStyle.Top;
                draraRoPanel1.SendToBack();
                draraRoPanel1.Visible = true;
                draraRoPanel1.AutoSize = true;
                // Moving the controls into draraRoPanel1 re-parents them. Their Top values are
                // then relative to that panel: ClearAll at 5, and DeleteButton directly below it.
                ClearAll.Parent = draraRoPanel1;
                ClearAll.Top = 5;
                DeleteButton.Parent = draraRoPanel1;
                DeleteButton.Top = ClearAll.Top + ClearAll.Height;
                PresetsButton.Top = SelectButton.Top + SelectButton.Height;
                PresetsButton.Left = SelectButton.Left;
            }
            if (rebrandingFolder.ToLower().Contains("galredex"))
            {
                SideToolsPanel.Dock = DockStyle.Left;
                ShowHideTools.Dock = DockStyle.Left;
            }

            if (rebrandingFolder.ToLower().Contains("zalmenex"))
            {
                ShowHideTools.Dock = DockStyle.Left;
                SideToolsPanel.Dock = DockStyle.Left;
                // Starts at index 1, so the first checkbox keeps its text, and the others become
                // "V2" and upward.
                for (int i = 1; i < showVidCheckboxes.Count(); i++)
                {
                    showVidCheckboxes[i].Text = "V" + (i + 1).ToString();  // v1 is the top player v2 v3... v8 are the rest
                }
            }

            // *** AlneNor only
            // hide RPM button
            if (rebrandingFolder.ToLower().Contains("equine"))
            {
                RPMButton.Visible = false;
            }
            // *** AlneNor-only custom last color palette (that compliments the other AlneNor colors)
            if (rebrandingFolder.ToLower().Contains("alnenor"))
            {
                // These colours must be set before buttonBackColor is read below, because
                // trackBar1.BackColor feeds every tool button's background.
                SetBeginBtn.BackColor = Color.Green;
                SetEndBtn.BackColor = Color.Red;
                this.BackColor = Color.Black;
                BottomControlPanel.BackColor = Color.Black;
                trackBar1.BackColor = Color.Black;
                BeginMoment.BackColor = Color.Black;
                EndMoment.BackColor = Color.Black;
                SpeedBar.BackColor = Color.Black;
                SideToolsPanel.BackColor = Color.Black;
            }

            // *** Genesis custom layout/color changes
            if (rebrandingFolder.ToLower().Contains("genesis"))
            {
                SetBeginBtn.BackColor = Color.Green;
                SetEndBtn.BackColor = Color.Red;
            }
            // ***

            Color buttonBackColor = trackBar1.BackColor;
            rebrandBackgroundImage(LockStepCB, "LockStep.jpg", ImageLayout.Stretch, false, buttonBackColor);
            rebrandBackgroundImage(RPMButton, "RPMTool.jpg", ImageLayout.Stretch, false, buttonBackColor);
            rebrandBackgroundImage(SineDownButton, "SineDownTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(SineUpButton, "SineUpTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(SineLeftButton, "SineLeftTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(SineRightButton, "SineRightTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(LineButton, "LineTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(BoxButton, "BoxTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(CircleButton, "CircleTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(ArrowButton, "ArrowTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(AngleButton, "AngleTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(TargetButton, "TargetTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(TextButton, "TextTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(ZoomButton, "ZoomTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(FreeButton, "FreeTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(PolyButton, "PolyLineTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(CurveButton, "PolyCurveTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(PolyArrowButton, "PolyLineArrowTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(CurveArrowButton, "PolyCurveArrowTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(PortButton, "PortTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(SpotLightButton, "SpotTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(TrakButton, "TrakTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(ImageButton, "ImageTool.jpg", ImageLayout.Stretch, true); // no color override
            // *** draraRo  hides the TRAKTOOL
            if (rebrandingFolder.ToLower().Contains("drararo"))
            {
                // This runs after the TrakTool image has been applied, so hiding the button wins.
                TrakButton.Visible = false;
            }
            rebrandBackgroundImage(Step, "GlideTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(QuickAngleButton, "QuickAngleTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(StopWatchButton, "StopWatchTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(ColorButton, "ColorTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(SelectButton, "SelectTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(DeleteButton, "DeleteTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(ClearAll, "ClearAllTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(PresetsButton, "PresetTool.jpg", ImageLayout.Stretch, true, buttonBackColor);
            rebrandBackgroundImage(PlaybackCaptureBtn, "Record.jpg", ImageLayout.Stretch, true); // no color override
            rebrandBackgroundImage(ConfigButton, "Config.jpg", ImageLayout.Stretch, true); // no color override

            //by default, match the main playback background color to the button background color
            trackBar1.BackColor = BottomControlPanel.BackColor;
            Color bgColor = trackBar1.BackColor;

            //for an all-black or all-white system, make sure these match - colors are in HTML order: Red, Green, Blue, Alpha 
            PlayPause.BackColor = bgColor;
            // For "genesis" folders these two controls keep their own back colours.
            if (!rebrandingFolder.ToLower().Contains("genesis"))
            {
                AlphaLevelSlider.BackColor = bgColor;
                SineAmplitude.BackColor = bgColor;
            }

            // now fill in galredex tools with new graphics
            if (rebrandingFolder.ToLower().Contains("galredex"))
            {
                // The ribbon icons come from .png files. A "-small" file next to each one, if
                // present, also sets the small image.
                setRibbonToggleButtonImages(ribbonLineToolBtn, rebrandingFolder + "\\lineTool.png");
                setRibbonToggleButtonImages(ribbonBoxToolBtn,          rebrandingFolder + "\\BoxTool.png");
                setRibbonToggleButtonImages(ribbonArrowToolBtn,        rebrandingFolder + "\\ArrowTool.png");
                setRibbonToggleButtonImages(ribbonCircleToolBtn,       rebrandingFolder + "\\CircleTool.png");
                setRibbonToggleButtonImages(ribbonCurveToolBtn,        rebrandingFolder + "\\PolyCurveTool.png");
                setRibbonToggleButtonImages(ribbonCurveArrowToolBtn,   rebrandingFolder + "\\PolyCurveArrowTool.png");
                setRibbonToggleButtonImages(ribbonPolyToolBtn,         rebrandingFolder + "\\PolyLineTool.png");
                setRibbonToggleButtonImages(ribbonPolyArrowToolBtn,    rebrandingFolder + "\\PolyLineArrowTool.png");
                setRibbonToggleButtonImages(ribbonBoxToolBtn,          rebrandingFolder + "\\BoxTool.png");
                setRibbonToggleButtonImages(ribbonTargetToolBtn,       rebrandingFolder + "\\TargetTool.png");
                setRibbonToggleButtonImages(ribbonAngleToolBtn,        rebrandingFolder + "\\AngleTool.png");
                setRibbonToggleButtonImages(ribbonQuickAngleToolBtn,   rebrandingFolder + "\\QuickAngleTool.png");
                setRibbonToggleButtonImages(ribbonFreeToolBtn,         rebrandingFolder + "\\FreeTool.png");
                setRibbonToggleButtonImages(ribbonSpotToolBtn,         rebrandingFolder + "\\SpotTool.png");
                setRibbonToggleButtonImages(ribbonPortToolBtn,         rebrandingFolder + "\\PortTool.png");
                setRibbonToggleButtonImages(ribbonTextToolBtn,         rebrandingFolder + "\\TextTool.png");
                setRibbonToggleButtonImages(ribbonZoomToolBtn,         rebrandingFolder + "\\ZoomTool.png");
                setRibbonToggleButtonImages(ribbonImageToolBtn,        rebrandingFolder + "\\ImageTool.png");
                setRibbonToggleButtonImages(ribbonTrakToolBtn,         rebrandingFolder + "\\TrakTool.png");
            }

        } 

        /// <summary>
        /// The large image is always assigned, and becomes null if the file is missing. The small
        /// image is only replaced when "&lt;name&gt;-small&lt;ext&gt;" exists. For example,
        /// "x\BoxTool.png" looks for "x\BoxTool-small.png".
        /// </summary>
        private void setRibbonToggleButtonImages(RibbonToggleButton btn, string largeImage)
        {
            btn.LargeImage = loadImageFromStream(largeImage);
            string largeImageSmall = Path.GetDirectoryName(largeImage) + "\\" + Path.GetFileNameWithoutExtension(largeImage) +
                "-small" + Path.GetExtension(largeImage);
            if (File.Exists(largeImageSmall ))
                btn.SmallImage = loadImageFromStream(largeImageSmall);
        }
        private Image loadImageFromStream(string path){

            // A missing file gives null rather than an exception, which clears the button image.
            if (!File.Exists(path)) return null;
            FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
            Image image = new Bitmap(Image.FromStream(stream));
            stream.Close();
            return image;
        }
    }
}
