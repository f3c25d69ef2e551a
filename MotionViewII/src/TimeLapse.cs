using System;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// Time-lapse recording window; PlayBack only creates it.
    /// </summary>
    public class TimeLapse : Form
    {
        public TimeLapse()
        {
            this.Name = "TimeLapse";
            this.Text = "Time Lapse";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
