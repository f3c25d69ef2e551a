using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using Microsoft.Win32;


using DataCollectorInterface;
using SimView;
using ueyeParams;
using AudioTrigger;
using CaptureControl;
using MotionCapture2010;

namespace MotionViewII
{
    public class CaptureVideo : Form
    {
        // get / set IPCamera History
        List<String> _ipcameraHistory = null;
        public List<String> ipcameraHistory
        {
            get { return _ipcameraHistory; }
            set  { _ipcameraHistory = value; foreach (CaptureControl.CaptureControl c in Cam) { c.ipHistory = value; } }
        }

        // variable declarations
        public PlayBack masterForm;
        private Color bottomPanelBack;

        public bool RearViewMirrorMode = false;

        private int _captureTimeSeconds = 0;
        public int captureTimeSeconds 
        {
            get { return _captureTimeSeconds; }
            set { _captureTimeSeconds = value; }
        }

        public bool isCameraConnected
        {
            get
            {
                bool connected = false;
                foreach (CaptureControl.CaptureControl c in Cam)
                {
                    if (c.axMotionCapture1.MCAP_QueryConnected())
                    {
                        connected = true;
                        break;
                    }
                }
                return connected;
            }
        }


        public CaptureControl.CaptureControl[] Cam = new CaptureControl.CaptureControl[8];
        private bool accessRightsSet = false;

        public bool[] isCapturing = new bool[8];

        private Control[] camOwner = new Control[8];
        private bool showMulticams = false;

        public string tempFilePath = ""; // where to put capture output file if PlayBack.cs wants it somewhere else than just in temp

        public CaptureVideo(PlayBack masterFormInput)
        {
            InitializeComponent();
            this.Shown += new EventHandler(CaptureVideo_Shown);

            this.CancelButton = button3;

            this.Text = Translate.Capture;
            label1.Text = "*";
            button1.Text = Translate.RescanCameras;
            ShowCompression.Text = Translate.Compression;
            ShowCam2.Text = Translate.DualCamMode;
            button4.Text = Translate.AudioTrigger;
            RearView.Text = Translate.TimeShift;
            RecordBtn.Text = Translate.record;
            button3.Text = Translate.Return;

            masterForm = masterFormInput;
            this.splitCam1And2.Panel2Collapsed = true;
            this.splitCam1234.Panel2Collapsed = true;
            this.splitCam5678.Panel2Collapsed = true;
            this.VerticalSplitContainer.Panel2Collapsed = true;

            masterForm.audioTrigger.audioTrigger1.AudioTriggerEvent += new AudioTrigger.AudioTrigger.AudioTriggerDetected(this.axAudioTrigger1_AudioTriggerEvent);

            try
            {
                System.IO.Directory.CreateDirectory(masterForm.captureFolder);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!");

            }

            InitializeMyComponents();

            return;
        }

        private void CaptureVideo_Shown(object sender, EventArgs e)
        {
            this.takeCameras();

            bool MCams = false;
            for (int i = 1; i < Cam.Count(); i++)
            {
                if (Cam[i].axMotionCapture1.MCAP_QueryConnected())
                {
                    MCams = true;
                }
            }
            if (MCams)
            {
                showMulticams = true;
                handleShowHideMulticams();
            }
        }


        private delegate void processTriggerDelegate(AudioTrigger.AudioTrigger.AudioTriggerInfoClass triggerType);

        private void axAudioTrigger1_AudioTriggerEvent(object sender, AudioTrigger.AudioTrigger.AudioTriggerInfoClass triggerType)
        {
            if (this.InvokeRequired)
            {
                processTriggerDelegate d = new processTriggerDelegate(processTrigger);
                // through the main window, on the same thread: a hidden capture window may have no window handle
                masterForm.Invoke(d, new object[] { triggerType });
            }
            else
            {
                processTrigger(triggerType);
            }
        }

        private void processTrigger(AudioTrigger.AudioTrigger.AudioTriggerInfoClass triggerType)
        {
            if (triggerType.triggerType == AudioTrigger.AudioTrigger.AudioTriggerType.externalStart ||
                triggerType.triggerType == AudioTrigger.AudioTrigger.AudioTriggerType.externalPause ||
                triggerType.triggerType == AudioTrigger.AudioTrigger.AudioTriggerType.externalStop ||
                triggerType.triggerType == AudioTrigger.AudioTrigger.AudioTriggerType.externalStartAndRetain)
            {
                return;
            }

			label1.Visible = true;

			if (!TriggerTimer.Enabled)
			{
				int secs = masterForm.audioTrigger.PostTriggerTime.SelectedIndex * 1000;

				if (secs <= 1000)
				{
					secs = 100;
				}

				TriggerTimer.Interval = secs;
				TriggerTimer.Enabled = true;
			}

            if (isCapturing[0] || this.Visible)
            {
                System.Media.SystemSounds.Beep.Play();
                masterForm.UpdateStatus(Translate.AudioTriggerWillStop + " " + masterForm.audioTrigger.PostTriggerTime.SelectedIndex.ToString() + " " + Translate.Seconds);
            }
        }

        public void takeCameras()
        {
            for (int ndx = 0; ndx < Cam.Count(); ndx++)
            {
                MotionCapture2010.MotionCapture2010 mo = Cam[ndx].axMotionCapture1;
                Cam[ndx].VideoPanel.Parent = camOwner[ndx];
                Cam[ndx].VideoPanel.Dock = DockStyle.Fill;
                Cam[ndx].VideoPanel.BringToFront();
                if (mo.MCAP_QueryConnected())
                {
                    Cam[ndx].VideoPanel.Parent.Visible = true;
                    Cam[ndx].VideoPanel.Visible = true;
                    mo.Visible = true;
                }
                Cam[ndx].showHideConfigSettings(true);
                Cam[ndx].forceCamControlsVisible = true;
                Cam[ndx].showCamControls = true;
                Cam[ndx].CamControlPanel.Top = 0;

            }
            this.splitCam1And2.SplitterDistance++;
            this.splitCam1And2.SplitterDistance--;


        }

