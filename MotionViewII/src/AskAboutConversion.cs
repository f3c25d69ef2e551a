/*
 * All three buttons set DialogResult.OK, which closes the modal dialog, so the caller tells the
 * choices apart by canceled and dontconvert and reads the public check boxes for the options.
 * Escape is not mapped to any button, and Enter presses Convert.
 */
using System;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// Asked before a video is converted for playback: convert (with the options ticked), open it
    /// without converting, or cancel. canceled stays as the caller set it unless a button is used.
    /// </summary>
    public class AskAboutConversion : Form
    {
        /// <summary>
        /// Starts true, so closing by the title-bar box without clicking a button reports a cancel.
        /// </summary>
        public bool canceled = true;
        public bool dontconvert = false;
        public CheckBox Force720p;
        public CheckBox OverrideFPS;
        public CheckBox includeAudio;
        public CheckBox RememberSettingsCB;
        private Button ConvertButton;
        private Button DontConvertButton;
        private Button CancelConvertButton;

        public AskAboutConversion()
        {
            InitializeComponent();
            this.Text = Translate.ConvertToAVI;
            includeAudio.Text = Translate.IncludeAudio;
            RememberSettingsCB.Text = Translate.RememberThisChoice;
            ConvertButton.Text = Translate.ConvertButton;
            DontConvertButton.Text = Translate.OpenWithoutConverting;
            // Force720p and OverrideFPS keep their designer texts; only the other controls are
            // translated.
            CancelConvertButton.Text = Translate.Cancel;
        }

        private void ConvertButton_Click(object sender, EventArgs e)
        {
            canceled = false;
            dontconvert = false;
            this.DialogResult = DialogResult.OK;
        }

        private void DontConvertButton_Click(object sender, EventArgs e)
        {
            canceled = false;
            dontconvert = true;
            this.DialogResult = DialogResult.OK;
        }

        private void CancelConvertButton_Click(object sender, EventArgs e)
        {
            // dontconvert keeps whatever value it had, so canceled must be read first to interpret
            // it.
            canceled = true;
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Force720p = new System.Windows.Forms.CheckBox();
            this.OverrideFPS = new System.Windows.Forms.CheckBox();
            this.includeAudio = new System.Windows.Forms.CheckBox();
            this.RememberSettingsCB = new System.Windows.Forms.CheckBox();
            this.ConvertButton = new System.Windows.Forms.Button();
            this.DontConvertButton = new System.Windows.Forms.Button();
            this.CancelConvertButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Force720p
            // 
            this.Force720p.Location = new System.Drawing.Point(16, 12);
            this.Force720p.Name = "Force720p";
            this.Force720p.Size = new System.Drawing.Size(300, 24);
            this.Force720p.TabIndex = 0;
            this.Force720p.Text = "720p";
            // 
            // OverrideFPS
            // 
            this.OverrideFPS.Location = new System.Drawing.Point(16, 40);
            this.OverrideFPS.Name = "OverrideFPS";
            this.OverrideFPS.Size = new System.Drawing.Size(300, 24);
            this.OverrideFPS.TabIndex = 1;
            this.OverrideFPS.Text = "30 FPS";
            // 
            // includeAudio
            // 
            this.includeAudio.Location = new System.Drawing.Point(16, 68);
            this.includeAudio.Name = "includeAudio";
            this.includeAudio.Size = new System.Drawing.Size(300, 24);
            this.includeAudio.TabIndex = 2;
            this.includeAudio.Text = "Include audio";
            // 
            // RememberSettingsCB
            // 
            this.RememberSettingsCB.Location = new System.Drawing.Point(16, 96);
            this.RememberSettingsCB.Name = "RememberSettingsCB";
            this.RememberSettingsCB.Size = new System.Drawing.Size(300, 24);
            this.RememberSettingsCB.TabIndex = 3;
            this.RememberSettingsCB.Text = "Remember this choice";
            // 
            // ConvertButton
            // 
            this.ConvertButton.Location = new System.Drawing.Point(16, 132);
            this.ConvertButton.Name = "ConvertButton";
            this.ConvertButton.Size = new System.Drawing.Size(110, 30);
            this.ConvertButton.TabIndex = 4;
            this.ConvertButton.Text = "Convert";
            this.ConvertButton.Click += new System.EventHandler(this.ConvertButton_Click);
            // 
            // DontConvertButton
            // 
            this.DontConvertButton.Location = new System.Drawing.Point(132, 132);
            this.DontConvertButton.Name = "DontConvertButton";
            this.DontConvertButton.Size = new System.Drawing.Size(110, 30);
            this.DontConvertButton.TabIndex = 5;
            this.DontConvertButton.Text = "Open without converting";
            this.DontConvertButton.Click += new System.EventHandler(this.DontConvertButton_Click);
            // 
            // CancelConvertButton
            // 
            this.CancelConvertButton.Location = new System.Drawing.Point(248, 132);
            this.CancelConvertButton.Name = "CancelConvertButton";
            this.CancelConvertButton.Size = new System.Drawing.Size(110, 30);
            this.CancelConvertButton.TabIndex = 6;
            this.CancelConvertButton.Text = "Cancel";
            this.CancelConvertButton.Click += new System.EventHandler(this.CancelConvertButton_Click);
            // 
            // AskAboutConversion
            // 
            this.AcceptButton = this.ConvertButton;
            this.ClientSize = new System.Drawing.Size(374, 176);
            this.Controls.Add(this.Force720p);
            this.Controls.Add(this.OverrideFPS);
            this.Controls.Add(this.includeAudio);
            this.Controls.Add(this.RememberSettingsCB);
            this.Controls.Add(this.ConvertButton);
            this.Controls.Add(this.DontConvertButton);
            this.Controls.Add(this.CancelConvertButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskAboutConversion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
