using System;
using System.IO;

namespace MotionViewII.Tests {
  // Temporary folders for the tests.
  static class TestFiles {
    public static string NewFolder() {
      string dir = Path.Combine(Path.GetTempPath(), "mv2tests", Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(dir);
      return dir;
    }
  }
}
