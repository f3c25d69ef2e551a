using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MotionViewII.Tests {
  public class CaptureTests {
    // Runs the message loop (timers, Invoke) until done() holds or msecs have passed.
    static bool PumpUntil(Func<bool> done, int msecs) {
      Stopwatch clock = Stopwatch.StartNew();
      while (!done() && clock.ElapsedMilliseconds < msecs) {
        Application.DoEvents();
        Thread.Sleep(20);
      }
      return done();
    }

    static string Run(string program, string arguments) {
      var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
      using (Process p = Process.Start(info)) {
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return output.Trim();
      }
    }

    static int FrameCount(string file) {
      return int.Parse(Run("ffprobe", "-v error -count_frames -select_streams v:0 -show_entries stream=nb_read_frames -of csv=p=0 \"" + file + "\""));
    }

    static double Seconds(string file) {
      return double.Parse(Run("ffprobe", "-v error -show_entries format=duration -of csv=p=0 \"" + file + "\""), CultureInfo.InvariantCulture);
    }

    [Fact]
    public void ConnectedCameraRecordsFramesIntoTheCaptureFile() {
      string file = Path.Combine(TestFiles.NewFolder(), "CAM1.avi");
      using (Form form = new Form()) {
        var cam = new CaptureControl.CaptureControl();
        cam.Tag = 0;
        form.Controls.Add(cam);
        form.Show();
        bool ended = false;
        cam.CaptureEndedEvent += sender => ended = true;
        // after the "select a camera" and "IP webcam" entries comes the first device
        cam.CameraList.SelectedIndex = 2;
        cam.ConnectCamera(30, false);
        var capture = cam.axMotionCapture1;
        Assert.True(capture.MCAP_QueryConnected());

        // a connected camera is left capturing and paused: recording gives it a file and resumes
        capture.MCAP_NewCaptureFile(file);
        capture.MCAP_ResumeCapture();
        PumpUntil(() => false, 2000);
        capture.MCAP_EndCapture();

        Assert.True(PumpUntil(() => ended, 10000));
        Assert.InRange(FrameCount(file), 30, 90);
        capture.MCAP_DisconnectCamera();
      }
    }

    [Fact]
    public void TrimFileWritesTheShorterPartAndReportsProgress() {
      string dir = TestFiles.NewFolder();
      string clip = Path.Combine(dir, "clip.avi"), trimmed = Path.Combine(dir, "trimmed.avi");
      Run("ffmpeg", "-v error -f lavfi -i testsrc=size=160x120:rate=25:duration=4 -c:v mjpeg \"" + clip + "\"");
      var mc = new MotionCapture2010.MotionCapture2010();
      var progress = new List<int>();
      bool complete = false;
      mc.TrimProgress += (sender, e) => progress.Add(mc.MCAP_TrimProgress);
      mc.TrimComplete += (sender, e) => complete = true;

      mc.MCAP_TrimFile(clip, "", trimmed, 1000, 3000);

      Assert.True(PumpUntil(() => complete, 60000));
      Assert.NotEmpty(progress);
      Assert.Equal(100, mc.MCAP_TrimProgress);
      Assert.InRange(Seconds(trimmed), 1.5, 2.5);
      mc.Dispose();
    }

    [Fact]
    public void RecordFileRaisesExternalStartAndAnUnknownFileNothing() {
      string folder = Path.GetTempPath() + "ShotTrigger";
      using (Form form = new Form()) {
        var trigger = new AudioTrigger.AudioTrigger();
        form.Controls.Add(trigger);
        form.Show();
        var raised = new List<AudioTrigger.AudioTrigger.AudioTriggerType>();
        trigger.AudioTriggerEvent += (sender, info) => raised.Add(info.triggerType);
        string unknown = Path.Combine(folder, "unknown.txt"), record = Path.Combine(folder, "record.txt");
        try {
          File.Delete(unknown);
          File.Delete(record);
          File.WriteAllText(unknown, "abc");
          PumpUntil(() => raised.Count > 0, 1500);
          File.WriteAllText(record, "abc");

          Assert.True(PumpUntil(() => raised.Count > 0, 10000));
          PumpUntil(() => false, 300);
          Assert.Equal(AudioTrigger.AudioTrigger.AudioTriggerType.externalStart, Assert.Single(raised));
        } finally {
          trigger.fileSystemWatcher1.Dispose();
          File.Delete(unknown);
          File.Delete(record);
        }
      }
    }
  }
}
