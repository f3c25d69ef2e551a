using System;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// Shown during long work; the work runs while it is visible. The Cancel button or the close
    /// box only hides it, so the same form can be shown again for the next job.
    /// </summary>
    public class AskAboutCancel : Form
    {
        private Button Cancel;

        public AskAboutCancel()
        {
            InitializeComponent();
            Cancel.Text = Translate.Cancel;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void AskAboutCancel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user's close is turned into a hide; closing from code or at exit goes ahead.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            this.Hide();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Cancel
            // 
            this.Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cancel.Name = "Cancel";
            this.Cancel.TabIndex = 0;
            this.Cancel.Text = "Cancel";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // AskAboutCancel
            // 
            this.ClientSize = new System.Drawing.Size(134, 58);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AskAboutCancel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AskAboutCancel_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
