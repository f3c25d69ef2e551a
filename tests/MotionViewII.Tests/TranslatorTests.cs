/*
 * Writes a one-entry .resources file and checks the lookup of a held key and an unheld key.
 */
using System.IO;
using System.Resources;
using Xunit;

namespace MotionViewII.Tests {
  public class TranslatorTests {
    [Fact]
    public void HeldKeyGivesItsValueAndUnknownKeyGivesItself() {
      string dir = TestFiles.NewFolder();
      // Disposing the writer writes the file out before init reads it.
      using (var w = new ResourceWriter(Path.Combine(dir, "translate.resources"))) {
        w.AddResource("Play", "Abspielen");
      }
      Assert.True(Translator.Translate.init(dir, "translate"));
      Assert.Equal("Abspielen", Translator.Translate.translate("Play"));
      Assert.Equal("Not held", Translator.Translate.translate("Not held"));
    }
  }
}
