/*
 * Checks two parts of the main window from outside, reaching private members through the TestFiles
 * reflection helpers. The first fills a folder with clips and a text file, refreshes a thumbnail
 * list hosted in a shown form, and pumps the message loop until one picture loads. The second
 * applies a trial registration, then ticks the licence timer before and after the trial start is
 * moved an hour back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MotionViewII;
using Xunit;
using static MotionViewII.Tests.TestFiles;

namespace MotionViewII.Tests {
  // The main window's thumbnail list and its trial licence.
  public class PlayBackTests {
    [Fact]
    public void ThumbnailsListAFoldersVideosNewestFirstAndOnlyCameraOneWhenFiltered() {
      string dir = TestFiles.NewFolder();
      MakeClip(dir, "CAM1-swing.avi", 1);
      MakeClip(dir, "CAM2-swing.avi", 1);
      File.WriteAllText(Path.Combine(dir, "notes.txt"), "");
      MakeClip(dir, "lesson.avi", 1);
      // Dated an hour back so lesson.avi is the newest file and heads the expected list.
      File.SetLastWriteTime(Path.Combine(dir, "CAM1-swing.avi"), DateTime.Now.AddHours(-1));
      var thumbs = new ThumbList.ThumbList(Path.Combine(dir, "Thumbnails"), "thumbs");
      var form = new Form();
      form.Controls.Add(thumbs);
      form.Show();
      ThumbList.ThumbList.ThumbListEventArgs listed = null;
      thumbs.RefreshEvent += (s, e) => listed = e;
      // the newest file's picture is still being written (empty): the older file's picture shows
      Directory.CreateDirectory(thumbs.ThumbnailFolder);
      // An empty file under lesson.avi's thumbnail name: the test expects it counted on disk but
      // not loaded, which leaves CAM1-swing.avi's picture as the only image.
      File.WriteAllText((string)Call(thumbs, "thumbnailFileName", Path.Combine(dir, "lesson.avi")), "");

      thumbs.refreshThumbs(dir);
      Pump(() => Get<ImageList>(thumbs, "Thumbnails").Images.Count == 1, 10000);
      form.Dispose();

      Assert.Equal(new[] { "lesson.avi", "CAM1-swing.avi" }, listed.files.ConvertAll(Path.GetFileName).ToArray());
      Assert.Equal(2, Directory.GetFiles(thumbs.ThumbnailFolder, "*.jpg").Length);
      Assert.Equal(1, Get<ImageList>(thumbs, "Thumbnails").Images.Count);
    }

    [Fact]
    public void TheTrialEditionSetsTheLevelAndTheTrialEndsDisabled() {
      var pb = new PlayBack();
      Set(pb, "regId", "EVAL-D5T4-BASI-CEDI-TION");
      Call(pb, "setFeatures");
      Assert.Equal(PlayBack.LicenseType.Basic, pb.getLicenseLevel());
      Assert.False(((Control)Get(pb, "ShowVid2")).Enabled);
      Assert.False(pb.dualCameraOK);

      var killTimer = new System.Windows.Forms.Timer();
      Call(pb, "killTimer_Tick", killTimer, EventArgs.Empty);
      Set(pb, "DemoStartTime", DateTime.Now.AddHours(-1));
      var answer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
      // Closes the first modal window that the expiry tick opens, so the tick call can return.
      answer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { answer.Dispose(); f.Close(); return; } };
      Call(pb, "killTimer_Tick", killTimer, EventArgs.Empty);
      pb.setAppEnabled(true);

      Assert.False(killTimer.Enabled);
      Assert.False(((Control)Get(pb, "SplitBase")).Enabled);
      pb.Dispose();
    }
  }
}
