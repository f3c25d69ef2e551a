using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MotionControl;
using MotionViewII;
using Xunit;

namespace MotionViewII.Tests {
  // The main window's playback jobs: open, play, step, scrub, range, sync, layouts and drawing tools.
  public class PlayBackPlaybackTests {
    static string MakeClip(string dir, string name) {
      string file = Path.Combine(dir, name);
      Process.Start(new ProcessStartInfo("ffmpeg", "-v error -f lavfi -i testsrc=s=160x120:r=10:d=4 -c:v mjpeg \"" + file + "\"") { UseShellExecute = false }).WaitForExit();
      return file;
    }

    static void Pump(Func<bool> done, int ms) {
      var clock = Stopwatch.StartNew();
      while (!done() && clock.ElapsedMilliseconds < ms) {
        Application.DoEvents();
        Thread.Sleep(10);
      }
    }

    const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, All).GetValue(o); }
    static void Set(object o, string name, object value) { o.GetType().GetField(name, All).SetValue(o, value); }
    static void Call(object o, string name, params object[] args) { o.GetType().GetMethod(name, All).Invoke(o, args); }
    static Control[] Mine(Control c) { return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Mine(k))).ToArray(); }
    static void Ev(object o, string handler) { Call(o, handler, null, EventArgs.Empty); }

    // Answers each modal dialog as it opens: the test's answer first, else the start-up questions
    // (no activation, the chosen trial edition); every other message box is noted and closed.
    static Func<Form, bool> answer = f => false;
    static string shown = "";
    static System.Windows.Forms.Timer answerer;

    static PlayBack Start(string edition = "Elite", string commandLineFile = null) {
      answer = f => false;
      shown = "";
      answerer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
      answerer.Tick += (s, e) => {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) {
          if (!f.Modal || !f.Visible) continue;
          if (answer(f)) return;
          if (f is AskAboutDemo) { Get<RadioButton>(f, edition).Checked = true; f.DialogResult = DialogResult.OK; return; }
          if (f.GetType().Name == "MessageBoxForm") { shown += f.Text + ";"; f.DialogResult = DialogResult.No; return; }
        }
      };
      var pb = new PlayBack();
      if (commandLineFile != null) Set(pb, "commandLineArgs", new[] { "MotionViewII.exe", commandLineFile });
      pb.Show();
      Pump(() => pb.Visible, 20000);
      return pb;
    }

    static void Stop(PlayBack pb) {
      answerer.Dispose();
      pb.Dispose();
    }

    static void Open(PlayerControl player, string file) {
      player.OpenFile(file);
      Pump(() => player.currentVideoFile == file, 10000);
    }

    [Fact]
    public void OpenFromTheCommandLineTheOpenRequestAndDragAndDropThenClose() {
      string dir = TestFiles.NewFolder();
      string clip = MakeClip(dir, "swing.avi");
      var pb = Start(commandLineFile: clip);
      Pump(() => pb.Ucontrols[0].currentVideoFile == clip, 10000);
      Assert.Equal(clip, pb.Ucontrols[0].currentVideoFile);
      Assert.Equal(39, Get<TrackBar>(pb, "EndMoment").Value);

      answer = f => {
        if (f.GetType().Name != "DialogForm") return false;
        Mine(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = clip;
        Mine(f).OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
        return true;
      };
      Call(pb.Ucontrols[1], "openToolStripMenuItem1_Click", null, EventArgs.Empty);
      Pump(() => pb.Ucontrols[1].currentVideoFile == clip, 10000);
      Assert.Equal(clip, pb.Ucontrols[1].currentVideoFile);
      Assert.True(Get<CheckBox>(pb, "ShowVid2").Checked);

      var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { clip }), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
      Call(pb.Ucontrols[2], "panel6_DragDrop", null, drop);
      Pump(() => pb.Ucontrols[2].currentVideoFile == clip, 10000);
      Assert.Equal(clip, pb.Ucontrols[2].currentVideoFile);

      Call(pb, "PlayBack_FileCloseRequestedEvent", pb.Ucontrols[2], pb.Ucontrols[2].getFileInfo());
      Assert.Equal("", pb.Ucontrols[2].currentVideoFile);
      Stop(pb);
    }
  }
}
