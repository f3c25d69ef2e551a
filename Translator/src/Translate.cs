using System.IO;
using System.Resources;
using System.Windows.Forms;
namespace Translator {
  /// <summary>
  /// Translate is locator/translator for english strings and their native language equivalents.
  /// </summary>
  public static class Translate {
    static ResourceManager rm;
    /// <summary>
    /// init intializes the Translation Manager.
    /// </summary>
    /// <param name="pathToFiles">path to the files</param>
    /// <param name="baseName">baseName of the Translate SET to use.</param>
    public static bool init(string pathToFiles, string baseName) {
      // Null selects the default resource set type.
      rm = System.Resources.ResourceManager.CreateFileBasedResourceManager(baseName, pathToFiles, null);
      return (rm != null);
    }

    /// <summary>
    /// translate returns the native language equivalent of stringName, or stringName itself if none is found.
    /// </summary>
    public static string translate(string stringName) {
      if (rm == null) {
        // Lazy setup on first call looks for "translate" resources in the executable's folder.
        init(Path.GetDirectoryName(Application.ExecutablePath), "translate");
      }
      // The caret marks text returned while no resource manager exists, so untranslated strings
      // stand out.
      string t = "^" + stringName;
      if (rm != null) {
	try{
	  t = rm.GetString(stringName);
	}catch{
	  // resource not found eh...
	  t = stringName;
	}
	// A missing or empty resource falls back to the original text.
	if (t == "" || t == null) {
	  t = stringName;
	}
      }
      return t;
    }
  }
}  
