/*
 * Yes/no dialog: OK and Cancel carry DialogResult values and are the form's accept and cancel
 * buttons, so ShowDialog returns OK or Cancel from a click, Enter or Escape.
 */
using System;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// Asks whether a camera is plugged in, coloured after the branding folder's colour scheme.
    /// </summary>
    public class AskAboutCamera : Form
    {
        private Label QuestionLabel;
        private Button OK;
        private Button Cancel;

        public AskAboutCamera(string rebrandingFolder)
        {
            // Must run first, because it creates the controls whose texts are translated next.
            InitializeComponent();
            this.Text = Translate.SelectCamera;
            QuestionLabel.Text = Translate.AskAboutCamera;
            Cancel.Text = Translate.Cancel;

            ColorScheme colors = new ColorScheme(rebrandingFolder);
            colors.InitializeColors(this);
            colors.Dispose();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.QuestionLabel = new System.Windows.Forms.Label();
            this.OK = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // QuestionLabel
            // 
            this.QuestionLabel.Location = new System.Drawing.Point(12, 9);
            this.QuestionLabel.Name = "QuestionLabel";
            this.QuestionLabel.Size = new System.Drawing.Size(320, 60);
            this.QuestionLabel.Text = "Is your camera connected?";
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(146, 80);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(90, 30);
            this.OK.TabIndex = 0;
            this.OK.Text = "OK";
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(242, 80);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(90, 30);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "Cancel";
            // 
            // AskAboutCamera
            // 
            this.AcceptButton = this.OK;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(344, 122);
            this.Controls.Add(this.QuestionLabel);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskAboutCamera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
