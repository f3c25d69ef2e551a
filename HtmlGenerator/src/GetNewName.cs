using System;
using System.Drawing;
using System.Windows.Forms;

namespace HtmlGenerator
{
    /// <summary>
    /// Asks for the name of the clipboard to save: a new name typed into Students, or an existing
    /// one picked from it. Entry 0 is the "create new" prompt and names nothing. theName is ""
    /// when the user cancels.
    /// </summary>
    public class GetNewName : Form
    {
        public ComboBox Students = new ComboBox();
        public string theName = "";
        private Button okButton = new Button();
        private Button cancelButton = new Button();

        public GetNewName()
        {
            this.Size = new Size(400, 110);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            Students.SetBounds(10, 10, 365, 24);
            okButton.SetBounds(220, 42, 75, 24);
            okButton.Text = "OK";
            okButton.Click += new EventHandler(okButton_Click);
            cancelButton.SetBounds(300, 42, 75, 24);
            cancelButton.Text = "Cancel";
            cancelButton.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { Students, okButton, cancelButton });
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;
            // Closing the window in any other way than OK leaves the name empty.
            this.Shown += (s, e) => { theName = ""; };
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            theName = Students.Text.Trim();

            if (Students.Items.Count > 0 && theName == Students.Items[0].ToString())
                theName = "";

            this.DialogResult = DialogResult.OK;
        }
    }
}
