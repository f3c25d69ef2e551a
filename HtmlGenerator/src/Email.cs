using System;
using System.Drawing;
using System.Windows.Forms;

namespace HtmlGenerator
{
    /// <summary>
    /// Shows the invitation text so that the user can change and copy it.
    /// </summary>
    public class Email : Form
    {
        private TextBox message = new TextBox();

        public Email()
        {
            this.Text = Translator.Translate.translate("Invite");
            this.Size = new Size(600, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            message.Multiline = true;
            message.ScrollBars = ScrollBars.Vertical;
            message.Dock = DockStyle.Fill;
            this.Controls.Add(message);
        }

        public string emailText
        {
            get { return message.Text; }
            set { message.Text = value; }
        }
    }
}
