using System.Windows.Forms;

namespace CaptureControl
{
    /// <summary>
    /// The window a camera slot moves into while its settings are shown (see configCamera).
    /// </summary>
    public class CameraSetup : Form
    {
    }
}
