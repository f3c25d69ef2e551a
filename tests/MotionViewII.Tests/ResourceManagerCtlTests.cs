/*
 * Exercises the settings store against a fresh .resx path. Values are saved as text and read back
 * as text, int, bool or a combo-box choice, with a default for missing or unparsable entries.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MotionViewII.Tests {
  public class ResourceManagerCtlTests {
    [Fact]
    public void SettingsSavedIntoANewFileReadBack() {
      var settings = new ResourceManagerCtl.ResourceManagerCtl();
      settings.pathToResxFile = Path.Combine(TestFiles.NewFolder(), "sub", "settings.resx");
      Assert.True(settings.saveSetting("Folder", "/tmp/x"));
      Assert.True(settings.saveSetting("Players", "4"));
      Assert.True(settings.saveSetting("AutoPlay", "True"));
      Assert.True(settings.saveSetting("Camera", "Second Camera"));
      // The same key in lower case: reading "Players" below expects 6, so keys match without
      // regard to case.
      Assert.True(settings.saveSetting("players", "6"));

      Assert.Equal("/tmp/x", settings.readSetting("Folder", ""));
      Assert.Equal(6, settings.readSettingInt("Players", 0));
      Assert.True(settings.readSettingBool("AutoPlay", false));
      var combo = new ComboBox();
      combo.Items.AddRange(new object[] { "First Camera", "Second Camera" });
      // Selects the item whose text equals the stored value, "Second Camera" at index 1.
      settings.readSettingComboBox(combo, "Camera");
      Assert.Equal(1, combo.SelectedIndex);
      Assert.Equal("none", settings.readSetting("Unknown", "none"));
    }

    [Fact]
    public void TextThatIsNoWholeNumberReadsAsTheDefault() {
      var settings = new ResourceManagerCtl.ResourceManagerCtl();
      settings.pathToResxFile = Path.Combine(TestFiles.NewFolder(), "settings.resx");
      // 3000000000 exceeds int.MaxValue (2147483647), so the default 2 is expected.
      settings.saveSetting("Players", "3000000000");
      Assert.Equal(2, settings.readSettingInt("Players", 2));
    }
  }
}