        public void processCaptureEnd(int index, string capturedfilename)
        {
            Cam[index].lastFileCaptured = "";

            if (capturedfilename == "")
            {
                return;
            }

            if (File.Exists(capturedfilename))
            {
                try
                {
                    FileSecurity NewFileSecurity = new FileSecurity();
                    SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                    FileSystemAccessRule test064 = new FileSystemAccessRule(sid, FileSystemRights.FullControl, AccessControlType.Allow);
                    NewFileSecurity.AddAccessRule(test064);
                    File.SetAccessControl(capturedfilename, NewFileSecurity);
                }
                catch (PlatformNotSupportedException)
                {
                    // no file ACLs on this platform (Mono): the file keeps the permissions it has
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!");
                }

                int retries = 0;
                do
                {
                    try
                    {
                        string destFile = ""; 
                        if (masterForm.projectFolder != "") 
                        {
                            destFile += Path.GetFileName(masterForm.projectFolder) + "-"; 
                        }
                        destFile = Path.Combine(masterForm.captureFolder, destFile + Path.GetFileName(capturedfilename));

                        if (File.Exists(capturedfilename))
                        {
                            File.Delete(destFile);
                            File.Move(capturedfilename, destFile);
                            Cam[index].lastFileCaptured = destFile;
                            retries = 10;
                        }
                    }
                    catch (Exception ex)
                    {
                        if (retries > 2)
                        {
                            MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!");
                        }
                        else
                        {
                            Application.DoEvents();
                        }
                    }
                } while (retries++ < 3);
            }
            isCapturing[index] = false;

            return;
        }

        public List<playerFileInfo> getCurrentCaptureFiles()
        {
            // returns names of mvc files that are still recording (and need to be opened after the
            // recording session stops).

            List<playerFileInfo> capFiles = new List<playerFileInfo>();
            if (isCapturing[0] == false)
            {
                return capFiles;
            }
            else
            {
                int ndx = 0;
                foreach (CaptureControl.CaptureControl c in Cam)
                {
                    playerFileInfo p = new playerFileInfo();
                    if (isCapturing[ndx++])
                    {
                        string destFile = "";
                        if (masterForm.projectFolder != "")
                        {
                            destFile += Path.GetFileName(masterForm.projectFolder) + "-";
                        }
                        destFile = Path.Combine(masterForm.captureFolder, destFile + Path.GetFileName(c.axMotionCapture1.MCAP_videoFileName));
                        p.VideoFilename = destFile;
                        c.axMotionCapture1.MCAP_RefreshCaptureStats();
                        p.totalLenMS = c.axMotionCapture1.MCAP_CapturedMSecs;
                    }
                    capFiles.Add(p);
                }
                return capFiles;
            }
        }

        public bool isAnyCameraCapturing()
        {
            bool returnVal = false;
            foreach (bool b in isCapturing)
            {
                returnVal |= b;
            }
            return returnVal;
        }

        public string getCaptureFolder()
        {
            return masterForm.captureFolder;
        }

        public void InitializeMyComponents()
        {
            for (int i = 0; i < Cam.Count(); i++)
            {
                if (Cam[i] != null)
                {
                    Cam[i].axMotionCapture1.MCAP_DisconnectCamera();
                    Cam[i].Dispose();
                }
                Cam[i] = new CaptureControl.CaptureControl();
                Cam[i].Tag = Cam[i].axMotionCapture1.Tag = i;
                // connect the Tag property of this form to all related controls
                // assumption: shortly after this point, the list of cameras will be loaded and control will come
                //   back to this object.

                Cam[i].CameraList.Tag = i;
            }

            for (int i = 0; i < Cam.Count(); i++)
            {
                Cam[i].NeedReconnectEvent += new CaptureControl.CaptureControl.NeedReconnect(this.CaptureVideo_NeedReconnectEvent);
                Cam[i].CaptureEndedEvent += new CaptureControl.CaptureControl.CaptureEnded(this.CaptureVideo_CaptureEndedEvent);
                masterForm.activateControls(Cam[i]);
                Cam[i].ipHistory = _ipcameraHistory;

                string [] FPSChoices = new string [] { "1", "5", "10", "15",  "20", "25", "29.97", "30", "35", "40", "45", "50", "55", "59.94", "60", "65", "70", "75" };
                foreach (string s in FPSChoices)
                {
                    Cam[i].FPS.Items.Add(s);
				}
                Cam[i].FPS.SelectedIndex = Cam[i].FPS.FindString("30");

                if (masterForm.rebrandingFolder.ToLower().Contains("galredex"))
                    Cam[i].FPS.SelectedIndex = Cam[i].FPS.FindString("60");
            }

            this.splitCam1And2.Panel1.Tag = 0;
            Cam[0].Parent = splitCam1And2.Panel1;
            Cam[0].Dock = DockStyle.Fill;
            camOwner[0] = Cam[0].VideoPanel.Parent;

            this.splitCam1And2.Panel2.Tag = 1;
            Cam[1].Parent = splitCam1And2.Panel2;
            Cam[1].Dock = DockStyle.Fill;
            camOwner[1] = Cam[1].VideoPanel.Parent;

            this.splitCam3And4.Panel1.Tag = 2;
            Cam[2].Parent = splitCam3And4.Panel1;
            Cam[2].Dock = DockStyle.Fill;
            camOwner[2] = Cam[2].VideoPanel.Parent;

            this.splitCam3And4.Panel2.Tag = 3;
            Cam[3].Parent = splitCam3And4.Panel2;
            Cam[3].Dock = DockStyle.Fill;
            camOwner[3] = Cam[3].VideoPanel.Parent;


            this.splitCam5And6.Panel1.Tag = 4;
            Cam[4].Parent = splitCam5And6.Panel1;
            Cam[4].Dock = DockStyle.Fill;
            camOwner[4] = Cam[4].VideoPanel.Parent;

            this.splitCam5And6.Panel2.Tag = 5;
            Cam[5].Parent = splitCam5And6.Panel2;
            Cam[5].Dock = DockStyle.Fill;
            camOwner[5] = Cam[5].VideoPanel.Parent;

            this.splitCam7And8.Panel1.Tag = 6;
            Cam[6].Parent = splitCam7And8.Panel1;
            Cam[6].Dock = DockStyle.Fill;
            camOwner[6] = Cam[6].VideoPanel.Parent;

            this.splitCam7And8.Panel2.Tag = 7;
            Cam[7].Parent = splitCam7And8.Panel2;
            Cam[7].Dock = DockStyle.Fill;
            camOwner[7] = Cam[7].VideoPanel.Parent;

            this.Codecs.Items.Clear();
            this.Codecs.Items.Add(Translate.SelectVideoCodec);
            foreach (string codecName in Cam[0].axMotionCapture1.MCAP_CodecList)
            {
                this.Codecs.Items.Add(codecName.ToLower());
            }
            this.Codecs.SelectedIndexChanged += new EventHandler(this.Codecs_SelectedIndexChanged);
            if (Codecs.Items.Contains("ffdshow video codec"))
            {
                Codecs.SelectedItem = "ffdshow video codec";
            }

            ColorScheme myColors = new ColorScheme(masterForm.rebrandingFolder);
            myColors.InitializeColors(this);
            myColors.Dispose();

            this.bottomPanelBack = this.BottomPanel.BackColor;

            for (int i = 0; i < Cam.Count(); i++)
                this.Cam[i].axMotionCapture1.Visible = true;

			masterForm.camsHaveBeenRecreated();
        }

