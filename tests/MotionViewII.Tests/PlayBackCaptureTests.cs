using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using MotionViewII;
using Xunit;
using static MotionViewII.Tests.TestFiles;

namespace MotionViewII.Tests {
  // The main window's camera jobs on the stand-in camera: the capture window, live preview,
  // recording (record button, time limit, continuous/auto record), trigger files and snapshot.
  public class PlayBackCaptureTests {
    static void Press(object o, string button) { ((Button)Get(o, button)).PerformClick(); }
    static CheckBox Box(object o, string name) { return (CheckBox)Get(o, name); }

    // Starts the main window (Elite trial) with its captures going to a temp folder, and connects
    // the test-pattern camera in slot 1 from the capture window the config button opens.
    static PlayBack Start() {
      var pb = StartMainWindow();
      pb.captureFolder = TestFiles.NewFolder();
      answer = f => {
        if (!(f is CaptureVideo)) return false;
        answer = g => false;
        ((CaptureVideo)f).Cam[0].CameraList.SelectedIndex = 2;  // after "select a camera" and "IP webcam"
        Press(f, "button3");                                    // Return
        return true;
      };
      Press(pb, "ConfigButton");
      return pb;
    }

    static void Stop(PlayBack pb) {
      Cv(pb).DisconnectCamerasAndAudio();
      StopMainWindow(pb);
    }

    static CaptureVideo Cv(PlayBack pb) { return (CaptureVideo)Get(pb, "CaptureVideo"); }

    static void Record(PlayBack pb, int ms) {
      Press(pb, "PlaybackCaptureBtn");
      Pump(() => false, ms);
      Press(pb, "PlaybackCaptureBtn");
    }

    [Fact]
    public void TheCaptureWindowConnectsTheCameraWhichPreviewsInPlayerOneAndGoesBack() {
      var pb = Start();
      var cv = Cv(pb);

      Assert.True(pb.Enabled);
      Assert.True(cv.Cam[0].axMotionCapture1.MCAP_QueryConnected());
      Assert.Same(pb, cv.Cam[0].VideoPanel.FindForm());
      Box(pb, "PreviewLive").Checked = true;
      Box(pb, "PreviewLive").Checked = false;
      Assert.Same(cv, cv.Cam[0].VideoPanel.FindForm());

      // Rescan cameras makes new camera slots; the players are linked to them
      Call(cv, "button1_Click", null, EventArgs.Empty);
      Assert.Same(cv.Cam[0], pb.Ucontrols[0].captureCtl);
      Stop(pb);
    }

    [Fact]
    public void RecordingsLandInTheCaptureOrProjectFolderAndOpenInPlayerOne() {
      var pb = Start();
      var cv = Cv(pb);
      Box(pb, "AutoPlayCheckBox").Checked = true;

      Record(pb, 1500);
      string file = Assert.Single(Directory.GetFiles(pb.captureFolder, "CAM1-*.avi"));
      Assert.Equal(file, pb.Ucontrols[0].currentVideoFile);
      Assert.True(Box(pb, "PlayPause").Checked);
      Assert.Equal(pb.captureFolder, pb.thumbMaker.ActiveFolder);
      // the camera went back to the capture window: player 1 shows the recording, Snap saves its frame
      Assert.Same(cv, cv.Cam[0].VideoPanel.FindForm());
      Box(pb, "PlayPause").Checked = false;
      Press(pb, "SnapShot");
      using (var image = System.Drawing.Image.FromFile(Assert.Single(Directory.GetFiles(pb.captureFolder, "*_IMAGE_*.jpg"))))
        Assert.Equal(Run("ffprobe", "-v error -show_entries stream=width,height -of csv=p=0 \"" + file + "\""), image.Width + "," + image.Height);

      // continuous record with a 4 s time limit: a recording ended by the limit starts the next at
      // once; ticking auto record unticks it, which stops the recording
      ((ComboBox)Get(pb, "CaptureTime")).SelectedIndex = 1;
      Box(pb, "ContinuousRecord").Checked = true;
      Assert.False(Box(pb, "AutoPlayCheckBox").Checked);
      Press(pb, "PlaybackCaptureBtn");
      Pump(() => Directory.GetFiles(pb.captureFolder, "CAM1-*.avi").Length == 2, 10000);
      Assert.True(cv.isAnyCameraCapturing());
      Box(pb, "AutoRecord").Checked = true;
      Assert.False(cv.isAnyCameraCapturing());
      Assert.Equal(3, Directory.GetFiles(pb.captureFolder, "CAM1-*.avi").Length);

      // a 4 s time limit stops the recording by itself, into the project folder
      string project = TestFiles.NewFolder();
      pb.projectFolder = project;
      Press(pb, "PlaybackCaptureBtn");
      Assert.True(Pump(() => !cv.isAnyCameraCapturing(), 10000));
      file = Assert.Single(Directory.GetFiles(project, Path.GetFileName(project) + "-CAM1-*.avi"));
      // the limit is timed by the clock; on a busy machine the stand-in camera delivers fewer frames in that time
      Assert.InRange(Seconds(file), 2, 4.5);
      Stop(pb);
    }

