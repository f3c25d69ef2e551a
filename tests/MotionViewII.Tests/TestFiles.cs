using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MotionViewII.Tests {
  // Temporary folders and clips, waiting with the message loop running, counting pixels of one colour,
  // reaching the program's private members, and the main window started as a user answers it.
  static class TestFiles {
    public static string NewFolder() {
      string dir = Path.Combine(Path.GetTempPath(), "mv2tests", Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(dir);
      return dir;
    }

    public static string Run(string program, string arguments) {
      var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
      using (Process p = Process.Start(info)) {
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return output.Trim();
      }
    }

    // A test-pattern clip (Motion JPEG, 160x120 at 10 frames a second unless said otherwise).
    public static string MakeClip(string dir, string name, int seconds, string size = "160x120", int fps = 10) {
      string file = Path.Combine(dir, name);
      Run("ffmpeg", "-v error -f lavfi -i testsrc=s=" + size + ":r=" + fps + ":d=" + seconds + " -c:v mjpeg \"" + file + "\"");
      return file;
    }

    public static double Seconds(string file) {
      return double.Parse(Run("ffprobe", "-v error -show_entries format=duration -of csv=p=0 \"" + file + "\""), CultureInfo.InvariantCulture);
    }

    // Runs the message loop (timers, Invoke) until done() holds or ms have passed.
    public static bool Pump(Func<bool> done, int ms) {
      var clock = Stopwatch.StartNew();
      while (!done() && clock.ElapsedMilliseconds < ms) {
        Application.DoEvents();
        Thread.Sleep(10);
      }
      return done();
    }

    // Opens a file in a player and waits until it is open.
    public static void Open(MotionControl.PlayerControl player, string file) {
      player.OpenFile(file);
      Pump(() => player.currentVideoFile == file, 10000);
    }

    // A key message to a grid's cell editor (or the grid), handed on as the message loop does: to
    // PreProcessMessage, then to the window.
    public static void Key(DataGridView grid, int msg, int wParam) {
      Control to = grid.EditingControl ?? grid;
      var m = Message.Create(to.Handle, msg, (IntPtr)wParam, IntPtr.Zero);
      if (!to.PreProcessMessage(ref m)) Call(to, "WndProc", m);
    }

    public static int Count(Bitmap b, Color c) {
      int n = 0;
      for (int x = 0; x < b.Width; x++)
        for (int y = 0; y < b.Height; y++)
          if (b.GetPixel(x, y).ToArgb() == c.ToArgb()) n++;
      return n;
    }

    public const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    public static object Get(object o, string name) { return o.GetType().GetField(name, All).GetValue(o); }
    public static T Get<T>(object o, string name) { return (T)Get(o, name); }
    public static void Set(object o, string name, object value) { o.GetType().GetField(name, All).SetValue(o, value); }
    public static object Call(object o, string name, params object[] args) {
      return o.GetType().GetMethods(All).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);
    }

    // Answers each modal window of the main window as it opens: the test's answer first, else the
    // start-up questions (no activation, the Elite trial); every other message box is noted in
    // shown and answered with messageBoxes.
    public static Func<Form, bool> answer = f => false;
    public static string shown = "";
    static System.Windows.Forms.Timer answerer;

    // Starts the main window with no file to open (the runner's own arguments are none of the
    // program's); before sees it first.
    public static PlayBack StartMainWindow(Action<PlayBack> before = null, DialogResult messageBoxes = DialogResult.No) {
      answer = f => false;
      shown = "";
      answerer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
      answerer.Tick += (s, e) => {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) {
          if (!f.Modal || !f.Visible) continue;
          if (answer(f)) return;
          if (f is AskAboutDemo) { ((AskAboutDemo)f).Elite.Checked = true; f.DialogResult = DialogResult.OK; return; }
          if (f.GetType().Name == "MessageBoxForm") { shown += f.Text + ";"; f.DialogResult = f.Text == "no_license_detected" ? DialogResult.No : messageBoxes; return; }
        }
      };
      var pb = new PlayBack();
      Set(pb, "commandLineArgs", new[] { "MotionViewII.exe" });
      if (before != null) before(pb);
      pb.Show();
      Pump(() => pb.Visible, 20000);
      return pb;
    }

    public static void StopMainWindow(PlayBack pb) {
      answerer.Dispose();
      pb.Dispose();
    }
  }
}
