using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace MotionViewII.Tests {
  // Temporary folders, and waiting with the message loop running.
  static class TestFiles {
    public static string NewFolder() {
      string dir = Path.Combine(Path.GetTempPath(), "mv2tests", Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(dir);
      return dir;
    }

    public static void Pump(Func<bool> done, int ms) {
      var clock = Stopwatch.StartNew();
      while (!done() && clock.ElapsedMilliseconds < ms) {
        Application.DoEvents();
        Thread.Sleep(10);
      }
    }
  }
}
