/*
 * Ten buttons built in a loop fill a flow panel, and each click copies its label into decision.
 * Preset and Cancel clicks both return DialogResult.OK, so decision, not the dialog result,
 * carries the choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// One button per preset slot. decision is the chosen slot's number ("1", "2", ...) or "" when
    /// the dialog is left without a choice; slots with a saved preset are shown in bold.
    /// </summary>
    public class AskAboutPreset : Form
    {
        public string decision = "";
        private Button[] presetButtons;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button Cancel;

        public AskAboutPreset()
        {
            InitializeComponent();
            this.Text = Translate.Presets;
            Cancel.Text = Translate.Cancel;
            this.Shown += new EventHandler(AskAboutPreset_Shown);
        }

        /// <summary>
        /// Lets callers loop over every slot without hard-coding the count.
        /// </summary>
        public int getPresetButtonCount()
        {
            return presetButtons.Length;
        }

        /// <summary>
        /// index is zero-based, so index 2 marks the button labelled "3"; an index outside 0 to 9
        /// makes the array access throw. A new Font is built from the current one with only the
        /// style changed.
        /// </summary>
        public void setPresetExists(int index, bool exists)
        {
            presetButtons[index].Font = new Font(presetButtons[index].Font, exists ? FontStyle.Bold : FontStyle.Regular);
        }

        private void AskAboutPreset_Shown(object sender, EventArgs e)
        {
            // Cleared on every showing, so leaving by the close box or Cancel means no choice.
            decision = "";
        }

        private void presetButton_Click(object sender, EventArgs e)
        {
            decision = ((Button)sender).Text;
            this.DialogResult = DialogResult.OK;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            decision = "";
            // Escape also reaches this handler, since Cancel is the form's CancelButton.
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Cancel = new System.Windows.Forms.Button();
            this.presetButtons = new System.Windows.Forms.Button[10];
            this.SuspendLayout();
            // 
            // presetButtons: slot i is labelled i + 1, the number in its file name Preset_<n>.xml
            // 
            for (int i = 0; i < this.presetButtons.Length; i++)
            {
                this.presetButtons[i] = new System.Windows.Forms.Button();
                this.presetButtons[i].Name = "Preset" + (i + 1).ToString();
                this.presetButtons[i].Size = new System.Drawing.Size(50, 40);
                this.presetButtons[i].TabIndex = i;
                this.presetButtons[i].Text = (i + 1).ToString();
                this.presetButtons[i].Click += new System.EventHandler(this.presetButton_Click);
                this.flowLayoutPanel1.Controls.Add(this.presetButtons[i]);
            }
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(290, 96);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(208, 110);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(90, 30);
            this.Cancel.Text = "Cancel";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // AskAboutPreset
            // 
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(306, 150);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AskAboutPreset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