        void CaptureVideo_CaptureEndedEvent(CaptureControl.CaptureControl sender)
        {
            MotionCapture2010.MotionCapture2010 mo = sender.axMotionCapture1;
            int thisindex = (int)Convert.ToUInt32(mo.Tag);

            // check to see if this Video Panel is still my (meaning CaptureVideo object contains this video panel)
            if (Cam[thisindex].VideoPanel.Parent != camOwner[thisindex])
            {
                mo.MCAP_DisconnectCamera();
                bool amCapturing = isCapturing[thisindex];
                if (amCapturing)
                {
                    processCaptureEnd(thisindex, mo.MCAP_videoFileName);

                    if (isAnyCameraCapturing() == false)
                    {
                        this.BottomPanel.BackColor = bottomPanelBack;
                        RecordBtn.Text = Translate.record;
                        this.masterForm.CaptureHasEnded();
                    }

                    MessageBox.Show(Translate.LostConnection + " " + (thisindex + 1) + "!", Translate.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Codecs_SelectedIndexChanged(object sender, EventArgs e)
        {
            var codecSelection = this.Codecs.SelectedIndex - 1;
            foreach (CaptureControl.CaptureControl c in Cam)
            {
                c.axMotionCapture1.MCAP_SetCameraCompression(codecSelection);
            }
        }

        void CaptureVideo_NeedReconnectEvent(object sender, EventArgs e)
        {
            CaptureControl.CaptureControl mo = (CaptureControl.CaptureControl) sender;
            int camIndex = (int)Convert.ToUInt32(mo.Tag);
            ProcessNewCamSelection(camIndex);
        }

        private void ProcessNewCamSelection(int camNdx)
        {
            short newIndex = (short) Cam[camNdx].CameraList.SelectedIndex;
            newIndex--; // subtract 1 because the commandline recorder uses zero based indexing
            if (newIndex < 0)
            {
                Cam[camNdx].axMotionCapture1.MCAP_DisconnectCamera();
                return;
            }

            string oldFilename = CreateFilename(camNdx + 1);
            double vidFPS = 30;
            bool recordThisAudioDevice = Cam[camNdx].AudioDeviceList.SelectedIndex > 0;

            if (masterForm.getLicenseLevel() != PlayBack.LicenseType.Elite)
            {
                if (Cam[camNdx].EmbedDrawingsCB.Checked)
                {
                    MessageBox.Show(Cam[0].EmbedDrawingsCB.Text + "\n\n" + Translate.FeatureNotIncluded, Translate.NotLicensed);
                    Cam[camNdx].EmbedDrawingsCB.Checked = false; return;
                }
            }

            if (Cam[camNdx].FPS.SelectedIndex > 0) { vidFPS = Convert.ToDouble(Cam[camNdx].FPS.SelectedItem.ToString(), System.Globalization.CultureInfo.InvariantCulture); };

            if (Cam[camNdx].CameraList.SelectedIndex == 1)
            {
                string inputText = Cam[camNdx].IPAddress.Text;
                if (!ipcameraHistory.Contains(inputText))
                    ipcameraHistory.Insert(0, inputText);
            }
            
            for (int i = 0; i < Cam.Count(); i++) {
                if ( i!=camNdx &&  Cam[camNdx].CameraList.SelectedIndex >= 2  &&
                    Cam[camNdx].CameraList.SelectedIndex == Cam[i].CameraList.SelectedIndex &&
                    !Cam[camNdx].CameraList.Text.ToLower().Contains("optitrack camera"))
                {
                    Cam[i].axMotionCapture1.MCAP_DisconnectCamera();
                    Cam[i].CameraList.SelectedIndex = 0;
                }
            }

            File.Delete(oldFilename);
            try
            {
                Cam[camNdx].axMotionCapture1.MCAP_DisconnectCamera();
                if (newIndex >= 0)
                {
                    Cam[camNdx].ConnectCamera(vidFPS, recordThisAudioDevice);
                    
                    Cam[camNdx].axMotionCapture1.Visible = true;
                    string key = "Cam" + camNdx.ToString() + "Gamma";
                    int value = Convert.ToInt32(masterForm.icloud.getUserAppSetting(key, "-1"));
                    if (value > -1)
                    {
                        Cam[camNdx].setgamma(value);
                    }
                } 
                else
                {
                    Cam[camNdx].axMotionCapture1.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!");
            }

            this.Invalidate();
        }

        private void RecordBtn_Click(object sender, EventArgs e)
        {
            toggleCapture();
        }

        public string toggleCapture()
        {
            return toggleCapture(false, false);
        }

        public string toggleCapture(bool PauseAndKeepCurrentFile, bool forceStop)
        {
            int conVol = 0;
            string TempName = "".ToString();
            string outFilename = "";
            List<string> deleteList = new List<string>();

            outFilename = CreateFilename(99);
            try
            {
                // puase all that are capturing...
                for (int i = Cam.Count() - 1; i >= 0; i--)
                {
                    if (Cam[i].axMotionCapture1.MCAP_QueryConnected() == true)
                    {
                        if (isCapturing[i])
                        { 
                            Cam[i].axMotionCapture1.MCAP_PauseCapture();
                        }
                    }
                }

                // Now Start or Stop the ones that should be...
                for (int i = 0; i < Cam.Count(); i++)
                {
                    string outTemp = "CAM" + (i + 1);
                    if (Cam[i].axMotionCapture1.MCAP_QueryConnected() == true && Cam[i].recordThisCamera == true)
                    {
                        if ( (forceStop == false && isCapturing[i] == false) || this.RearViewMirrorMode == true)
                        {
                            if (PauseAndKeepCurrentFile == false)
                            {
                                string prevFile = Cam[i].axMotionCapture1.MCAP_videoFileName;

                                string newFile = outFilename.Replace("CAM99", outTemp);
                                Cam[i].axMotionCapture1.MCAP_NewCaptureFile(newFile);

                                deleteList.Add(prevFile);
                            }
                            isCapturing[i] = true;
                        }
                        else
                        {
                            isCapturing[i] = false;

                            masterForm.recordingIsFinishing();

                            if (PauseAndKeepCurrentFile == false)
                            {
                                string prevFile = Cam[i].axMotionCapture1.MCAP_videoFileName;
                                string newFile = Utilities.getTempVideoFilename();
                                Cam[i].axMotionCapture1.MCAP_NewCaptureFile(newFile);
                                processCaptureEnd(i, prevFile);
                            }
                        }
                    } // end if cam[i].isConnected and Cam[i].recordThisCamera
                    else
                    {
                        Cam[i].axMotionCapture1.MCAP_NewCaptureFile(TempName);
                        isCapturing[i] = false;
                    }

                    Cam[i].axMotionCapture1.MCAP_SetVolume(conVol);
                } // end foreach Cam

                for (int i = Cam.Count() - 1; i >= 0; i--)
                {
                    if (isCapturing[i] == true)
                    {
                        Cam[i].axMotionCapture1.MCAP_ResumeCapture();
                    }
                }

                if (isAnyCameraCapturing())
				{
                    RecordBtn.Text = Translate.stop;
				}
				else 
				{ 
					RecordBtn.Text = Translate.record;
				}
			}
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!");
            }

            if (isCapturing[0])
            {
                if (masterForm.audioTrigger.UseAudioTrigger.Checked)
                    masterForm.audioTrigger.audioTrigger1.AUD_MonitorAudio();

                if (_captureTimeSeconds > 0)
                {
                    TriggerTimer.Interval = _captureTimeSeconds * 1000;
                    TriggerTimer.Enabled = true;
                }
            }
            else
            {
                TriggerTimer.Enabled = false;

                masterForm.recordingIsFinished();
            }

            foreach (string s in deleteList)
            {
                try { File.Delete(s); }
                catch {  };
            }

            if (isCapturing[0] == false)
            {
                return Translate.record;
            }
            else
            {
                return Translate.stop;
            }
        }

        public string CreateFilename(int camNdx)
        {
            string outFolder;
            if (tempFilePath != "" && Directory.Exists(tempFilePath))
                outFolder = Path.Combine(tempFilePath, "MVCAPVideos");
            else
                outFolder = Path.Combine(Path.GetTempPath(), "MVCAPVideos");
            Directory.CreateDirectory(outFolder);
            outFolder = Path.Combine(outFolder, "CAM" + camNdx.ToString() + "-" + DateTime.Now.ToString("MMddyy") + "-" + DateTime.Now.ToString("hhmmss.fffffff") + ".avi");
            return outFolder;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            InitializeMyComponents();
        }

        public void DisconnectCamerasAndAudio()
        {
            StopAllCaptures();

            foreach (CaptureControl.CaptureControl c in Cam)
            {
                c.axMotionCapture1.MCAP_DisconnectCamera();
            }
        }

        public void StopAllCaptures()
        {
            masterForm.audioTrigger.audioTrigger1.AUD_StopMonitoring();
            int conVol = 0;
            int ndx = 0;
            foreach (CaptureControl.CaptureControl c in Cam)
            {
                c.axMotionCapture1.MCAP_EndCapture();
                c.axMotionCapture1.MCAP_SetVolume(conVol);
                isCapturing[ndx++] = false;
            }
        }

        private void CaptureVideo_FormClosing(object sender, FormClosingEventArgs e)
		{
            // a dialog closes (kept for the next visit); under Mono one kept open by hiding leaves the windows it disabled so
            e.Cancel = !this.Modal;

            masterForm.Size = this.Size;
            masterForm.Location = this.Location;
            masterForm.WindowState = this.WindowState;
            masterForm.Show();

            masterForm.takeCameras();
            this.Hide();
		}

        private void CaptureVideo_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < isCapturing.Count(); i++)
                isCapturing[i] = false;
        }

        private void ShowCompression_Click(object sender, EventArgs e)
        {
            if( Codecs.SelectedIndex < 1 ) { return; }

            try
            {
                vcap.VideoDeviceIndex = -1;
                vcap.Connected = true;
                vcap.VideoCodecIndex = Codecs.SelectedIndex-1;
                vcap.ShowVideoCodecDlg();
                vcap.Connected = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Exception!");
            }

            for (int i = 0; i < Cam.Count(); i++)
            {
                Cam[i].reconfigureCamera();
            }

            return;
        }

        private void ShowCam2_CheckedChanged(object sender, EventArgs e)
        {
            handleShowHideMulticams();
		}

		private void handleShowHideMulticams()
		{
            if( showMulticams && ! masterForm.dualCameraOK)
            {
                showMulticams = false;
                MessageBox.Show(Translate.FeatureNotIncluded, Translate.NotLicensed);
                return;
            }

			if (showMulticams == false)
			{
				// Turn off additional cameras if they were on earlier.
				for (int i = 1; i < Cam.Count(); i++)
				{
					Cam[i].CameraList.SelectedIndex = 0;
				}
				this.VerticalSplitContainer.Panel2Collapsed= true;
				this.splitCam1234.Panel2Collapsed = true;
				this.splitCam1And2.Panel2Collapsed = true;
			}
			else
			{
				this.splitCam1And2.Panel2Collapsed = !showMulticams;

				if (masterForm.getLicenseLevel() == PlayBack.LicenseType.Elite)
				{
					this.splitCam1234.Panel2Collapsed = !showMulticams;
					this.splitCam5678.Panel2Collapsed = !showMulticams;
					this.VerticalSplitContainer.Panel2Collapsed = !showMulticams;

					this.VerticalSplitContainer.SplitterDistance = this.VerticalSplitContainer.Height / 2;
					this.splitCam1234.SplitterDistance = this.VerticalSplitContainer.Width / 2;
					this.splitCam5678.SplitterDistance = this.VerticalSplitContainer.Width / 2;
				}
				
				this.splitCam1And2.SplitterDistance = splitCam1And2.Width / 2;
				this.splitCam3And4.SplitterDistance = splitCam3And4.Width / 2;
				this.splitCam5And6.SplitterDistance = splitCam5And6.Width / 2;
				this.splitCam7And8.SplitterDistance = splitCam7And8.Width / 2;
			}	
		}

		private void button3_Click(object sender, EventArgs e)
        {
            masterForm.audioTrigger.audioTrigger1.AUD_StopMonitoring();
            
            if (isAnyCameraCapturing())
            {
                toggleCapture();

                for (int ndx = 0; ndx < 20; ndx++)
                {
                    if (isAnyCameraCapturing() == false) { break; }
                    Thread.Sleep(500);
                }
            }
            foreach (CaptureControl.CaptureControl mo in Cam)
            {
                mo.showHideConfigSettings(false);
                string key = "Cam" + mo.Tag.ToString() + "Gamma";
                string value = mo.Gamma1.Value.ToString();
                masterForm.icloud.saveUserAppSetting(key, value);
			}
            this.DialogResult = DialogResult.Cancel;
        }

        private void TriggerTimer_Tick(object sender, EventArgs e)
        {
            TriggerTimer.Enabled = false;
            label1.Visible = false;
            if( isCapturing[0])
            {
                toggleCapture();
                // continuous record: the next recording starts at once, until the box is unticked
                if (masterForm.ContinuousRecord.Checked)
                    masterForm.HandleRecord();
            }
                
            // keep monitoring for audio activity to trigger recording.
            if( ! masterForm.audioTrigger.UseNoTrigger.Checked )
                masterForm.audioTrigger.audioTrigger1.AUD_MonitorAudio();
        }

        private void CaptureVideo_Activated(object sender, EventArgs e)
        {
            if (masterForm.audioTrigger.UseAudioTrigger.Checked && ! masterForm.audioTrigger.audioTrigger1.AUD_IsMonitoring)
            {
                masterForm.audioTrigger.audioTrigger1.AUD_MonitorAudio();
            }
        }

        private void RecordAudio_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (masterForm.dualCameraOK)
            {
                masterForm.audioTrigger.StartPosition = FormStartPosition.CenterParent;
                masterForm.audioTrigger.ShowDialog();
                this.BringToFront();
            }
            else
            {
                MessageBox.Show(Translate.FeatureNotIncluded, Translate.NotLicensed);
            }
        }

        private void RearView_Click(object sender, EventArgs e)
        {
            if (masterForm.dualCameraOK)
            {
                DisconnectCamerasAndAudio();

                string[] args = new string[] { masterForm.language };

                SimView.Form1 rearView = new SimView.Form1(args);

                masterForm.activateControls(rearView);
                ColorScheme myColors = new ColorScheme(masterForm.rebrandingFolder);
                myColors.InitializeColors(rearView);
                myColors.Dispose();

                rearView.Icon = this.Icon;
                rearView.Size = this.Size;
                rearView.Location = this.Location;
                rearView.StartPosition = FormStartPosition.Manual;
                rearView.FlipVideo.Checked = Cam[0].FlipVideoCB.Checked;
			    rearView.preferredCameraIndex = Cam[0].CameraList.SelectedIndex;
                if (rearView.preferredCameraIndex >= 0)
				{
					rearView.preferredCameraIndex--;
				}
                rearView.ShowDialog();
                rearView.Dispose();

                ProcessNewCamSelection(0);
                ProcessNewCamSelection(1);
            }
            else
            {
                MessageBox.Show(Translate.FeatureNotIncluded, Translate.NotLicensed);
            }
        }

        private void rearViewTimer_Tick(object sender, EventArgs e)
        {
            rearViewTimer.Enabled = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys keyCode = keyData & Keys.KeyCode;
            Keys keyMod = keyData & Keys.Modifiers;
            if (keyMod == Keys.Control)
            {
                switch (keyCode)
                {
                    case Keys.Z:
                            Codecs.Visible = true;
                            return true;
                    default:
                        return base.ProcessCmdKey(ref msg, keyData);
                }
            }

            // disable keyboard operations that would result in 
            // messagebox interaction from the camera dll or some other part of the program.
            //
            return false;
        }

        private void ShowCam2_Click(object sender, EventArgs e)
        {
            showMulticams = ! showMulticams;
            handleShowHideMulticams();
		}

        public void showAllCams()
        {
            showMulticams = true;
            handleShowHideMulticams();
        }

        private void IDSCamSettingsBtn_Click(object sender, EventArgs e)
        {
            customCamSettings("ui");
        }

        private void customCamSettings(string camType)
        {
            int[] restorecams = new int[8];
            bool atLeastOne = false;
            for (int i = 0; i < 8; i++)
            {
                restorecams[i] = -1;
                var split = Cam[i].CameraList.SelectedItem.ToString().ToLower().Split(':');
                if (split.Count() > 1 && split[1].StartsWith(camType))
                {
                    restorecams[i] = Cam[i].CameraList.SelectedIndex;
                    Cam[i].CameraList.SelectedIndex = 0;
                    atLeastOne = true;
				}
			}
            if( atLeastOne == false) { MessageBox.Show(camType.ToUpper() + " " + Translate.NotFound.ToLower() ); return; }

            ueyeParams.Form1 uc = new ueyeParams.Form1();
            uc.camType = camType;
            uc.ShowDialog();
            uc.Dispose();
            for (int i = 0; i < 8; i++)
            {
                if (restorecams[i] != -1)
                {
                    Cam[i].CameraList.SelectedIndex = restorecams[i];
                }
            }
        }

        private void TISCamSettingsBtn_Click(object sender, EventArgs e)
        {
            customCamSettings("dfk");
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaptureVideo));
            this.BasePanel = new System.Windows.Forms.Panel();
            this.BottomMostCamSplitter = new System.Windows.Forms.SplitContainer();
            this.VerticalSplitContainer = new System.Windows.Forms.SplitContainer();
            this.splitCam1234 = new System.Windows.Forms.SplitContainer();
            this.splitCam1And2 = new System.Windows.Forms.SplitContainer();
            this.vcap = new AxVIDEOCAPXLib.AxVideoCapX();
            this.Codecs = new System.Windows.Forms.ComboBox();
            this.splitCam3And4 = new System.Windows.Forms.SplitContainer();
            this.splitCam5678 = new System.Windows.Forms.SplitContainer();
            this.splitCam5And6 = new System.Windows.Forms.SplitContainer();
            this.splitCam7And8 = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.IDSCamSettingsBtn = new System.Windows.Forms.Button();
            this.ShowCompression = new System.Windows.Forms.Button();
            this.ShowCam2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.RearView = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.RecordBtn = new System.Windows.Forms.Button();
            this.TriggerTimer = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.rearViewTimer = new System.Windows.Forms.Timer(this.components);
            this.TISCamSettingsBtn = new System.Windows.Forms.Button();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomMostCamSplitter)).BeginInit();
            this.BottomMostCamSplitter.Panel1.SuspendLayout();
            this.BottomMostCamSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VerticalSplitContainer)).BeginInit();
            this.VerticalSplitContainer.Panel1.SuspendLayout();
            this.VerticalSplitContainer.Panel2.SuspendLayout();
            this.VerticalSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCam1234)).BeginInit();
            this.splitCam1234.Panel1.SuspendLayout();
            this.splitCam1234.Panel2.SuspendLayout();
            this.splitCam1234.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCam1And2)).BeginInit();
            this.splitCam1And2.Panel1.SuspendLayout();
            this.splitCam1And2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vcap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitCam3And4)).BeginInit();
            this.splitCam3And4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCam5678)).BeginInit();
            this.splitCam5678.Panel1.SuspendLayout();
            this.splitCam5678.Panel2.SuspendLayout();
            this.splitCam5678.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCam5And6)).BeginInit();
            this.splitCam5And6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCam7And8)).BeginInit();
            this.splitCam7And8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BasePanel
            // 
            this.BasePanel.BackColor = System.Drawing.Color.Transparent;
            this.BasePanel.Controls.Add(this.BottomMostCamSplitter);
            this.BasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasePanel.Location = new System.Drawing.Point(0, 0);
            this.BasePanel.Name = "BasePanel";
            this.BasePanel.Size = new System.Drawing.Size(712, 506);
            this.BasePanel.TabIndex = 0;
            // 
            // BottomMostCamSplitter
            // 
            this.BottomMostCamSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomMostCamSplitter.Location = new System.Drawing.Point(0, 0);
            this.BottomMostCamSplitter.Name = "BottomMostCamSplitter";
            this.BottomMostCamSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomMostCamSplitter.Panel1.Controls.Add(this.VerticalSplitContainer);
            this.BottomMostCamSplitter.Size = new System.Drawing.Size(712, 506);
            this.BottomMostCamSplitter.SplitterDistance = 477;
            this.BottomMostCamSplitter.TabIndex = 3;
            // 
            // VerticalSplitContainer
            // 
            this.VerticalSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VerticalSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.VerticalSplitContainer.Name = "VerticalSplitContainer";
            this.VerticalSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.VerticalSplitContainer.Panel1.AutoScroll = true;
            this.VerticalSplitContainer.Panel1.Controls.Add(this.splitCam1234);
            this.VerticalSplitContainer.Panel2.AutoScroll = true;
            this.VerticalSplitContainer.Panel2.Controls.Add(this.splitCam5678);
            this.VerticalSplitContainer.Size = new System.Drawing.Size(712, 477);
            this.VerticalSplitContainer.SplitterDistance = 287;
            this.VerticalSplitContainer.TabIndex = 2;
            // 
            // splitCam1234
            // 
            this.splitCam1234.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCam1234.Location = new System.Drawing.Point(0, 0);
            this.splitCam1234.Name = "splitCam1234";
            this.splitCam1234.Panel1.Controls.Add(this.splitCam1And2);
            this.splitCam1234.Panel2.Controls.Add(this.splitCam3And4);
            this.splitCam1234.Size = new System.Drawing.Size(712, 287);
            this.splitCam1234.SplitterDistance = 360;
            this.splitCam1234.TabIndex = 3;
            // 
            // splitCam1And2
            // 
            this.splitCam1And2.BackColor = System.Drawing.Color.Transparent;
            this.splitCam1And2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCam1And2.Location = new System.Drawing.Point(0, 0);
            this.splitCam1And2.Name = "splitCam1And2";
            this.splitCam1And2.Panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitCam1And2.Panel1.Controls.Add(this.vcap);
            this.splitCam1And2.Panel1.Controls.Add(this.Codecs);
            this.splitCam1And2.Panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitCam1And2.Size = new System.Drawing.Size(360, 287);
            this.splitCam1And2.SplitterDistance = 154;
            this.splitCam1And2.TabIndex = 1;
            // 
            // vcap
            // 
            this.vcap.Enabled = true;
            this.vcap.Location = new System.Drawing.Point(12, 39);
            this.vcap.Name = "vcap";
            this.vcap.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("vcap.OcxState")));
            this.vcap.Size = new System.Drawing.Size(100, 62);
            this.vcap.TabIndex = 11;
            this.vcap.Visible = false;
            // 
            // Codecs
            // 
            this.Codecs.FormattingEnabled = true;
            this.Codecs.Location = new System.Drawing.Point(3, 3);
            this.Codecs.Name = "Codecs";
            this.Codecs.Size = new System.Drawing.Size(310, 21);
            this.Codecs.TabIndex = 8;
            this.Codecs.Visible = false;
            // 
            // splitCam3And4
            // 
            this.splitCam3And4.BackColor = System.Drawing.Color.Transparent;
            this.splitCam3And4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCam3And4.Location = new System.Drawing.Point(0, 0);
            this.splitCam3And4.Name = "splitCam3And4";
            this.splitCam3And4.Panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitCam3And4.Panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitCam3And4.Size = new System.Drawing.Size(348, 287);
            this.splitCam3And4.SplitterDistance = 149;
            this.splitCam3And4.TabIndex = 2;
            // 
            // splitCam5678
            // 
            this.splitCam5678.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCam5678.Location = new System.Drawing.Point(0, 0);
            this.splitCam5678.Name = "splitCam5678";
            this.splitCam5678.Panel1.Controls.Add(this.splitCam5And6);
            this.splitCam5678.Panel2.Controls.Add(this.splitCam7And8);
            this.splitCam5678.Size = new System.Drawing.Size(712, 186);
            this.splitCam5678.SplitterDistance = 237;
            this.splitCam5678.TabIndex = 0;
            // 
            // splitCam5And6
            // 
            this.splitCam5And6.BackColor = System.Drawing.Color.Transparent;
            this.splitCam5And6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCam5And6.Location = new System.Drawing.Point(0, 0);
            this.splitCam5And6.Name = "splitCam5And6";
            this.splitCam5And6.Panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitCam5And6.Panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitCam5And6.Size = new System.Drawing.Size(237, 186);
            this.splitCam5And6.SplitterDistance = 100;
            this.splitCam5And6.TabIndex = 2;
            // 
            // splitCam7And8
            // 
            this.splitCam7And8.BackColor = System.Drawing.Color.Transparent;
            this.splitCam7And8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCam7And8.Location = new System.Drawing.Point(0, 0);
            this.splitCam7And8.Name = "splitCam7And8";
            this.splitCam7And8.Panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitCam7And8.Panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.splitCam7And8.Size = new System.Drawing.Size(471, 186);
            this.splitCam7And8.SplitterDistance = 198;
            this.splitCam7And8.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 72F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(28, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 108);
            this.label1.TabIndex = 3;
            this.label1.Text = "*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // BottomPanel
            // 
            this.BottomPanel.AutoSize = true;
            this.BottomPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 502);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(140, 0);
            this.BottomPanel.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.TISCamSettingsBtn);
            this.panel4.Controls.Add(this.IDSCamSettingsBtn);
            this.panel4.Controls.Add(this.ShowCompression);
            this.panel4.Controls.Add(this.ShowCam2);
            this.panel4.Controls.Add(this.button4);
            this.panel4.Controls.Add(this.RearView);
            this.panel4.Controls.Add(this.button3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 43);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(140, 459);
            this.panel4.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "Settings";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(0, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(136, 55);
            this.button1.TabIndex = 1;
            this.button1.Text = "Rescan";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // IDSCamSettingsBtn
            // 
            this.IDSCamSettingsBtn.AutoSize = true;
            this.IDSCamSettingsBtn.BackColor = System.Drawing.Color.Transparent;
            this.IDSCamSettingsBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.IDSCamSettingsBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.IDSCamSettingsBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDSCamSettingsBtn.Location = new System.Drawing.Point(0, 125);
            this.IDSCamSettingsBtn.Name = "IDSCamSettingsBtn";
            this.IDSCamSettingsBtn.Size = new System.Drawing.Size(136, 55);
            this.IDSCamSettingsBtn.TabIndex = 11;
            this.IDSCamSettingsBtn.Text = "IDS Settings";
            this.IDSCamSettingsBtn.UseVisualStyleBackColor = false;
            this.IDSCamSettingsBtn.Click += new System.EventHandler(this.IDSCamSettingsBtn_Click);
            // 
            // ShowCompression
            // 
            this.ShowCompression.AutoSize = true;
            this.ShowCompression.BackColor = System.Drawing.SystemColors.Control;
            this.ShowCompression.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ShowCompression.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ShowCompression.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShowCompression.Location = new System.Drawing.Point(0, 180);
            this.ShowCompression.Name = "ShowCompression";
            this.ShowCompression.Size = new System.Drawing.Size(136, 55);
            this.ShowCompression.TabIndex = 2;
            this.ShowCompression.Text = "Compression";
            this.ShowCompression.UseVisualStyleBackColor = false;
            this.ShowCompression.Click += new System.EventHandler(this.ShowCompression_Click);
            // 
            // ShowCam2
            // 
            this.ShowCam2.AutoSize = true;
            this.ShowCam2.BackColor = System.Drawing.Color.Transparent;
            this.ShowCam2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ShowCam2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ShowCam2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShowCam2.Location = new System.Drawing.Point(0, 235);
            this.ShowCam2.Name = "ShowCam2";
            this.ShowCam2.Size = new System.Drawing.Size(136, 55);
            this.ShowCam2.TabIndex = 10;
            this.ShowCam2.Text = "MultiCam";
            this.ShowCam2.UseVisualStyleBackColor = false;
            this.ShowCam2.Click += new System.EventHandler(this.ShowCam2_Click);
            // 
            // button4
            // 
            this.button4.AutoSize = true;
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(0, 290);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(136, 55);
            this.button4.TabIndex = 8;
            this.button4.Text = "Audio Trigger";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // RearView
            // 
            this.RearView.AutoSize = true;
            this.RearView.BackColor = System.Drawing.Color.Transparent;
            this.RearView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RearView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.RearView.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RearView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RearView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RearView.Location = new System.Drawing.Point(0, 345);
            this.RearView.Name = "RearView";
            this.RearView.Size = new System.Drawing.Size(136, 55);
            this.RearView.TabIndex = 9;
            this.RearView.Text = "Time Shift";
            this.RearView.UseVisualStyleBackColor = false;
            this.RearView.Click += new System.EventHandler(this.RearView_Click);
            // 
            // button3
            // 
            this.button3.AutoSize = true;
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(0, 400);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(136, 55);
            this.button3.TabIndex = 4;
            this.button3.Text = "Return";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // RecordBtn
            // 
            this.RecordBtn.AutoSize = true;
            this.RecordBtn.BackColor = System.Drawing.SystemColors.Control;
            this.RecordBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RecordBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.RecordBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RecordBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RecordBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RecordBtn.Location = new System.Drawing.Point(0, 0);
            this.RecordBtn.Name = "RecordBtn";
            this.RecordBtn.Size = new System.Drawing.Size(140, 55);
            this.RecordBtn.TabIndex = 0;
            this.RecordBtn.Text = "Record";
            this.RecordBtn.UseVisualStyleBackColor = false;
            this.RecordBtn.Visible = false;
            this.RecordBtn.Click += new System.EventHandler(this.RecordBtn_Click);
            // 
            // TriggerTimer
            // 
            this.TriggerTimer.Interval = 2000;
            this.TriggerTimer.Tick += new System.EventHandler(this.TriggerTimer_Tick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.BottomPanel);
            this.panel2.Controls.Add(this.RecordBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(712, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(144, 506);
            this.panel2.TabIndex = 3;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.statusStrip1.Location = new System.Drawing.Point(0, 506);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(856, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // rearViewTimer
            // 
            this.rearViewTimer.Interval = 5000;
            this.rearViewTimer.Tick += new System.EventHandler(this.rearViewTimer_Tick);
            // 
            // TISCamSettingsBtn
            // 
            this.TISCamSettingsBtn.AutoSize = true;
            this.TISCamSettingsBtn.BackColor = System.Drawing.Color.Transparent;
            this.TISCamSettingsBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TISCamSettingsBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TISCamSettingsBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TISCamSettingsBtn.Location = new System.Drawing.Point(0, 70);
            this.TISCamSettingsBtn.Name = "TISCamSettingsBtn";
            this.TISCamSettingsBtn.Size = new System.Drawing.Size(136, 55);
            this.TISCamSettingsBtn.TabIndex = 12;
            this.TISCamSettingsBtn.Text = "TIS Settings";
            this.TISCamSettingsBtn.UseVisualStyleBackColor = false;
            this.TISCamSettingsBtn.Click += new System.EventHandler(this.TISCamSettingsBtn_Click);
            // 
            // CaptureVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(856, 528);
            this.Controls.Add(this.BasePanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Name = "CaptureVideo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Capture";
            this.Activated += new System.EventHandler(this.CaptureVideo_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CaptureVideo_FormClosing);
            this.Load += new System.EventHandler(this.CaptureVideo_Load);
            this.BasePanel.ResumeLayout(false);
            this.BottomMostCamSplitter.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BottomMostCamSplitter)).EndInit();
            this.BottomMostCamSplitter.ResumeLayout(false);
            this.VerticalSplitContainer.Panel1.ResumeLayout(false);
            this.VerticalSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VerticalSplitContainer)).EndInit();
            this.VerticalSplitContainer.ResumeLayout(false);
            this.splitCam1234.Panel1.ResumeLayout(false);
            this.splitCam1234.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitCam1234)).EndInit();
            this.splitCam1234.ResumeLayout(false);
            this.splitCam1And2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitCam1And2)).EndInit();
            this.splitCam1And2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vcap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitCam3And4)).EndInit();
            this.splitCam3And4.ResumeLayout(false);
            this.splitCam5678.Panel1.ResumeLayout(false);
            this.splitCam5678.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitCam5678)).EndInit();
            this.splitCam5678.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitCam5And6)).EndInit();
            this.splitCam5And6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitCam7And8)).EndInit();
            this.splitCam7And8.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel BasePanel;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Timer TriggerTimer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button ShowCompression;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        public System.Windows.Forms.Button RecordBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button button4;
        public System.Windows.Forms.Button RearView;
        private System.Windows.Forms.Timer rearViewTimer;
        private System.Windows.Forms.SplitContainer VerticalSplitContainer;
        private System.Windows.Forms.SplitContainer splitCam1And2;
        private System.Windows.Forms.ComboBox Codecs;
        private System.Windows.Forms.SplitContainer splitCam3And4;
        private System.Windows.Forms.Button ShowCam2;
        private AxVIDEOCAPXLib.AxVideoCapX vcap;
        private System.Windows.Forms.SplitContainer splitCam1234;
        private System.Windows.Forms.SplitContainer splitCam5678;
        private System.Windows.Forms.SplitContainer splitCam5And6;
        private System.Windows.Forms.SplitContainer splitCam7And8;
        private System.Windows.Forms.SplitContainer BottomMostCamSplitter;
        private System.Windows.Forms.Button IDSCamSettingsBtn;
        private System.Windows.Forms.Button TISCamSettingsBtn;
    }
}
