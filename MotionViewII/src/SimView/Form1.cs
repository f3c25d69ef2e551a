using System;
using System.Windows.Forms;

namespace SimView
{
    /// <summary>
    /// Time-shift (delayed replay) settings for a camera: the camera to use and whether its video
    /// is flipped. args carries the caller's language; the dialog shows no translated text.
    /// </summary>
    public class Form1 : Form
    {
        public CheckBox FlipVideo;
        private Label CameraLabel;
        private int _preferredCameraIndex = -1;

        public Form1(string[] args)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index of the camera in the device list, -1 for none.
        /// </summary>
        public int preferredCameraIndex
        {
            get { return _preferredCameraIndex; }
            set
            {
                _preferredCameraIndex = value;
                CameraLabel.Text = "Camera " + (value + 1).ToString();
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.CameraLabel = new System.Windows.Forms.Label();
            this.FlipVideo = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // CameraLabel
            // 
            this.CameraLabel.Location = new System.Drawing.Point(12, 12);
            this.CameraLabel.Name = "CameraLabel";
            this.CameraLabel.Size = new System.Drawing.Size(200, 20);
            // 
            // FlipVideo
            // 
            this.FlipVideo.Location = new System.Drawing.Point(12, 38);
            this.FlipVideo.Name = "FlipVideo";
            this.FlipVideo.Size = new System.Drawing.Size(200, 24);
            this.FlipVideo.TabIndex = 0;
            this.FlipVideo.Text = "Flip video";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.CameraLabel);
            this.Controls.Add(this.FlipVideo);
            this.Name = "Form1";
            this.Text = "Time Shift";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
