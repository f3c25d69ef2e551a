using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// Borderless start-up picture shown while PlayBack builds its window; PlayBack hides it once
    /// the main window is shown.
    /// </summary>
    public class Splash : Form
    {
        private PictureBox pictureBox1;

        public Splash(string imagePath)
        {
            InitializeComponent();

            // The picture is read through a stream so the file is not kept locked, and the window
            // takes the picture's size.
            using (FileStream fs = new FileStream(imagePath, FileMode.Open, FileAccess.Read))
            {
                pictureBox1.Image = new Bitmap(Image.FromStream(fs));
            }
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
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabStop = false;
            // 
            // Splash
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
