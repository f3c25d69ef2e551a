/*
 * Fixed-size dialog centred on its parent, titled with the camera type in upper case; its only
 * button, OK, closes it with an OK result and also answers Enter.
 */
using System;
using System.Windows.Forms;

namespace ueyeParams
{
    /// <summary>
    /// Camera-vendor settings dialog; camType is the vendor's model prefix ("ui" for IDS uEye,
    /// "dfk" for The Imaging Source), shown in the title.
    /// </summary>
    public class Form1 : Form
    {
        private Button OK;

        public Form1()
        {
            InitializeComponent();
        }

        public string camType
        {
            // The value must not be null, since ToUpper is called on it.
            set { this.Text = value.ToUpper(); }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Location = new System.Drawing.Point(202, 120);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(90, 30);
            this.OK.TabIndex = 0;
            this.OK.Text = "OK";
            // 
            // Form1
            // 
            this.AcceptButton = this.OK;
            this.ClientSize = new System.Drawing.Size(304, 162);
            this.Controls.Add(this.OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
