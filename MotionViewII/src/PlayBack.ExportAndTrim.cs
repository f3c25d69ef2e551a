/*
 * Exports and trims recorded clips. handleFileExports asks how to export the selected clip, then
 * either trims it through trimFile or renders it frame by frame into a temporary video with the
 * axVideoCapX1 single-frame writer and moves the result into place. exportMergeVideos writes a
 * two-part clip to the X: drive, named after the ID that scanInput collects.
 * MergedExportForm_Shown lays the player grid out on a 1280x720 form so a merged export can
 * capture it. Both render loops step playback through trackBar1 and the slow-motion timer handler,
 * and stop once cancelForm is no longer visible. File monitoring and the main controls are
 * switched off during the work and restored afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Threading;
using System.IO;
using System.Linq;
using System.Reflection;

using C1.Win.C1Ribbon;
using MotionControl;
using VIDEOCAPXLib;

namespace MotionViewII
{
    public partial class PlayBack : C1RibbonForm, DataCollectorInterface.DataCollectorToPlayer
    {
        /// <summary>
        /// Runs one export for the player that raised the event. sender must be a PlayerControl,
        /// and e supplies the source file name; e's start and end moments, and in one branch its
        /// filename, are overwritten on the way. With mergeAllVideos the dialog is skipped. Every
        /// branch, including cancel and the strobe, JPG and frame-double shortcuts, ends in the
        /// restore block, which puts the players, the alpha level, file monitoring and auto-play
        /// back as they were.
        /// </summary>
        private void handleFileExports(object sender, PlayerControl.PlayControlFileInfoClass e, exportOption options)
        {
            // The auto-play state is saved so the restore block can put it back, then switched off
            // for the length of the export.
            bool originalAutoPlay = this.AutoPlayCheckBox.Checked;
            this.AutoPlayCheckBox.Checked = false;
            this.AutoReverseGoingForward = true;
            // With a data collector attached, the export starts at its first event; the render
            // loop below moves on with dc_selectNextEvent.
            if (dataCollectionOk && dataCollector != null)
            {
                dataCollector.dc_selectFirstEvent();
            }
            // Each player has its panels blocked, its controls and video details hidden, and is
            // repainted; the restore block undoes each of these.
            foreach (PlayerControl p in Ucontrols)
            {
                p.PreventAllPanelsFromShowing = true;
                p.ShowHideControls(false);
                p.showHideVideoDetails(false);
                p.paintTheControl(true);
            }

            PlayerControl currentSelectedControl = (PlayerControl)sender;

            // turn off play
            this.PlayPause.Checked = false;
            // The alpha level is put back at the end. The original file name is used later as the
            // audio source of the second trim pass.
            int origAlphaLevel = AlphaLevelSlider.Value;
            string orignalFileName = currentSelectedControl.currentVideoFile;

            string finalOutputFileName = "";
            string baseName = e.filename;

            this.PlayPause.Checked = false;
            // Setting Value from code does not raise the TrackBar Scroll event, so the handler is
            // called directly to make the players follow the new position. The same pattern recurs
            // throughout this file.
            this.trackBar1.Value = this.trackBar1.Minimum;
            trackBar1_Scroll(null, null);

            // frameLenMS is a frame length in milliseconds, so 40 ms gives 1000 / 40 = 25 frames
            // per second.
            float origFPS = (float)(1000.0 / currentSelectedControl.frameLenMS);
            askAboutExportForm.incomingFPS = origFPS;

            // Monitoring stays off until the restore block, so the temp and output files written
            // here are not picked up mid-write.
            disableFileMonitoring();

            Control parent = null;

            // Trimming is offered only for .avi sources. The extension is lower-cased first, so
            // ".AVI" also qualifies; any other extension forces the create-new-file choice.
            if (!Path.GetExtension(e.filename).ToLower().Equals(".avi"))
            {
                askAboutExportForm.trimRB.Enabled = false;
                askAboutExportForm.createRB.Checked = true;
            }
            else
            {
                askAboutExportForm.trimRB.Enabled = true;
            }
            // A merged export does not show the dialog. It forces the merged type with drawings
            // embedded and marks the dialog as not canceled.
            if (options == exportOption.mergeAllVideos)
            {
                askAboutExportForm.ExportType = AskAboutExport.exportType.exportMerged;
                askAboutExportForm.EmbedDrawings = true;
                askAboutExportForm.wasCanceled = false;
            }
            else
            {
                // wasCanceled is preset to true before the dialog opens, so unless the dialog
                // clears it, only the restore block runs.
                askAboutExportForm.wasCanceled = true;
                askAboutExportForm.ShowDialog();
            }
            if (!askAboutExportForm.wasCanceled)
            {
                // Without embedded drawings, the alpha slider is driven to 0 through its scroll
                // handler, and DoEvents lets the players repaint before any frame is grabbed.
                if (!askAboutExportForm.EmbedDrawings)
                {
                    this.AlphaLevelSlider.Value = 0;
                    AlphaLevelSlider_Scroll(null, null);
                    System.Windows.Forms.Application.DoEvents();
                }
                if (askAboutExportForm.ExportType == AskAboutExport.exportType.strobeVideo)
                {
                    // Strobe, JPG and frame-double exports go straight to the restore block at
                    // the end of this method.
                    processStrobe((PlayerControl)sender);
                    goto restore;

                }
                // A rotate of 90 maps to a clockwise quarter turn and -90 to Rotate270FlipNone;
                // any other value exports the frames unrotated.
                if (askAboutExportForm.ExportType == AskAboutExport.exportType.exportJpgs)
                {
                    if(askAboutExportForm.rotate == 90)
                    {
                        PlayBack_ExportJPGs((PlayerControl)sender, System.Drawing.RotateFlipType.Rotate90FlipNone);
                    }
                    else if (askAboutExportForm.rotate == -90)
                    {
                        PlayBack_ExportJPGs((PlayerControl)sender, System.Drawing.RotateFlipType.Rotate270FlipNone);
                    }
                    else
                    {
                        PlayBack_ExportJPGs((PlayerControl)sender, System.Drawing.RotateFlipType.RotateNoneFlipNone);
                    }
                    goto restore;
                }
                else if (askAboutExportForm.ExportType == AskAboutExport.exportType.frameDouble)
                {
                    convertTo60FPS(e.filename);
                    goto restore;
                }
                else if (askAboutExportForm.ExportType == AskAboutExport.exportType.createNewFile)
                {
                    // The new file goes next to the source with an EXP- prefix and an .avi
                    // extension, e.g. C:\clips\run1.mp4 becomes C:\clips\EXP-run1.avi.
                    finalOutputFileName = Path.GetDirectoryName(baseName) + "\\EXP-" + Path.GetFileNameWithoutExtension(baseName) +
                        ".avi";
                }
                else if (askAboutExportForm.ExportType == AskAboutExport.exportType.trimCurrentFile)
                {
                    // An in-place trim writes back to the file the player has open; trimFile
                    // closes it before replacing it, and the restore block reopens it.
                    finalOutputFileName = currentSelectedControl.currentVideoFile;
                }
                else if (askAboutExportForm.ExportType == AskAboutExport.exportType.exportMerged)
                {
                    finalOutputFileName = Path.GetDirectoryName(baseName) + "\\EXP-" + Path.GetFileNameWithoutExtension(baseName) +
                        ".avi";

                    // For a merged export, SplitBase with all its players is moved onto a
                    // borderless 1280x720 form and undocked so that fixed size holds. The Shown
                    // handler is attached before Show so the layout is done when the form appears.
                    // SplitBase is moved back to its panel after rendering.
                    MergedExportForm = new MergedExport();

                    MergedExportForm.FormBorderStyle = FormBorderStyle.None;

                    //
                    // get the parent then orphan the control - we'll replace it later
                    //
                    SplitBase.Parent = MergedExportForm;
                    SplitBase.Dock = DockStyle.None;

                    MergedExportForm.Width = 1280;
                    MergedExportForm.Height = 720;
                    SplitBase.Width = 1280;
                    SplitBase.Height = 720;

                    MergedExportForm.Shown += new EventHandler(MergedExportForm_Shown);
                    MergedExportForm.Show();
                    System.Windows.Forms.Application.DoEvents();

                    PlayPause.Checked = false;
                    this.trackBar1.Value = this.trackBar1.Minimum;
                    trackBar1_Scroll(null, null);
                }

                // jumpToEnd is set when the output needs no re-rendering: an in-place trim, or a
                // new file with no drawings, an unchanged frame rate and no rotation. The clip is
                // then cut with trimFile instead of being rendered frame by frame.
                bool jumpToEnd = false;

                // emulate - easiest way to deal with overwriting the actual video file
                if (((AskAboutExport.exportType)askAboutExportForm.ExportType == AskAboutExport.exportType.trimCurrentFile))
                {
                    jumpToEnd = true;
                }
                else if (askAboutExportForm.ExportType == AskAboutExport.exportType.createNewFile && !askAboutExportForm.EmbedDrawings && askAboutExportForm.FPSFactor == origFPS && askAboutExportForm.rotate == 0)
                {
                    jumpToEnd = true;
                }

                if (jumpToEnd)
                {
                    // no changes
                    currentSelectedControl.Visible = false;
                    // The control is hidden while the track bar is moved to each end to read
                    // positions. currentPos is in milliseconds and is divided by 1000 into
                    // seconds, e.g. 12500 gives an endMoment of 12.5. The end is read first, then
                    // the start.
                    this.trackBar1.Value = this.trackBar1.Maximum;
                    trackBar1_Scroll(null, null);

                    e.endMoment = currentSelectedControl.currentPos / 1000.0;
                    this.trackBar1.Value = this.trackBar1.Minimum;
                    trackBar1_Scroll(null, null);

                    e.startMoment = currentSelectedControl.currentPos / 1000.0;
                    trimFile(e, finalOutputFileName);
                    currentSelectedControl.Visible = true;
                }
                else
                {
                    // The render path disables the app and shows cancelForm; closing that form is
                    // how the user stops the loops below.
                    EnableDisableTheApp(false);
                    cancelForm.Show();
                    System.Windows.Forms.Application.DoEvents();


                    axVideoCapX1.PlayerClose();
                    axVideoCapX1.CapFilename = "";

                    // offset
                    int x, y, x2, y2;

                    // center
                    x2 = 0;
                    y2 = 0;

                    // The output size is the video size, swapped for a quarter turn (e.g. 1280x720
                    // becomes 720x1280), or the merged form's size for a merged export.
                    x = currentSelectedControl.videoWidth;
                    y = currentSelectedControl.videoHeight;

                    if (askAboutExportForm.rotate != 0)
                    {
                        y = currentSelectedControl.videoWidth;
                        x = currentSelectedControl.videoHeight;
                    }

                    if (askAboutExportForm.ExportType == AskAboutExport.exportType.exportMerged)
                    {
                        x = MergedExportForm.Width;
                        y = MergedExportForm.Height;
                    }

            /* setup */
                    axVideoCapX1.SetVideoFormat(x, y);
                    // The writer gets a fresh temporary file name. The delete below ensures
                    // SingleFrameOpen starts without an existing file at that path.
                    axVideoCapX1.CapFilename = Utilities.getTempVideoFilename();

                            // From here on, origFPS holds the dialog's FPSFactor, and it becomes
                            // the frame rate passed to SingleFrameOpen for the written file.
                            origFPS = askAboutExportForm.FPSFactor;

                    this.axVideoCapX1.Width = x;
                    this.axVideoCapX1.Height = y;
                    axVideoCapX1.UseVideoFilter = (VIDEOCAPXLib.vcxUseVideoFilterEnum)eUseVideoFilterEnum.CAPX_USE_VIDEO_FILTER_ENABLE_TEST_MODE;
                    axVideoCapX1.Preview = true;

                    axVideoCapX1.VideoCodecQuality = 100;
                       File.Delete(axVideoCapX1.CapFilename);

                    axVideoCapX1.SingleFrameOpen(origFPS);

                    PictureBox pb1 = new PictureBox();

                    // loop from first frame to last, then on through the next events
                    do
                    {
                        // The inner loop writes frames of the current event until the track bar
                        // reaches Maximum, cancelForm is no longer visible, or no frame is
                        // available; the outer loop then asks the data collector for the next
                        // event.
                        while (this.trackBar1.Value < this.trackBar1.Maximum && cancelForm.Visible)
                        {
                            Bitmap adjustedBitMap = null;
                            pb1.Image = null;

                                // A merged export captures the whole merged form at its size;
                                // otherwise the selected player supplies its current frame as an
                                // image.
                                if (askAboutExportForm.ExportType == AskAboutExport.exportType.exportMerged)
                                {
                                    Bitmap bmap3 = this.CaptureControl(MergedExportForm, MergedExportForm.Width, MergedExportForm.Height, 0, 0);
                                    pb1.Image = bmap3;
                                }
                                else
                                {
                                    pb1.Image = currentSelectedControl.getFrameAsIPic();
                                }

                            if (pb1.Image != null)
                            {
                                // Rotation is applied in place to the captured image. x and y were
                                // already swapped, so a rotated frame matches the canvas.
                                if (askAboutExportForm.rotate == 90)
                                {
                                    pb1.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                else if (askAboutExportForm.rotate == -90)
                                {
                                    pb1.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }

                                // Each frame is drawn onto a black x-by-y canvas at the top-left
                                // (x2 and y2 are 0), so any area the image does not cover stays
                                // black.
                                adjustedBitMap = new Bitmap(x, y);
                                Graphics g = Graphics.FromImage(adjustedBitMap);
                                try
                                {
                                    g.FillRectangle(Brushes.Black, new Rectangle(0, 0, x, y));
                                    g.DrawImage(pb1.Image, x2, y2);

                                    // User text is stamped in red 12-point monospace at (10,10)
                                    // only for a non-merged export with drawings embedded and a
                                    // non-empty userText.
                                    if((askAboutExportForm.ExportType != AskAboutExport.exportType.exportMerged) && askAboutExportForm.EmbedDrawings && !currentSelectedControl.userText.Equals(""))
                                    {
                                        Brush fontColor = Brushes.Red;
                                        Font fontStyle = new Font(FontFamily.GenericMonospace, 12);
                                        g.DrawString(currentSelectedControl.userText, fontStyle, fontColor, new Point(10, 10));
                                    }
                                }
                                finally
                                {
                                    if (g != null)
                                        ((IDisposable)g).Dispose();
                                }

                                // GetHbitmap creates a separate GDI bitmap that the writer
                                // receives as an int handle. DeleteObject frees it right after the
                                // call, one handle per frame, before the managed bitmaps are
                                // disposed.
                                IntPtr ptr = adjustedBitMap.GetHbitmap();
                                axVideoCapX1.SingleFrameAddPicture((int)ptr);
                                DeleteObject(ptr);

                                // this frame - AVI specific.
                                if (adjustedBitMap != null)
                                {
                                    adjustedBitMap.Dispose();
                                }

                                if (pb1.Image != null)
                                    pb1.Image.Dispose();
                            }
                            else
                            {
                                // A null frame ends the current event's pass, and control moves on
                                // to the next event, if there is one.
                                break;
                            }
                            // Playback is stepped by calling the slow-motion timer handler, which
                            // the loop relies on to move trackBar1. A position back at Minimum
                            // means playback wrapped, so the pass stops instead of recording the
                            // clip again.
                            SlowMoTimer_Tick(null, null);
                            System.Windows.Forms.Application.DoEvents();
                            if(this.trackBar1.Value == this.trackBar1.Minimum)
                            {
                                break;
                            }
                        }
                    } while (cancelForm.Visible && dataCollectionOk && dataCollector != null && dataCollector.dc_selectNextEvent(1));

                    // The writer is closed once every event has been rendered or the export was
                    // canceled.
                    axVideoCapX1.SingleFrameClose();

                    //
                    // If we created one, then get back
                    //
                        if (askAboutExportForm.ExportType == AskAboutExport.exportType.exportMerged)
                        {
                            // SplitBase is put back into its original panel, filling it again, and
                            // the temporary form is disposed.
                            SplitBase.Parent = BottomMostSplitContainer.Panel1;
                            SplitBase.Dock = DockStyle.Fill;
                            MergedExportForm.Dispose();
                        }

                    // With FPSFactor equal to 1 and a finished render, the rendered file is passed
                    // through trimFile once more with start and end both 0, which asks for the
                    // whole span.
                    if((askAboutExportForm.FPSFactor == 1) && cancelForm.Visible && File.Exists(axVideoCapX1.CapFilename))
                    {
                        // trim
                        this.trackBar1.Value = this.trackBar1.Maximum;
                        trackBar1_Scroll(null, null);

                        e.endMoment = 0;
                        e.startMoment = 0;
                        // e now points at the rendered temp file. A new temp name is taken as the
                        // trim target, and the original video is passed as trimFile's audio
                        // source; the rendered intermediate is deleted afterwards.
                        e.filename = axVideoCapX1.CapFilename;

                        // just copy and trim
                        axVideoCapX1.CapFilename = Utilities.getTempVideoFilename();
                        trimFile(e, axVideoCapX1.CapFilename, orignalFileName);
                        System.IO.File.Delete(e.filename);

                    }

                    // if not canceled, finish conversion
                    if (cancelForm.Visible && File.Exists(axVideoCapX1.CapFilename))
                    {
                        // copy creation time
                        File.SetCreationTime(axVideoCapX1.CapFilename, File.GetCreationTime(baseName).AddMilliseconds(100));
                        // The finished temp file's creation time is set 100 ms after the source's.
                        // Any existing output is closed and deleted before the temp file is moved
                        // onto its name, because File.Move does not overwrite.
                        closeFile(finalOutputFileName);

                        System.Windows.Forms.Application.DoEvents();

                        File.Delete(finalOutputFileName);
                        File.Move(axVideoCapX1.CapFilename, finalOutputFileName);
                    }
                    else
                    {
                        // After a cancel, or when no file was produced, only the temporary file is
                        // removed and the output is left alone.
                        File.Delete(axVideoCapX1.CapFilename);
                    }

                }
            }
            // Reached by normal flow, by a cancel, and by the gotos of the strobe, JPG and
            // frame-double branches.
            restore:
            // After an in-place trim the control reopens its file, since it was closed for the
            // rewrite; after Cancel nothing was closed.
            if (!askAboutExportForm.wasCanceled && (AskAboutExport.exportType)askAboutExportForm.ExportType == AskAboutExport.exportType.trimCurrentFile)
            {
                currentSelectedControl.OpenFile(e.filename);
            }

            foreach (PlayerControl p in Ucontrols)
            {
                p.PreventAllPanelsFromShowing = false;
                p.ShowHideControls(false);
                // Video details come back only when a data collector is available, matching how
                // they were hidden at the start.
                if (dataCollectionOk && dataCollector != null)
                {
                    p.showHideVideoDetails(true);
                }
                p.paintTheControl(true);
            }
            if (parent != null)
            {
            PlayPauseSliderPanel.Parent = parent;
            }
            
            PlayPauseSliderPanel.Dock = DockStyle.Left;

            cancelForm.Visible = false;
            EnableDisableTheApp(true);

            AlphaLevelSlider.Value = origAlphaLevel;
            AlphaLevelSlider_Scroll(null, null);

            string currentActiveThumbFolder = thumbMaker.ActiveFolder;
            // The thumbnail view is refreshed so a newly written EXP- file shows up, and
            // monitoring resumes on the watcher's existing path.
            thumbMaker_RefreshRequestedEvent(null, null);

            enableFileMonitoring(fileSystemWatcher1.Path);

            this.AutoPlayCheckBox.Checked = originalAutoPlay;

            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Lays out the merged-export form when it first appears. It centers the form over the main
        /// window and sizes SplitBase's two halves from how many players have a file loaded.
        /// Ucontrols must hold at least eight players.
        /// </summary>
        private void MergedExportForm_Shown(object sender, EventArgs e)
        {
            // Centering example: a main window at Left 100 with Width 1600 puts the 1280-wide form
            // at 100 + 800 - 640 = 260.
            MergedExportForm.Left = this.Left + this.Width / 2 - MergedExportForm.Width / 2;
            MergedExportForm.Top = this.Top + this.Height / 2 - MergedExportForm.Height / 2;
            MergedExportForm.BackColor = System.Drawing.Color.Black;

            // Player 0 is always counted as a video feed, players 1 to 3 add feeds when they have
            // a file, and players 4 to 7 count toward the biomechanics half.
            int videoFeedCount = 1;
            int biomechanicsCount = 0;

            if(Ucontrols[1].currentVideoFile != "")
            {
                videoFeedCount++;
            }
            
            if(Ucontrols[2].currentVideoFile != "")
            {
                videoFeedCount++;
            }
            if(Ucontrols[3].currentVideoFile != "")
            {
                videoFeedCount++;
            }
            
            if(Ucontrols[4].currentVideoFile != "")
            {
                biomechanicsCount++;
            }
            if(Ucontrols[5].currentVideoFile != "")
            {
                biomechanicsCount++;
            }
            if(Ucontrols[6].currentVideoFile != "")
            {
                biomechanicsCount++;
            }
            if(Ucontrols[7].currentVideoFile != "")
            {
                biomechanicsCount++;
            }

            int topH = 0;
            int bottomH = 0;

            // Each half gets the form height divided by its count, e.g. two feeds give topH = 720
            // / 2 = 360. With no biomechanics files, bottomH stays 0.
            topH = MergedExportForm.Height/videoFeedCount;
            if(biomechanicsCount > 0)
            {
                bottomH = MergedExportForm.Height / biomechanicsCount;
            }

            // Both heights shrink together until they fit. Three feeds and one biomechanics file
            // give 240 + 720 = 960; 120 steps later topH is 120 and bottomH is 600, a total of
            // 720. When bottomH is 0, only topH shrinks.
            while((topH + bottomH) > MergedExportForm.Height)
            {
                topH--;
                if (bottomH > 0)
                {
                    bottomH--;
                }
            }

            SplitBase.Height = topH + bottomH;
            SplitBase.SplitterDistance = topH;

            this.SplitBase.Dock = DockStyle.None;
            // SplitBase is centered vertically on the form, e.g. a height of 600 on the 720 form
            // gives a Top of 60.
            SplitBase.Top = MergedExportForm.Height / 2 - SplitBase.Height / 2;

            //
            // There's a sequence of events that has to happen 
            // or the biomechanics controls are blank?
            //
            foreach (PlayerControl p in Ucontrols)
            {
                p.Play();
                p.Stop();
                p.paintTheControl(true);
            }
        }


        /// <summary>
        /// Checks that the X: drive exists and is writable, then asks for an ID. exportMergeVideos
        /// refuses to run while customerID is empty.
        /// </summary>
        private void scanInput()
        {
            this.PlayPause.Checked = false;
            AutoPlayCheckBox.Checked = false;

            if (!System.IO.Directory.Exists("X:\\"))
            {
                MessageBox.Show("Missing X: drive!");
                return;
            }

            try
            {
                // Writability is proven by creating and deleting a small test file; any exception
                // shows its message and stops before the prompt.
                System.IO.TextWriter tw = System.IO.File.CreateText(@"x:\testwrite.txt");
                tw.Close();
                tw.Dispose();
                System.IO.File.Delete(@"x:\testwrite.txt");
            }
            catch (System.Exception ee)
            {
                MessageBox.Show(ee.Message, "Can't write to X: drive!");
                return;
            }

            // The ID is cleared before the prompt, so canceling the dialog leaves customerID
            // empty.
            customerID = "";
            getId.answer = "";
            getId.ShowDialog();
            if (getId.canceled)
            {
                return;
            }
            customerID = getId.answer;
        }

        /// <summary>
        /// Writes X:\&lt;customerID&gt;.mov from players 0 and 1 in two passes. The first pass
        /// shows player 0 letterboxed alone; the second shows both players side by side at four
        /// copies per frame. The result is re-encoded from a temp file, and customerID is cleared
        /// when done.
        /// </summary>
        private void exportMergeVideos()
        {
            this.PlayPause.Checked = false;
            PlayerControl p = Ucontrols[0];
            PlayerControl p2 = Ucontrols[1];

            // checks
            if (!System.IO.Directory.Exists("X:\\"))
            {
                MessageBox.Show("Missing X: drive!");
                return;
            }
            // Both player 0 and player 1 need a loaded file, and an ID must have been entered
            // through scanInput.
            if (p.currentVideoFile == "" || p2.currentVideoFile == "")
            {
                MessageBox.Show("Need two video files.");
                return;
            }
            if (customerID == "")
            {
                MessageBox.Show("Need customer ID.");
                return;
            }

            string finalOutputFilename = "X:\\" + customerID + ".mov";

            // The frame rate comes from player 0 alone, e.g. a frame length of 33.3 ms gives about
            // 30 fps.
            float origFPS = (float)(1000.0 / p.frameLenMS);
            EnableDisableTheApp(false);
            cancelForm.Show();

            this.trackBar1.Value = this.trackBar1.Minimum;

            System.Windows.Forms.Application.DoEvents();
            axVideoCapX1.PlayerClose();
            axVideoCapX1.CapFilename = "";

            // offset
            int x, y, x2, y2;

            // center
            x2 = 0;
            y2 = 0;
            x = p.videoWidth * 2;
            y = p.videoHeight;

            // The writer and canvas are fixed at 1280x720 whatever the source size.
            x = 1280;
            y = 720;

            axVideoCapX1.SetVideoFormat(x, y);
            axVideoCapX1.CapFilename = Utilities.getTempVideoFilename();
            this.axVideoCapX1.Width = x;
            this.axVideoCapX1.Height = y;

            axVideoCapX1.UseVideoFilter = (VIDEOCAPXLib.vcxUseVideoFilterEnum)eUseVideoFilterEnum.CAPX_USE_VIDEO_FILTER_ENABLE_TEST_MODE;
            axVideoCapX1.Preview = true;

            axVideoCapX1.VideoCodecQuality = 100;
            File.Delete(axVideoCapX1.CapFilename);

            axVideoCapX1.SingleFrameOpen(origFPS);

            PictureBox pb1 = new PictureBox(), pb2 = new PictureBox();

            // lastX and lastY keep the canvas size, because x and y are reused below for scaled
            // image sizes.
            int lastX = x;
            int lastY = y;
            float scaler = 0F;
            float ratio1 = 0F;
            float ratio2 = 0F;

            // first video feed
            ratio1 = (float)x / (float)p.videoWidth;
            // The smaller ratio fits the whole frame inside the canvas. For 640x480, the ratios
            // are 2.0 and 1.5, so the scale is 1.5 and gives 960x720, centered at x2 = 640 - 480 =
            // 160 and y2 = 0.
            ratio2 = (float)y / (float)p.videoHeight;
            if(ratio2 < ratio1)
            {
                scaler = ratio2;
            }
            else
            {
                scaler = ratio1;
            }
            x = (int)(p.videoWidth * scaler);
            y = (int)(p.videoHeight * scaler);
            x2 = (int)(lastX/2 - x/2);
            y2 = (int)(lastY/2 - y/2);

            // loop from first frame to last
            while (this.trackBar1.Value <= this.trackBar1.Maximum && cancelForm.Visible)
            {
                // The first pass also writes the frame at Maximum, since its condition is <=.
                Bitmap adjustedBitMap = null;
                pb1.Image = p.getFrameAsIPic();
  
                // create adjusted one based on this image
                adjustedBitMap = new Bitmap(lastX, lastY);
                using (Graphics g = Graphics.FromImage(adjustedBitMap))
                {
                    g.FillRectangle(Brushes.Black, new Rectangle(0, 0, lastX, lastY));
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.DrawImage(pb1.Image, x2, y2, x, y);
                }

                IntPtr ptr = adjustedBitMap.GetHbitmap();
                axVideoCapX1.SingleFrameAddPicture((int)ptr);
                DeleteObject(ptr);
                // After the last frame, 15 black frames are appended as a gap before the second
                // pass, e.g. half a second at 30 fps.
                if (trackBar1.Value == trackBar1.Maximum)
                {
                    using (Graphics g2 = Graphics.FromImage(adjustedBitMap))
                    {
                        g2.FillRectangle(Brushes.Black, new Rectangle(0, 0, lastX, lastY));
                    }

                    ptr = adjustedBitMap.GetHbitmap();
                    for (int i = 0; i < 15; i++)
                    {
                        axVideoCapX1.SingleFrameAddPicture((int)ptr);
                    }
                    DeleteObject(ptr);

                }

                // this frame - AVI specific.
                if (adjustedBitMap != null)
                    adjustedBitMap.Dispose();

                if (pb1.Image != null)
                    pb1.Image.Dispose();

                if (pb2.Image != null)
                    pb2.Image.Dispose();

                // Playback is advanced by the slow-motion handler, and the pass ends when the
                // position wraps back to Minimum.
                SlowMoTimer_Tick(null, null);
                System.Windows.Forms.Application.DoEvents();
                if (this.trackBar1.Value == this.trackBar1.Minimum)
                {
                    break;
                }
            }

            // reset
            this.trackBar1.Value = 0;
            
            // add both videos to the second frame
            x2 = 0;

            // Here the larger ratio is taken, so the scaled image fully covers a 640x480 cell. For
            // 1280x720, the ratios are 0.5 and about 0.667, giving 853x480. The top is at 360 -
            // 480 / 2 = 120.
            ratio1 = (float)(lastX / 2) / (float)p.videoWidth;
            ratio2 = (float)480 / (float)p.videoHeight;
            if(ratio2 > ratio1)
            {
                scaler = ratio2;
            }
            else
            {
                scaler = ratio1;
            }
            x = (int)(p.videoWidth * scaler);
            y = (int)(p.videoHeight * scaler);
            y2 = (int)(lastY / 2 - y / 2);

            // Player 1 is scaled the same way, and its vertical offset comes from its own scaled
            // height.
            ratio1 = (float)(lastX / 2) / (float)p2.videoWidth;
            ratio2 = (float)480 / (float)p2.videoHeight;
            if (ratio2 > ratio1)
            {
                scaler = ratio2;
            }
            else
            {
                scaler = ratio1;
            }
            int x1 = (int)(p2.videoWidth * scaler);
            int y1 = (int)(p2.videoHeight * scaler);
            int y12 = (int)(lastY / 2 - y1 / 2);

            // The crop rectangle takes the centered 640x480 region of player 0's scaled size and
            // is applied to both halves, e.g. 853x480 is cropped from x = 106.
            Rectangle sourceRectangle = new Rectangle((x - 640) / 2, (y - 480) / 2, 640, 480);

            // loop from first frame to last
            while (this.trackBar1.Value < this.trackBar1.Maximum && cancelForm.Visible)
            {
                Bitmap adjustedBitMap = null;
                pb1.Image = p.getFrameAsIPic();
                pb2.Image = p2.getFrameAsIPic();

                adjustedBitMap = new Bitmap(this.axVideoCapX1.Width, this.axVideoCapX1.Height);
                using (Graphics g = Graphics.FromImage(adjustedBitMap))
                {
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.FillRectangle(Brushes.Black, new Rectangle(0, 0, this.axVideoCapX1.Width, this.axVideoCapX1.Height));

                    // Each player's frame is first scaled into its own bitmap, then cropped onto
                    // the canvas: player 0 at the left edge, player 1 at half the writer's width.
                    Bitmap toDraw = new Bitmap(x, y);
                    Graphics g3 = Graphics.FromImage(toDraw);
                    g3.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g3.DrawImage(pb1.Image, 0, 0, x, y);
                
                    g.DrawImage(toDraw, x2, y2, sourceRectangle, GraphicsUnit.Pixel);

                    toDraw.Dispose();
                    g3.Dispose();

                    toDraw = new Bitmap(x1, y1);
                    g3 = Graphics.FromImage(toDraw);
                    g3.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g3.DrawImage(pb2.Image, 0, 0, x1, y1);

                    g.DrawImage(toDraw, this.axVideoCapX1.Width/2, y12, sourceRectangle, GraphicsUnit.Pixel);

                    toDraw.Dispose();
                    g3.Dispose();
                }

                // Each side-by-side frame is written four times, so this part lasts four times as
                // many output frames as it has source frames, at the same rate.
                IntPtr ptr = adjustedBitMap.GetHbitmap();
                axVideoCapX1.SingleFrameAddPicture((int)ptr);
                axVideoCapX1.SingleFrameAddPicture((int)ptr);
                axVideoCapX1.SingleFrameAddPicture((int)ptr);
                axVideoCapX1.SingleFrameAddPicture((int)ptr);
                DeleteObject(ptr);

                // this frame - AVI specific.
                if (adjustedBitMap != null)
                    adjustedBitMap.Dispose();

                if (pb1.Image != null)
                    pb1.Image.Dispose();

                if (pb2.Image != null)
                    pb2.Image.Dispose();

                SlowMoTimer_Tick(null, null);
                System.Windows.Forms.Application.DoEvents();

                if (this.trackBar1.Value == this.trackBar1.Minimum)
                {
                    break;
                }
            }
            axVideoCapX1.SingleFrameClose();

            // if not canceled, finish conversion
            if (cancelForm.Visible)
            {
                // move the file
                try
                {
                    // Any existing output is deleted, and the temp file is re-encoded to the .mov
                    // name. An encoding exception is shown in a message box.
                    System.IO.File.Delete(finalOutputFilename);
                    reEncodeVideo(axVideoCapX1.CapFilename, finalOutputFilename, 0, 1000000000, "", false, 0); 
                }
                catch (System.Exception ee)
                {
                    MessageBox.Show(ee.Message, "Failed encoding video to X: drive!");
                }
                MessageBox.Show("Export of " + finalOutputFilename + " complete!");
            }
            // The ID is always cleared, so every export needs a new scanInput.
            customerID = "";
            cancelForm.Visible = false;
            EnableDisableTheApp(true);
        }

        /// <summary>
        /// Trims using the input file as its own audio source.
        /// </summary>
        private void trimFile(PlayerControl.PlayControlFileInfoClass e, string finalFileName)
        {
            trimFile(e, finalFileName, e.filename);
        }

        /// <summary>
        /// Cuts the span of e from e.filename into a temp file and then replaces either the input
        /// or finalFileName with it. It first tries reEncodeVideo in two modes and falls back to
        /// the motionCaptureTrim object. The result is accepted only if the player can open it and
        /// report a length above 0 ms.
        /// </summary>
        private void trimFile(PlayerControl.PlayControlFileInfoClass e, string finalFileName, string mergeAudioFile)
        {
            string orig_filename = e.filename;
            bool cancelled = false;
            // trimToOtherFile is true when the output name differs from the input, compared without
            // regard to case; it picks which file gets closed first and which name the temporary
            // result is moved onto.
            bool trimToOtherFile = (orig_filename.ToLower() != finalFileName.ToLower());
            // The cancel form's visibility on entry decides, after a fallback trim, whether this
            // method hides it again.
            bool packFormVisible = cancelForm.Visible;

            // don't change anything if they didn't trim anything - must have been an accident
            double trimDuration = e.endMoment - e.startMoment;
            // A zero or negative span means no trim was marked, so the files are left untouched
            // and the app is never disabled; but start and end both 0 ask for the whole file, as
            // the re-encoder reads a duration of 0 as "to the end".
            if (trimDuration <= 0 && !(e.startMoment == 0 && e.endMoment == 0))
            {
                return;
            }

            // Show the wait form
            this.EnableDisableTheApp(false);

            // Monitoring is off from here until the end of the method.
            disableFileMonitoring();

            this.toolStripProgressBar1.Value = 0;
            this.toolStripProgressBar1.Visible = true;
            this.Invalidate();
            //
            // Wait a sec to make sure the filesystem watcher
            // lets go of the video file
            //
            System.Windows.Forms.Application.DoEvents();
            
            // close the original file
            if (!trimToOtherFile)
            {
                // An in-place trim closes the input and the audio file before they are rewritten.
                // The target name is closed in every case.
                closeFile(orig_filename);
                closeFile(mergeAudioFile);
            }

            // close the potential pre-existing final trimFile
            closeFile(finalFileName);

            //
            // Hold up everything to make sure that OS lets go of
            // the video file before we open it without writing to it
            //
            System.Windows.Forms.Application.DoEvents();
            // DoEvents and a two-second pause give the closed files time to be released before
            // they are read.
            Thread.Sleep(2000);

            //
            // Get a temporary file to write in.
            //
            string tempTrimFilename = Utilities.getTempVideoFilename();
            //
            // First, reencode the thing
            //

            reEncodeVideo(orig_filename, tempTrimFilename, e.startMoment, trimDuration,
                Translate.converting + " " + Path.GetFileName(orig_filename) + "...", true, (double)e.frameRate);

            // An absent or empty temp file counts as failure, and the re-encode is retried with
            // the flag set to false.
            if (!File.Exists(tempTrimFilename) || new FileInfo(tempTrimFilename).Length <= 0L)
            {
                reEncodeVideo(orig_filename, tempTrimFilename, e.startMoment, trimDuration,
                    Translate.converting + " " + Path.GetFileName(orig_filename) + "...", false, (double)e.frameRate);
            }

            if (!File.Exists(tempTrimFilename) || new FileInfo(tempTrimFilename).Length <= 0L)
            {
                //
                // If the reencoding didn't work, fall back to 
                // the trimming ActiveX. 
                //
                // Get the timestamps
                int s = (int)(double)(e.startMoment * 1000);
                // Seconds become whole milliseconds for the fallback trimmer, e.g. 1.25 s becomes
                // 1250.
                int end = (int)(double)(e.endMoment * 1000);

                int forceCompressorIndexIfNotChosen = 0;                            // this is the (presumably) one that I want.
                string forceCompressorItHasToStartWith = "ffdshow video codec";     // this seems to be the divx encoder - it's OK.

                // Loop through the list of video codecs and set the compression to the first
                // one that begins with a designated string. 
                foreach (string tString in this.motionCaptureTrim.MCAP_CodecList)
                {
                    // The index of the first codec whose name starts with the designated string,
                    // ignoring case, is set as both camera and output compression. If none
                    // matches, neither is set.
                    if (tString.IndexOf(forceCompressorItHasToStartWith, 0, tString.Length, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        this.motionCaptureTrim.MCAP_SetCameraCompression(forceCompressorIndexIfNotChosen);
                        this.motionCaptureTrim.MCAP_SetCompression(forceCompressorIndexIfNotChosen);
                        break;
                    }
                    forceCompressorIndexIfNotChosen++;
                }

                //
                // Show the wait form.
                //
                this.cancelForm.Show();
                this.EnableDisableTheApp(false);
                System.Windows.Forms.Application.DoEvents();

                // Make the call, tell the object to write a new file (a subsection
                // of the input file) at startms to endms. 
                this.trimOver = false;
                // trimOver is reset before the call. The loop below pumps messages until it turns
                // true; this method never sets it itself.
                this.toolStripProgressBar1.Value = 0;
                this.toolStripProgressBar1.Visible = true;

                motionCaptureTrim.MCAP_TrimFile(orig_filename, mergeAudioFile, tempTrimFilename, s, end);

                //
                // Wait while the object streams the video to disk. 
                // 
                while (!this.trimOver)
                {
                    // Hiding the cancel form asks the trimmer to stop and marks the trim
                    // cancelled, but the loop still waits for trimOver.
                    if (!this.cancelForm.Visible)
                    {
                        this.motionCaptureTrim.MCAP_CancelTrim = true;
                        cancelled = true;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }

                // When the cancel form was already showing on entry, as on the render path, it is
                // left up for the caller.
                if (!packFormVisible)
                {
                    this.cancelForm.Hide();
                }

                //
                // Open the new (or appended file)
                //
                this.EnableDisableTheApp(true);

            }
            // test
            bool trimSuccess = false;
            // The temp file is accepted only if it was not cancelled, exists, is non-empty, and
            // opens in the player with a length above 0 ms. The player is closed again on both
            // outcomes.
            if (!cancelled && File.Exists(tempTrimFilename) && new FileInfo(tempTrimFilename).Length > 0L)
            {
                axVideoCapX1.PlayerOpen(tempTrimFilename);
                if (axVideoCapX1.PlayerGetLenMS() > 0)
                {
                    trimSuccess = true;
                }
            }
            axVideoCapX1.PlayerClose();

            if (trimSuccess)
            {
                //
                // Make sure the new file is the same date as the 
                // original file. 
                //

                File.SetCreationTime(tempTrimFilename, File.GetCreationTime(orig_filename).AddMilliseconds(100));

                // delete the original / rename the final file
                if (!trimToOtherFile)
                {
                    // The temp file replaces the input for an in-place trim, or otherwise replaces
                    // finalFileName, by deleting the old file first.
                    System.IO.File.Delete(orig_filename);
                    System.IO.File.Move(tempTrimFilename, orig_filename);
                }
                else
                {
                    System.IO.File.Delete(finalFileName);
                    System.IO.File.Move(tempTrimFilename, finalFileName);
                }
            }
            else
            {
                // delete the failed temporary trim file
                try
                {
                    // On failure, the temp file is deleted with any error ignored. An error
                    // message appears only if the user did not cancel.
                    System.IO.File.Delete(tempTrimFilename);
                }
                catch { }
                if (!cancelled)
                {
                    System.Windows.Forms.MessageBox.Show(Translate.TrimFailed, Translate.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Every path past the early return ends here: the progress bar is hidden, the app is
            // enabled, thumbnails are refreshed and monitoring resumes.
            this.toolStripProgressBar1.Value = 0;
            this.toolStripProgressBar1.Visible = false;
            this.Invalidate();
            System.Windows.Forms.Application.DoEvents();

            this.EnableDisableTheApp(true);

            string currentActiveThumbFolder = thumbMaker.ActiveFolder;
            thumbMaker_RefreshRequestedEvent(null, null);

            enableFileMonitoring(fileSystemWatcher1.Path);
        }

        /// <summary>
        /// Sets the progress bar, ignoring any value outside its Minimum-to-Maximum range instead
        /// of letting the assignment throw.
        /// </summary>
        public void updateProgressBar(int newValue)
        {
            if (newValue >= this.toolStripProgressBar1.Minimum && newValue <= this.toolStripProgressBar1.Maximum)
            {
                this.toolStripProgressBar1.Value = newValue;
            }
        }

        /// <summary>
        /// Enables or disables the bottom panel and SplitBase together. Disabling also stops
        /// playback and shows the wait cursor; enabling restores the default cursor.
        /// </summary>
        private void EnableDisableTheApp(bool EnableIt)
        {
            // always enable playback  
            this.BottomControlPanel.Enabled = EnableIt;
            this.SplitBase.Enabled = EnableIt;
            if (!EnableIt)
            {
                this.PlayPause.Checked = false;
                this.Cursor = Cursors.WaitCursor;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }

        }

       
        private void PlayBack_AboutEventEvent(object sender)
        {
            if (rebrandingFolder.ToLower().Contains("zalmenex"))
            {
                string Build = "1.0";
                string[] bs = Assembly.GetExecutingAssembly().GetName().Version.ToString().Split('.');
                if (bs.Count() == 4)
                {
                    Build = Build + "." + bs[2] + "." + bs[3];
                }

                MessageBox.Show(Translate.key + "= " + regId.ToString() + "\n" + Translate.build + ": " + Build + ". " + "\n" + expirationMessage,
                    Translate.about + " " + System.IO.Path.GetFileNameWithoutExtension(Application.ExecutablePath));
            }
            else
            {
                MessageBox.Show(Translate.key + "= " + regId.ToString() + "\n" + Translate.build + ": " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "." + "\n" + expirationMessage,
                    Translate.about + " " + System.IO.Path.GetFileNameWithoutExtension(Application.ExecutablePath));
            }            
         }

        /// <summary>
        /// When UnDock is checked but no player is undocked, the check is cleared again.
        /// </summary>
        private void PlayBack_DockEventEvent(object sender, EventArgs e)
        {
            if (UnDock.Checked)
            {
                int howManyCanSee = 0;
                foreach (PlayerControl p in Ucontrols)
                {
                    if (!p.Docked)
                    {
                        howManyCanSee++;
                    }
                }
                if (howManyCanSee == 0)
                {
                    UnDock.Checked = false;
                }
            }
        }
    }
}
