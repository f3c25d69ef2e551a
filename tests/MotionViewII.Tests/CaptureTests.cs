/*
 * Exercises three capture components on their own, each placed directly rather than through the
 * main window. A CaptureControl connected to the first listed device records about two seconds
 * into a file, and ffprobe counts its frames. MotionCapture2010 trims a generated clip while its
 * events report progress and completion. AudioTrigger's folder watcher turns a record.txt file
 * into a single externalStart trigger and ignores a file with any other name. Results arrive
 * asynchronously, so each test waits for them by pumping with a deadline.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static MotionViewII.Tests.TestFiles;

namespace MotionViewII.Tests {
  public class CaptureTests {
    /// <summary>
    /// ffprobe decodes the first video stream and prints nb_read_frames as a bare number (csv=p=0),
    /// so int.Parse reads it directly; any error text instead of a number makes Parse throw and
    /// fails the test.
    /// </summary>
    static int FrameCount(string file) {
      return int.Parse(Run("ffprobe", "-v error -count_frames -select_streams v:0 -show_entries stream=nb_read_frames -of csv=p=0 \"" + file + "\""));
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
        // The flag is set only when the control reports that the capture has ended, which is
        // waited on after EndCapture.
        cam.CaptureEndedEvent += sender => ended = true;
        // after the "select a camera" and "IP webcam" entries comes the first device
        cam.CameraList.SelectedIndex = 2;
        cam.ConnectCamera(30, false);
        var capture = cam.axMotionCapture1;
        Assert.True(capture.MCAP_QueryConnected());

        // a connected camera is left capturing and paused: recording gives it a file and resumes
        capture.MCAP_NewCaptureFile(file);
        capture.MCAP_ResumeCapture();
        // The condition never holds, so this simply waits out the two seconds of recording.
        Pump(() => false, 2000);
        capture.MCAP_EndCapture();

        // Ending a capture is reported later by the event, so the test waits up to ten seconds for
        // the flag.
        Assert.True(Pump(() => ended, 10000));
        // The range is loose because the frames delivered in the roughly two-second window depend
        // on how busy the machine is.
        Assert.InRange(FrameCount(file), 30, 90);
        // The camera is disconnected while the form is still open, before the using block disposes
        // it.
        capture.MCAP_DisconnectCamera();
      }
    }

    [Fact]
    public void TrimFileWritesTheShorterPartAndReportsProgress() {
      string dir = TestFiles.NewFolder();
      // A 4-second clip at 25 frames per second, so the trim below has frames on both sides of its
      // range.
      string clip = MakeClip(dir, "clip.avi", 4, fps: 25), trimmed = Path.Combine(dir, "trimmed.avi");
      var mc = new MotionCapture2010.MotionCapture2010();
      var progress = new List<int>();
      bool complete = false;
      // The handler reads the progress property itself rather than the event arguments, noting
      // each value as it is reported.
      mc.TrimProgress += (sender, e) => progress.Add(mc.MCAP_TrimProgress);
      mc.TrimComplete += (sender, e) => complete = true;

      // The range 1000 to 3000 leaves 2000, matching the roughly 2 s the trimmed file is expected
      // to last.
      mc.MCAP_TrimFile(clip, "", trimmed, 1000, 3000);

      Assert.True(Pump(() => complete, 60000));
      Assert.NotEmpty(progress);
      // Once TrimComplete has fired, the last reported progress must be exactly 100.
      Assert.Equal(100, mc.MCAP_TrimProgress);
      Assert.InRange(Seconds(trimmed), 1.5, 2.5);
      mc.Dispose();
    }

    [Fact]
    public void RecordFileRaisesExternalStartAndAnUnknownFileNothing() {
      // The folder the trigger control watches; the test drops its trigger files there.
      string folder = Path.GetTempPath() + "ShotTrigger";
      using (Form form = new Form()) {
        var trigger = new AudioTrigger.AudioTrigger();
        form.Controls.Add(trigger);
        form.Show();
        var raised = new List<AudioTrigger.AudioTrigger.AudioTriggerType>();
        trigger.AudioTriggerEvent += (sender, info) => raised.Add(info.triggerType);
        string unknown = Path.Combine(folder, "unknown.txt"), record = Path.Combine(folder, "record.txt");
        try {
          // Leftovers from an earlier run are removed so that each write below creates a new file.
          File.Delete(unknown);
          File.Delete(record);
          File.WriteAllText(unknown, "abc");
          // Gives the watcher up to 1.5 s to react to the unknown name; if it raised anything, the
          // Single check below fails.
          Pump(() => raised.Count > 0, 1500);
          File.WriteAllText(record, "abc");

          Assert.True(Pump(() => raised.Count > 0, 10000));
          // A further short wait so that a late duplicate trigger would still be caught by
          // Assert.Single.
          Pump(() => false, 300);
          Assert.Equal(AudioTrigger.AudioTrigger.AudioTriggerType.externalStart, Assert.Single(raised));
        } finally {
          // The watcher is disposed first so the deletes that follow are not seen by it.
          trigger.fileSystemWatcher1.Dispose();
          File.Delete(unknown);
          File.Delete(record);
        }
      }
    }
  }
}
