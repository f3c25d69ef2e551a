/*
 * The caller reads SaveMOV.Checked after ShowDialog; OK carries DialogResult.OK and Enter presses
 * it.
 */
using System;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// Options for saving a recorded lesson (audio/video commentary); SaveMOV also writes a .mov.
    /// </summary>
    public class AskAboutLesson : Form
    {
        public CheckBox SaveMOV;
        private Button OK;

        public AskAboutLesson()
        {
            InitializeComponent();
            // Only the title is translated; the check box keeps its designer text.
            this.Text = Translate.SaveCommentary;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SaveMOV = new System.Windows.Forms.CheckBox();
            this.OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SaveMOV
            // 
            this.SaveMOV.Location = new System.Drawing.Point(16, 16);
            this.SaveMOV.Name = "SaveMOV";
            this.SaveMOV.Size = new System.Drawing.Size(220, 24);
            this.SaveMOV.TabIndex = 0;
            this.SaveMOV.Text = "MOV";
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(146, 50);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(90, 30);
            this.OK.TabIndex = 1;
            this.OK.Text = "OK";
            // 
            // AskAboutLesson
            // 
            this.AcceptButton = this.OK;
            this.ClientSize = new System.Drawing.Size(250, 92);
            this.Controls.Add(this.SaveMOV);
            this.Controls.Add(this.OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskAboutLesson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
