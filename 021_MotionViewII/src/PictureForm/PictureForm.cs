using System;
using System.Windows.Forms;

namespace PictureForm
{
    /// <summary>
    /// Shows one picture (a frame grabbed from a player) at its own size.
    /// </summary>
    public class PictureForm : Form
    {
        public PictureBox pictureBox1;

        public PictureForm()
        {
            InitializeComponent();
            this.Shown += new EventHandler(PictureForm_Shown);
        }

        private void PictureForm_Shown(object sender, EventArgs e)
        {
            if (pictureBox1.Image != null)
                this.ClientSize = pictureBox1.Image.Size;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // PictureForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pictureBox1);
            this.Name = "PictureForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
