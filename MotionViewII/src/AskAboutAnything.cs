/*
 * The caller sets answer before ShowDialog, and each showing copies it into the box. Both buttons
 * close with DialogResult.OK, so callers must read canceled rather than the dialog result; the
 * close box leaves canceled true.
 */
using System;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// Asks for one line of text. The box starts with answer; OK stores the text in answer, and
    /// Cancel or the close box sets canceled.
    /// </summary>
    public class AskAboutAnything : Form
    {
        public string answer = "";
        public bool canceled = true;
        private TextBox AnswerBox;
        private Button OK;
        private Button Cancel;

        public AskAboutAnything()
        {
            InitializeComponent();
            Cancel.Text = Translate.Cancel;
            this.Shown += new EventHandler(AskAboutAnything_Shown);
        }

        private void AskAboutAnything_Shown(object sender, EventArgs e)
        {
            // This is reset on every showing, not only at construction, so a reused dialog that is
            // closed with the close box doesn't report an earlier OK.
            canceled = true;
            AnswerBox.Text = answer;
            AnswerBox.Focus();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            answer = AnswerBox.Text;
            canceled = false;
            this.DialogResult = DialogResult.OK;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            canceled = true;
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.AnswerBox = new System.Windows.Forms.TextBox();
            this.OK = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // AnswerBox
            // 
            this.AnswerBox.Location = new System.Drawing.Point(12, 12);
            this.AnswerBox.Name = "AnswerBox";
            this.AnswerBox.Size = new System.Drawing.Size(300, 20);
            this.AnswerBox.TabIndex = 0;
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(126, 44);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(90, 30);
            this.OK.TabIndex = 1;
            this.OK.Text = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(222, 44);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(90, 30);
            this.Cancel.TabIndex = 2;
            this.Cancel.Text = "Cancel";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // AskAboutAnything
            // 
            this.AcceptButton = this.OK;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(324, 86);
            this.Controls.Add(this.AnswerBox);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskAboutAnything";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