    [Fact]
    public void TriggerFilesStartPauseResumeAndStopTheRecording() {
      string folder = Path.GetTempPath() + "ShotTrigger";
      var pb = Start();
      var cv = Cv(pb);
      var audioTrigger = pb.audioTrigger.audioTrigger1;

      File.Delete(Path.Combine(folder, "record.txt"));
      File.WriteAllText(Path.Combine(folder, "record.txt"), "abc");
      Pump(() => cv.isAnyCameraCapturing(), 5000);
      File.Delete(Path.Combine(folder, "record.txt"));
      Assert.True(cv.isAnyCameraCapturing());

      // a second file is seen too (the watcher is on again after the first)
      string recording = cv.Cam[0].axMotionCapture1.MCAP_videoFileName;
      File.Delete(Path.Combine(folder, "pauserecord.txt"));
      File.WriteAllText(Path.Combine(folder, "pauserecord.txt"), "abc");
      Pump(() => !cv.isAnyCameraCapturing(), 5000);
      File.Delete(Path.Combine(folder, "pauserecord.txt"));
      Assert.False(cv.isAnyCameraCapturing());
      // the others raise these through the trigger control's own entry point
      audioTrigger.triggerHappened(AudioTrigger.AudioTrigger.AudioTriggerType.externalPause);
      Assert.True(cv.isAnyCameraCapturing());
      Assert.Equal(recording, cv.Cam[0].axMotionCapture1.MCAP_videoFileName);
      // the time-lapse file (start and retain) leaves the recording as it is
      audioTrigger.triggerHappened(AudioTrigger.AudioTrigger.AudioTriggerType.externalStartAndRetain);
      Assert.True(cv.isAnyCameraCapturing());
      Pump(() => false, 1000);
      audioTrigger.triggerHappened(AudioTrigger.AudioTrigger.AudioTriggerType.externalStop);
      string file = Path.Combine(pb.captureFolder, Path.GetFileName(recording));
      Assert.True(File.Exists(file));
      Assert.Equal(file, pb.Ucontrols[0].currentVideoFile);

      // trigger.txt starts the capture window's post-trigger timer (0 s), which stops recording
      audioTrigger.triggerHappened(AudioTrigger.AudioTrigger.AudioTriggerType.externalStart);
      Pump(() => false, 1000);
      File.Delete(Path.Combine(folder, "trigger.txt"));
      File.WriteAllText(Path.Combine(folder, "trigger.txt"), "abc");
      Pump(() => !cv.isAnyCameraCapturing(), 5000);
      File.Delete(Path.Combine(folder, "trigger.txt"));
      Assert.Equal(2, Directory.GetFiles(pb.captureFolder, "CAM1-*.avi").Length);
      Stop(pb);
    }

    // Each visit of the capture window shows its camera slots, a slot's setup window opens each time
    // and gives the slot back, every window answers again after; an IP camera's address is kept
    // and its pan commands reach it (a listener on this machine).
    [Fact]
    public void TheCaptureWindowAndTheSetupWindowWorkOnEachVisitAndAnIPCameraIsReached() {
      var pb = Start();
      var cv = Cv(pb);
      var cam = cv.Cam[0];
      var seen = new List<object>();
      int setups = 0;
      var listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      var request = Task.Run(() => new StreamReader(listener.AcceptTcpClient().GetStream()).ReadLine());
      string address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/video.mjpg";
      for (int visit = 0; visit < 2; visit++) {
        answer = f => {
          if (!(f is CaptureVideo)) return false;
          answer = g => { if (g is CaptureControl.CameraSetup) { setups++; g.Close(); } return g is CaptureControl.CameraSetup; };
          f.BeginInvoke((Action)(() => {
            seen.Add(cam.VideoPanel.FindForm());
            Press(cam, "Settings");
            seen.Add(cam.FindForm());
            if (visit == 1) {
              cam.CameraList.SelectedIndex = 1;  // IP webcam
              cam.IPAddress.Text = address;
              Call(cam, "IPAddress_KeyPress", cam.IPAddress, new KeyPressEventArgs('\r'));
              Call(cam, "PanUp_MouseDown", Get(cam, "PanUp"), null);
              Call(cam, "PanUp_MouseUp", Get(cam, "PanUp"), null);
            }
            Press(f, "button3");
          }));
          return true;
        };
        Press(pb, "ConfigButton");
      }
      Assert.Equal(new object[] { cv, cv, cv, cv }, seen);
      Assert.Equal(2, setups);
      Assert.All(Application.OpenForms.Cast<Form>(), f => Assert.True(f.Enabled, f.Name));
      Assert.Equal(new[] { address }, cv.ipcameraHistory);
      Assert.True(request.Wait(5000));
      Assert.Equal("GET /axis-cgi/com/ptz.cgi?move=up HTTP/1.1", request.Result);
      listener.Stop();
      Stop(pb);
    }
  }
}
