/*
 * The constructor fills the delay list, then copies the master form's icon and branding colours,
 * so masterForm must be non-null. After ShowDialog, which OK ends with DialogResult.OK, the caller
 * reads the public radio buttons, the delay index and audioTrigger1.
 */
using System;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// Audio trigger settings, holding the trigger control that listens for a loud sound.
    /// PostTriggerTime's index is the number of seconds recording goes on after a trigger;
    /// UseAudioTrigger arms the trigger when recording starts, UseNoTrigger leaves it off.
    /// </summary>
    public class AudioTriggerForm : Form
    {
        public AudioTrigger.AudioTrigger audioTrigger1;
        public ComboBox PostTriggerTime;
        public RadioButton UseAudioTrigger;
        public RadioButton UseNoTrigger;
        private Label PostTriggerLabel;
        private Button OK;

        public AudioTriggerForm(PlayBack masterForm)
        {
            InitializeComponent();
            this.Text = Translate.AudioTrigger;
            UseAudioTrigger.Text = Translate.UseAudioTrigger;
            UseNoTrigger.Text = Translate.UseNoTrigger;
            PostTriggerLabel.Text = Translate.PostTriggerDelay;
            // i runs from 0 to 60 inclusive, giving 61 entries, and entry i reads i followed by
            // the translated word; for example, index 10 shows "10 " plus Translate.Seconds.
            for (int i = 0; i <= 60; i++)
                PostTriggerTime.Items.Add(i.ToString() + " " + Translate.Seconds);
            // An untouched list therefore reports zero seconds, and UseNoTrigger also starts
            // checked.
            PostTriggerTime.SelectedIndex = 0;

            this.Icon = masterForm.Icon;
            ColorScheme colors = new ColorScheme(masterForm.rebrandingFolder);
            colors.InitializeColors(this);
            colors.Dispose();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.audioTrigger1 = new AudioTrigger.AudioTrigger();
            this.UseAudioTrigger = new System.Windows.Forms.RadioButton();
            this.UseNoTrigger = new System.Windows.Forms.RadioButton();
            this.PostTriggerLabel = new System.Windows.Forms.Label();
            this.PostTriggerTime = new System.Windows.Forms.ComboBox();
            this.OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // audioTrigger1
            // 
            this.audioTrigger1.Location = new System.Drawing.Point(12, 12);
            this.audioTrigger1.Name = "audioTrigger1";
            this.audioTrigger1.Size = new System.Drawing.Size(219, 110);
            this.audioTrigger1.TabIndex = 0;
            // 
            // UseAudioTrigger
            // 
            this.UseAudioTrigger.Location = new System.Drawing.Point(12, 130);
            this.UseAudioTrigger.Name = "UseAudioTrigger";
            this.UseAudioTrigger.Size = new System.Drawing.Size(219, 24);
            this.UseAudioTrigger.TabIndex = 1;
            this.UseAudioTrigger.Text = "Use audio trigger";
            // 
            // UseNoTrigger
            // 
            this.UseNoTrigger.Checked = true;
            this.UseNoTrigger.Location = new System.Drawing.Point(12, 156);
            this.UseNoTrigger.Name = "UseNoTrigger";
            this.UseNoTrigger.Size = new System.Drawing.Size(219, 24);
            this.UseNoTrigger.TabIndex = 2;
            this.UseNoTrigger.TabStop = true;
            this.UseNoTrigger.Text = "No trigger";
            // 
            // PostTriggerLabel
            // 
            this.PostTriggerLabel.Location = new System.Drawing.Point(12, 188);
            this.PostTriggerLabel.Name = "PostTriggerLabel";
            this.PostTriggerLabel.Size = new System.Drawing.Size(110, 21);
            this.PostTriggerLabel.Text = "Post trigger delay";
            // 
            // PostTriggerTime
            // 
            this.PostTriggerTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PostTriggerTime.Location = new System.Drawing.Point(128, 186);
            this.PostTriggerTime.Name = "PostTriggerTime";
            this.PostTriggerTime.Size = new System.Drawing.Size(103, 21);
            this.PostTriggerTime.TabIndex = 3;
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(141, 218);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(90, 30);
            this.OK.TabIndex = 4;
            this.OK.Text = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // AudioTriggerForm
            // 
            this.AcceptButton = this.OK;
            this.ClientSize = new System.Drawing.Size(243, 260);
            this.Controls.Add(this.audioTrigger1);
            this.Controls.Add(this.UseAudioTrigger);
            this.Controls.Add(this.UseNoTrigger);
            this.Controls.Add(this.PostTriggerLabel);
            this.Controls.Add(this.PostTriggerTime);
            this.Controls.Add(this.OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AudioTriggerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
