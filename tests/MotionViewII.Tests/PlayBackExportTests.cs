using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MotionControl;
using MotionViewII;
using Xunit;

namespace MotionViewII.Tests {
  // The main window's export, convert, trim, strobe, overlay and picture jobs, run from a player's menus.
  public class PlayBackExportTests {
    static string MakeClip(string dir, string name, string size = "160x120", int fps = 10) {
      string file = Path.Combine(dir, name);
      Process.Start(new ProcessStartInfo("ffmpeg", "-v error -f lavfi -i testsrc=s=" + size + ":r=" + fps + ":d=2 -c:v mjpeg \"" + file + "\"") { UseShellExecute = false }).WaitForExit();
      return file;
    }

    static string Probe(string file, string entries) {
      var p = Process.Start(new ProcessStartInfo("ffprobe", "-v error -select_streams v:0 -show_entries stream=" + entries + " -of csv=p=0 \"" + file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
      string s = p.StandardOutput.ReadToEnd().Trim();
      p.WaitForExit();
      return s;
    }

    static void Pump(Func<bool> done, int ms) {
      var clock = Stopwatch.StartNew();
      while (!done() && clock.ElapsedMilliseconds < ms) {
        Application.DoEvents();
        Thread.Sleep(10);
      }
    }

    const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    static object Get(object o, string name) { return o.GetType().GetField(name, All).GetValue(o); }
    static void Call(object o, string name, params object[] args) { o.GetType().GetMethod(name, All).Invoke(o, args); }
    static void Click(object o, string menuItem) { ((ToolStripItem)Get(o, menuItem)).PerformClick(); }

    // Answers each modal dialog as it opens: the test's answer first, else the start-up questions
    // (no activation, Elite trial); every other message box is noted and closed.
    static Func<Form, bool> answer = f => false;
    static string shown = "";
    static System.Windows.Forms.Timer answerer;

    static PlayBack Start() {
      answer = f => false;
      shown = "";
      answerer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
      answerer.Tick += (s, e) => {
        foreach (Form f in Application.OpenForms) {
          if (!f.Modal || !f.Visible) continue;
          if (answer(f)) return;
          if (f is AskAboutDemo) { ((AskAboutDemo)f).Elite.Checked = true; f.DialogResult = DialogResult.OK; return; }
          if (f.GetType().Name == "MessageBoxForm") { shown += f.Text + ";"; f.DialogResult = DialogResult.No; return; }
        }
      };
      // the program runs its converter from its own folder: under the test runner that is the runner's
      string vcvt = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "vcvt.exe");
      if (!File.Exists(vcvt)) File.Copy(Path.Combine(Path.GetDirectoryName(typeof(PlayBack).Assembly.Location), "vcvt.exe"), vcvt);
      var pb = new PlayBack();
      // the runner's own arguments are no file to open in player 1
      pb.GetType().GetField("commandLineArgs", All).SetValue(pb, new string[0]);
      pb.Show();
      Pump(() => pb.Visible, 20000);
      return pb;
    }

    static void Stop(PlayBack pb) {
      answerer.Dispose();
      pb.Dispose();
    }

    // Picks an export type (and rate/rotation) in the Export Options dialog and presses a button.
    static Func<Form, bool> Export(string option, int rateIndex = -1, string rotation = null, string button = "GoButton") {
      return f => {
        if (!(f is AskAboutExport)) return false;
        ((RadioButton)Get(f, option)).Checked = true;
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
      position.Value = end - begin;
      Call(pb, "trackBar1_Scroll", null, EventArgs.Empty);
      Call(pb, "SetEndBtn_Click", null, EventArgs.Empty);
    }

    static void Open(PlayerControl player, string file) {
      player.OpenFile(file);
      Pump(() => player.currentVideoFile == file, 10000);
    }

    [Fact]
    public void ExportANewVideoTrimInPlaceAndCancel() {
      string dir = TestFiles.NewFolder();
      string clip = MakeClip(dir, "swing.avi");
      var pb = Start();
      var player = pb.Ucontrols[0];
      Open(player, clip);

      answer = Export("createRB", 1, "Rotate90Right");
      Click(player, "ExportToolStripMenuItem");
      string exported = Path.Combine(dir, "EXP-swing.avi");
      Assert.True(File.Exists(exported), shown);
      Assert.Equal("120,160,15/1", Probe(exported, "width,height,r_frame_rate"));

      Mark(pb, 2, 6);
      answer = Export("trimRB");
      Click(player, "ExportToolStripMenuItem");
      Assert.Equal("4", Probe(clip, "nb_frames"));
      Assert.Equal(clip, player.currentVideoFile);

      var files = Directory.GetFiles(dir);
      answer = Export("createRB", button: "CancelButton");
      Click(player, "ExportToolStripMenuItem");
      Assert.Equal(files, Directory.GetFiles(dir));

      Stop(pb);
    }

    [Fact]
    public void ExportPicturesStrobeFrameDoubleAndAllPlayersCombined() {
      string dir = TestFiles.NewFolder();
      string clip = MakeClip(dir, "swing.avi");
      var pb = Start();
      var player = pb.Ucontrols[0];
      Open(player, clip);
      Mark(pb, 0, 4);

      answer = Export("JpgRB", rotation: "Rotate90Left");
      Click(player, "ExportToolStripMenuItem");
      var jpgs = Directory.GetFiles(dir, "swing_IMAGE_*.jpg");
      Assert.Equal(5, jpgs.Length);
      using (var first = Image.FromFile(jpgs[0])) Assert.Equal(new Size(120, 160), first.Size);
      Assert.False(((Form)Get(pb, "cancelForm")).Visible);

      answer = Export("StrobeRB");
      Click(player, "ExportToolStripMenuItem");
      Assert.Equal("5", Probe(Path.Combine(dir, "STROBE-swing.avi"), "nb_frames"));
      Assert.Contains("STROBE;", shown);

      answer = Export("frameDblRB");
      Click(player, "ExportToolStripMenuItem");
      Assert.Contains("IncompleteInstallation;", shown);

      answer = Export("MergedRB");
      Click(player, "ExportToolStripMenuItem");
      Assert.Equal("1280,720", Probe(Path.Combine(dir, "EXP-swing.avi"), "width,height"));
      Assert.True(((MenuStrip)Get(player, "menuStrip1")).Height > 4);

      Stop(pb);
    }
  }
}
