/*
 * The caller sets pictureBox1.Image before showing the form. On Shown, the client area is fitted
 * to the image plus the button strip, and the button saves the image as a JPEG through a save
 * dialog.
 */
using System;
using System.Windows.Forms;

namespace PictureForm
{
    /// <summary>
    /// Shows one picture (a frame grabbed from a player) at its own size, and saves it as a JPG.
    /// </summary>
    public class PictureForm : Form
    {
        public PictureBox pictureBox1;
        private Button saveButton;

        public PictureForm()
        {
            InitializeComponent();
            this.Shown += new EventHandler(PictureForm_Shown);
        }

        private void PictureForm_Shown(object sender, EventArgs e)
        {
            // For example, a 640x360 image with a 30-pixel button gives a 640x390 client area, so
            // Zoom shows the picture at 1:1.
            if (pictureBox1.Image != null)
                this.ClientSize = new System.Drawing.Size(pictureBox1.Image.Width, pictureBox1.Image.Height + saveButton.Height);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Without an image, no dialog opens.
            if (pictureBox1.Image == null)
                return;
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.Filter = "JPG|*.jpg";
                saveDialog.FileName = MotionViewII.Translate.Picture + ".jpg";
                if (saveDialog.ShowDialog(this) == DialogResult.OK)
                    pictureBox1.Image.Save(saveDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.saveButton = new System.Windows.Forms.Button();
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
            // saveButton
            // 
            this.saveButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.saveButton.Name = "saveButton";
            this.saveButton.Text = MotionViewII.Translate.SaveAsJPG;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // PictureForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.saveButton);
            this.Name = "PictureForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
