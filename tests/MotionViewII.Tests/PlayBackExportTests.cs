/*
 * Exercises the player's Export menu and the main window's merged-export, trim-all, conversion,
 * overlay, picture-grab and lesson jobs on short clips that each test makes in a new temp folder.
 * Each dialog is answered by setting `answer` to a callback before the click. The callback returns
 * true for the form it handles and false for any other. `Mark` sets the begin and end frames on
 * the main window, and `Probe` reads the resulting files back through ffprobe. Checks rest on the
 * files on disk: size, rate, frame count.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MotionControl;
using MotionViewII;
using Xunit;
using static MotionViewII.Tests.TestFiles;

namespace MotionViewII.Tests {
  // The main window's export, convert, trim, strobe, overlay and picture jobs, run from a player's menus.
  public class PlayBackExportTests {
    /// <summary>
    /// Reads only the first video stream and prints the requested fields comma-separated without a
    /// header, so results compare as plain strings such as "120,160,15/1".
    /// </summary>
    static string Probe(string file, string entries) {
      return Run("ffprobe", "-v error -select_streams v:0 -show_entries stream=" + entries + " -of csv=p=0 \"" + file + "\"");
    }

    /// <summary>
    /// Menu items are looked up by field name, so this works for hidden or nested items without
    /// opening the menu.
    /// </summary>
    static void Click(object o, string menuItem) { ((ToolStripItem)Get(o, menuItem)).PerformClick(); }

    // Picks an export type (and rate/rotation) in the Export Options dialog and presses a button.
    static Func<Form, bool> Export(string option, int rateIndex = -1, string rotation = null, string button = "GoButton") {
      // The returned handler ignores every form that is not the Export Options dialog, so other
      // windows shown during the export fall through to the remaining handling.
      return f => {
        if (!(f is AskAboutExport)) return false;
        ((RadioButton)Get(f, option)).Checked = true;
        // A negative rate index leaves the rate slider alone. Setting the slider's Value does not
        // raise Scroll, so the scroll handler is called by hand for the dialog to take up the
        // rate.
        if (rateIndex >= 0) {
          ((TrackBar)Get(f, "trackBar1")).Value = rateIndex;
          Call(f, "trackBar1_Scroll", null, EventArgs.Empty);
        }
        if (rotation != null) ((RadioButton)Get(f, rotation)).Checked = true;
        ((Button)Get(f, button)).PerformClick();
        return true;
      };
    }

    // Marks begin and end frames on the main window's position slider, as the Begin and End buttons do.
    static void Mark(PlayBack pb, int begin, int end) {
      var position = (TrackBar)Get(pb, "trackBar1");
      position.Value = begin;
      Call(pb, "trackBar1_Scroll", null, EventArgs.Empty);
      Call(pb, "SetBeginBtn_Click", null, EventArgs.Empty);
      // The end is put on the slider as an offset from the begin mark, so Mark(pb, 2, 6) sets 2,
      // marks it, then sets 4 before marking the end.
      position.Value = end - begin;
      Call(pb, "trackBar1_Scroll", null, EventArgs.Empty);
      Call(pb, "SetEndBtn_Click", null, EventArgs.Empty);
    }

    [Fact]
    public void ExportANewVideoTrimInPlaceAndCancel() {
      string dir = TestFiles.NewFolder();
      string clip = MakeClip(dir, "swing.avi", 2, fps: 30);
      var pb = StartMainWindow();
      var player = pb.Ucontrols[0];
      Open(player, clip);

      // Rate position 1 with a 90° right turn: the test expects the 160x120 clip to come out as
      // 120x160 at 15 fps.
      answer = Export("createRB", 1, "Rotate90Right");
      Click(player, "ExportToolStripMenuItem");
      string exported = Path.Combine(dir, "EXP-swing.avi");
      Assert.True(File.Exists(exported), shown);
      Assert.Equal("120,160,15/1", Probe(exported, "width,height,r_frame_rate"));

      // a 1 fps clip keeps its rate (the dialog still has "new file" chosen), so the rendered file is trimmed again
      Open(player, MakeClip(dir, "slow.avi", 4, fps: 1));
      answer = Export("createRB", rotation: "Rotate90Right");
      Click(player, "ExportToolStripMenuItem");
      Assert.Equal("120,160,1/1", Probe(Path.Combine(dir, "EXP-slow.avi"), "width,height,r_frame_rate"));
      Open(player, clip);

      // With frames 0 to 30 marked, rate position 2 is expected to give 30 fps and 30 frames in
      // the same EXP- file, which is overwritten.
      Mark(pb, 0, 30);
      answer = Export("createRB", 2, "RotateNone");
      Click(player, "ExportToolStripMenuItem");
      Assert.Equal("30/1,30", Probe(exported, "r_frame_rate,nb_frames"));

      File.Delete(exported);
      // Closing the dialog without a button must write nothing.
      answer = f => { if (!(f is AskAboutExport)) return false; f.Close(); return true; };
      Click(player, "ExportToolStripMenuItem");
      Assert.False(File.Exists(exported));

      // Trim in place rewrites the opened clip itself: frames 2 to 6 leave 4 frames, and player
      // one keeps the same path open.
      Mark(pb, 2, 6);
      answer = Export("trimRB");
      Click(player, "ExportToolStripMenuItem");
      Assert.Equal("4", Probe(clip, "nb_frames"));
      Assert.Equal(clip, player.currentVideoFile);

      Mark(pb, 1, 3);
      var marks = new[] { ((TrackBar)Get(pb, "BeginMoment")).Value, ((TrackBar)Get(pb, "EndMoment")).Value };
      var files = Directory.GetFiles(dir);
      // Cancel must leave both the folder listing and the begin/end marks exactly as they were.
      answer = Export("trimRB", button: "CancelButton");
      Click(player, "ExportToolStripMenuItem");
      Assert.Equal(files, Directory.GetFiles(dir));
      Assert.Equal(marks, new[] { ((TrackBar)Get(pb, "BeginMoment")).Value, ((TrackBar)Get(pb, "EndMoment")).Value });

      StopMainWindow(pb);
    }

    [Fact]
    public void ExportPicturesStrobeFrameDoubleAndAllPlayersCombined() {
      string dir = TestFiles.NewFolder();
      string clip = MakeClip(dir, "swing.avi", 2);
      var pb = StartMainWindow();
      var player = pb.Ucontrols[0];
      Open(player, clip);
      // Frames 0 to 4 are marked, and the picture export writes one JPEG per frame with both ends
      // included, so 5 files.
      Mark(pb, 0, 4);

      answer = Export("JpgRB", rotation: "Rotate90Left");
      Click(player, "ExportToolStripMenuItem");
      var jpgs = Directory.GetFiles(dir, "swing_IMAGE_*.jpg");
      Assert.Equal(5, jpgs.Length);
      using (var first = Image.FromFile(jpgs[0])) {
        Assert.Equal(new Size(120, 160), first.Size);
        Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, first.RawFormat.Guid);
      }
      // The progress window must be hidden again once the export has finished.
      Assert.False(((Form)Get(pb, "cancelForm")).Visible);

      answer = Export("StrobeRB");
      Click(player, "ExportToolStripMenuItem");
      Assert.Equal("5", Probe(Path.Combine(dir, "STROBE-swing.avi"), "nb_frames"));
      // `shown` collects the texts of the messages the program displayed, and the strobe export is
      // expected to report itself there.
      Assert.Contains("STROBE;", shown);

      answer = Export("frameDblRB");
      Click(player, "ExportToolStripMenuItem");
      // Frame doubling is expected only to report an incomplete installation here, not to write a
      // file.
      Assert.Contains("IncompleteInstallation;", shown);

      answer = Export("MergedRB");
      Click(player, "ExportToolStripMenuItem");
      Assert.Equal("1280,720", Probe(Path.Combine(dir, "EXP-swing.avi"), "width,height"));
      // After the merged export, the player's menu strip must still have a usable height.
      Assert.True(((MenuStrip)Get(player, "menuStrip1")).Height > 4);

      StopMainWindow(pb);
    }

    [Fact]
    public void MergedExportAndTrimAllFiles() {
      string dir = TestFiles.NewFolder();
      string clip = MakeClip(dir, "swing.avi", 2), clip2 = MakeClip(dir, "face.avi", 2, fps: 30);
      var pb = StartMainWindow();
      Open(pb.Ucontrols[0], clip);
      Open(pb.Ucontrols[1], clip2);

      // With two players loaded, the handler is called directly and is expected to combine them
      // into a 1280x720 file named after player one's clip.
      Call(pb, "ExportMerged_Click", null, EventArgs.Empty);
      Assert.Equal("1280,720", Probe(Path.Combine(dir, "EXP-swing.avi"), "width,height"));

      Mark(pb, 5, 9);
      // The trim confirmation is recognised by its title and closed with OK by setting
      // DialogResult.
      answer = f => { if (f.Text != "TrimAllFiles") return false; f.DialogResult = DialogResult.OK; return true; };
      Call(pb, "TrimAllFilesBtn_Click", null, EventArgs.Empty);
      Assert.Equal("5", Probe(clip, "nb_frames"));
      // The same marked range trims every open file; the 30 fps clip keeps its rate, and player
      // two stays on its path.
      Assert.Equal("30/1,15", Probe(clip2, "r_frame_rate,nb_frames"));
      Assert.Equal(clip2, pb.Ucontrols[1].currentVideoFile);
      StopMainWindow(pb);
    }

    [Fact]
    public void AnHDVideoIsConvertedIntoTheImportFolderAndOpens() {
      string dir = TestFiles.NewFolder();
      string clip = MakeClip(dir, "phone.mp4", 2, "1920x1080", 5);
      var pb = StartMainWindow();
      pb.importFolder = Path.Combine(dir, "import");
      // An HD file triggers the conversion question; pressing Convert writes a 1280x720 AVI into
      // the import folder, which the player then opens.
      answer = f => { if (!(f is AskAboutConversion)) return false; ((Button)Get(f, "ConvertButton")).PerformClick(); return true; };
      string converted = Path.Combine(dir, "import", "phone.avi");
      pb.Ucontrols[0].OpenFile(clip);
      // Conversion runs in the background, so the test waits up to 20 s until the player has a
      // file open.
      Pump(() => pb.Ucontrols[0].currentVideoFile != "", 20000);
      // Separators are normalised to '/' before comparing with the expected path.
      Assert.Equal(converted, pb.Ucontrols[0].currentVideoFile.Replace('\\', '/'));
      Assert.Equal("1280,720", Probe(converted, "width,height"));
      Assert.Equal(1280, pb.Ucontrols[0].videoWidth);
      StopMainWindow(pb);
    }

    [Fact]
    public void OverlayGrabbedPictureAndLessonCompression() {
      string dir = TestFiles.NewFolder();
      string clip = MakeClip(dir, "swing.avi", 2), clip2 = MakeClip(dir, "face.avi", 2);
      var pb = StartMainWindow();
      var player = pb.Ucontrols[0];
      Open(player, clip);
      Open(pb.Ucontrols[1], clip2);

      // The overlay is switched on from player two's menu but its controls appear on player one.
      Click(pb.Ucontrols[1], "overlayMicroPlayer2ToolStripMenuItem");
      Assert.True(((Control)Get(player, "OverlayControls")).Visible);
      var zoom = (TrackBar)Get(player, "ZoomOverlay");
      ((Control)Get(player, "OverlayControls")).Refresh();
      // A point on the zoom slider's thumb row is hit-tested at both levels, so the slider must be
      // the topmost control there and not hidden behind another.
      Point grip = zoom.PointToScreen(new Point(zoom.Width / 2, 10)); // the row of the slider's thumb
      Assert.Same(zoom.Parent, player.GetChildAtPoint(player.PointToClient(grip)));
      Assert.Same(zoom, zoom.Parent.GetChildAtPoint(zoom.Parent.PointToClient(grip)));
      // The mixer and its layers are reached by reflection. Layer 1 takes the overlay opacity (40
      // becomes alpha 0.4), and layer 0 takes the horizontal offset (30) and the zoom.
      var mixer = Get(Get(player, "axMotionPlayer1"), "axVideoMixerX1");
      ((TrackBar)Get(player, "Opacity")).Value = 40;
      Call(player, "Opacity_Scroll_1", null, EventArgs.Empty);
      ((TrackBar)Get(player, "HorizOverlay")).Value = 30;
      Call(player, "HorizOverlay_Scroll", null, EventArgs.Empty);
      var layers = (System.Collections.IList)Get(mixer, "layers");
      Assert.Equal(0.4f, (float)Get(layers[1], "Alpha"), 3);
      Assert.Equal(30f, ((RectangleF)Get(layers[0], "Place")).X);
      float width = ((RectangleF)Get(layers[0], "Place")).Width;
      zoom.Value = 30;
      // OnScroll is invoked so the zoom slider raises Scroll as a drag would, and the layer must
      // then be wider than before.
      Call(zoom, "OnScroll", EventArgs.Empty);
      Assert.True(((RectangleF)Get(layers[0], "Place")).Width > width);
      Click(player, "overlayMicroPlayer2ToolStripMenuItem");
      Assert.False(((Control)Get(player, "OverlayControls")).Visible);

      Size grabbed = Size.Empty;
      string picture = Path.Combine(dir, "picture.jpg"), caption = null;
      Func<Control, IEnumerable<Control>> inside = null;
      // Declared first as null so the lambda can call itself; it yields every descendant control,
      // depth first.
      inside = c => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(inside(k)));
      Form seen = null;
      answer = f => {
        var pf = f as PictureForm.PictureForm;
        if (pf != null) {
          // `seen` makes the handler act on each picture window only once if it is offered again.
          if (pf == seen) return false;
          seen = pf;
          grabbed = pf.pictureBox1.Image?.Size ?? Size.Empty;
          var save = inside(pf).OfType<Button>().First();
          // The caption is read once Save has ended without an exception.
          pf.BeginInvoke(new Action(() => { try { save.PerformClick(); caption = save.Text; } finally { pf.Close(); } }));
          return true;
        }
        // The save dialog is matched by type name; its editable combo box takes the target path,
        // then its Save button is pressed.
        if (f.GetType().Name != "DialogForm") return false;
        inside(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = picture;
        inside(f).OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
        return true;
      };
      // Player three has no clip open, and its picture window is still expected to offer
      // SaveAsJPG.
      Click(pb.Ucontrols[2], "grabPictureToolStripMenuItem");
      Assert.Equal("SaveAsJPG", caption);
      Click(player, "grabPictureToolStripMenuItem");
      Assert.Equal(new Size(160, 120), grabbed);
      using (Image saved = Image.FromFile(picture))
        Assert.Equal(new Size(160, 120), saved.Size);

      string lesson = Path.Combine(dir, "lesson.wmv");
      // The lesson file name is a private field, set by reflection before compressing.
      pb.GetType().GetField("lessonFileName", All).SetValue(pb, lesson);
      player.CompressLesson(clip2, lesson);
      Pump(() => (bool)Get(pb, "lessonFinalized"), 20000);
      Assert.True(File.Exists(lesson));
      // The status bar's progress bar must be hidden again once the lesson is finalised.
      Assert.False(((ToolStripProgressBar)Get(pb, "toolStripProgressBar1")).Visible);
      StopMainWindow(pb);
    }
  }
}
