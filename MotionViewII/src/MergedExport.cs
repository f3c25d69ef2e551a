using System;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// Off-screen stage for a combined export: PlayBack moves its player panel onto this form,
    /// sizes it and captures it frame by frame, then takes the panel back and disposes the form.
    /// </summary>
    public class MergedExport : Form
    {
        public MergedExport()
        {
            this.Name = "MergedExport";
            this.Text = Translate.MergedExport;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
        }
    }
}
