using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace HtmlGenerator
{
    /// <summary>
    /// Shows the invitation so that the user can change it and send it: "Send" opens a new
    /// message with the text in the user's e-mail program.
    /// </summary>
    public class Email : Form
    {
        private TextBox message = new TextBox();
        private Button sendButton = new Button();

        public Email()
        {
            Panel bottom = new Panel();

            this.Text = Translator.Translate.translate("Invite");
            this.Size = new Size(600, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            message.Multiline = true;
            message.ScrollBars = ScrollBars.Vertical;
            message.Dock = DockStyle.Fill;
            bottom.Height = 30;
            bottom.Dock = DockStyle.Bottom;
            sendButton.Text = "Send";
            sendButton.Dock = DockStyle.Right;
            sendButton.Click += new EventHandler(sendButton_Click);
            bottom.Controls.Add(sendButton);
            this.Controls.Add(message);
            this.Controls.Add(bottom);
        }

        public string emailText
        {
            get { return message.Text; }
            set { message.Text = value; }
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            Process.Start("mailto:?body=" + Uri.EscapeDataString(message.Text));
            this.Close();
        }
    }
}
