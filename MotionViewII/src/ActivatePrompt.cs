/*
 * Builds a fixed, topmost dialog whose three radio buttons act as one group, so checking one
 * clears the others. Activate starts checked, so pressing OK or Enter without changes chooses
 * activation.
 */
using System;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// Asked when no licence is found: activate a licence code (the default), retry with a USB key,
    /// or run in trial mode. PlayBack reads the choice from the radio buttons after ShowDialog.
    /// </summary>
    public class ActivatePrompt : Form
    {
        public RadioButton Activate;
        public RadioButton UsbKey;
        public RadioButton RunInTrialMode;
        private Label PromptLabel;
        private Button OK;

        public ActivatePrompt()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates the controls; it replaces the
            // designer text with Translate strings.
            this.Text = Translate.no_license_detected;
            PromptLabel.Text = Translate.PromptForActivation;
            RunInTrialMode.Text = Translate.evaluation_mode;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.PromptLabel = new System.Windows.Forms.Label();
            this.Activate = new System.Windows.Forms.RadioButton();
            this.UsbKey = new System.Windows.Forms.RadioButton();
            this.RunInTrialMode = new System.Windows.Forms.RadioButton();
            this.OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // PromptLabel
            // 
            this.PromptLabel.Location = new System.Drawing.Point(12, 9);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(360, 45);
            this.PromptLabel.Text = "No license was found.";
            // 
            // Activate
            // 
            this.Activate.Checked = true;
            this.Activate.Location = new System.Drawing.Point(24, 60);
            this.Activate.Name = "Activate";
            this.Activate.Size = new System.Drawing.Size(340, 24);
            this.Activate.TabIndex = 0;
            this.Activate.TabStop = true;
            this.Activate.Text = "Activate a license";
            // 
            // UsbKey
            // 
            this.UsbKey.Location = new System.Drawing.Point(24, 88);
            this.UsbKey.Name = "UsbKey";
            this.UsbKey.Size = new System.Drawing.Size(340, 24);
            this.UsbKey.TabIndex = 1;
            this.UsbKey.Text = "USB key";
            // 
            // RunInTrialMode
            // 
            this.RunInTrialMode.Location = new System.Drawing.Point(24, 116);
            this.RunInTrialMode.Name = "RunInTrialMode";
            this.RunInTrialMode.Size = new System.Drawing.Size(340, 24);
            this.RunInTrialMode.TabIndex = 2;
            this.RunInTrialMode.Text = "Run in trial mode";
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(282, 150);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(90, 30);
            this.OK.TabIndex = 3;
            this.OK.Text = "OK";
            // 
            // ActivatePrompt
            // 
            this.AcceptButton = this.OK;
            this.ClientSize = new System.Drawing.Size(384, 192);
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.Activate);
            this.Controls.Add(this.UsbKey);
            this.Controls.Add(this.RunInTrialMode);
            this.Controls.Add(this.OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivatePrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
