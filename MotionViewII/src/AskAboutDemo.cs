/*
 * The three radio buttons share the form as their container, so at most one can be checked, and
 * none is checked at start. Only OK carries a DialogResult, so ShowDialog returns OK from it or
 * from Enter, and Cancel from the close box.
 */
using System;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// Trial edition picker. PlayBack reads Basic, Advanced and Elite after ShowDialog; with none
    /// checked no edition is chosen.
    /// </summary>
    public class AskAboutDemo : Form
    {
        public RadioButton Basic;
        public RadioButton Advanced;
        public RadioButton Elite;
        private Button OK;

        public AskAboutDemo()
        {
            InitializeComponent();
            this.Text = Translate.EditionSelection;
            Basic.Text = Translate.BasicEdition;
            Advanced.Text = Translate.AdvancedEdition;
            Elite.Text = Translate.EliteEdition;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Basic = new System.Windows.Forms.RadioButton();
            this.Advanced = new System.Windows.Forms.RadioButton();
            this.Elite = new System.Windows.Forms.RadioButton();
            this.OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Basic
            // 
            this.Basic.Location = new System.Drawing.Point(24, 16);
            this.Basic.Name = "Basic";
            this.Basic.Size = new System.Drawing.Size(260, 24);
            this.Basic.TabIndex = 0;
            this.Basic.Text = "Basic Edition";
            // 
            // Advanced
            // 
            this.Advanced.Location = new System.Drawing.Point(24, 44);
            this.Advanced.Name = "Advanced";
            this.Advanced.Size = new System.Drawing.Size(260, 24);
            this.Advanced.TabIndex = 1;
            this.Advanced.Text = "Advanced Edition";
            // 
            // Elite
            // 
            this.Elite.Location = new System.Drawing.Point(24, 72);
            this.Elite.Name = "Elite";
            this.Elite.Size = new System.Drawing.Size(260, 24);
            this.Elite.TabIndex = 2;
            this.Elite.Text = "Elite Edition";
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(194, 108);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(90, 30);
            this.OK.TabIndex = 3;
            this.OK.Text = "OK";
            // 
            // AskAboutDemo
            // 
            this.AcceptButton = this.OK;
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.Basic);
            this.Controls.Add(this.Advanced);
            this.Controls.Add(this.Elite);
            this.Controls.Add(this.OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskAboutDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
