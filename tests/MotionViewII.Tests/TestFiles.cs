using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace MotionViewII.Tests {
  // Temporary folders, waiting with the message loop running, counting pixels of one colour.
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

    public static int Count(Bitmap b, Color c) {
      int n = 0;
      for (int x = 0; x < b.Width; x++)
        for (int y = 0; y < b.Height; y++)
          if (b.GetPixel(x, y).ToArgb() == c.ToArgb()) n++;
      return n;
    }
  }
}
