using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace HtmlGenerator
{
    /// <summary>
    /// One clip of the clipboard: a picture of the clip, which plays and pauses when clicked, the
    /// file name, the coach's notes and an "X" that asks the host to remove the clip. Frames are
    /// decoded by ffmpeg.
    /// </summary>
    public class VideoSegment : UserControl
    {
        public delegate void CloseRequested(object sender);
        public event CloseRequested CloseRequest;

        private PictureBox picture = new PictureBox();
        private Label fileLabel = new Label();
        private TextBox notes = new TextBox();
        private Button closeButton = new Button();
        private string _videoFile = "";
        private Process player = null;
        private DateTime playStarted;
        // Seconds into the clip where the next playback starts.
        private double position = 0;

        public VideoSegment()
        {
            this.Size = new Size(460, 130);
            picture.SetBounds(5, 5, 160, 120);
            picture.BackColor = Color.Black;
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            picture.Click += new EventHandler(picture_Click);
            fileLabel.SetBounds(170, 5, 255, 22);
            closeButton.SetBounds(430, 5, 25, 22);
            closeButton.Text = "X";
            closeButton.Click += new EventHandler(closeButton_Click);
            notes.SetBounds(170, 30, 285, 95);
            notes.Multiline = true;
            notes.ScrollBars = ScrollBars.Vertical;
            this.Controls.AddRange(new Control[] { picture, fileLabel, closeButton, notes });
        }

        /// <summary>
        /// Setting a file stops playback and shows the clip's first frame; "" shows nothing.
        /// </summary>
        public string videoFile
        {
            get { return _videoFile; }
            set
            {
                playPause(false);
                _videoFile = value;
                position = 0;
                fileLabel.Text = Path.GetFileName(value);
                showImage(value == "" ? null : grabFrame(0));
            }
        }

        public string coachesNotes
        {
            get { return notes.Text; }
            set { notes.Text = value; }
        }

        /// <summary>
        /// true plays the clip from where it was paused, false pauses it there.
        /// </summary>
        public void playPause(bool play)
        {
            if (!play)
            {
                if (player != null)
                {
                    position += (DateTime.Now - playStarted).TotalSeconds;
                    try { player.Kill(); } catch (Exception) { }
                    player = null;
                }
                return;
            }

            if (player != null || _videoFile == "")
                return;

            // -re makes ffmpeg hand the frames on at the clip's own rate.
            player = startFfmpeg("-re", position, "");
            playStarted = DateTime.Now;
            Process p = player;
            Thread reader = new Thread(() => readFrames(p));
            reader.IsBackground = true;
            reader.Start();
        }

        /// <summary>
        /// Writes the frame where the clip stands (its first frame unless it was played) as a JPEG
        /// thumbnail.
        /// </summary>
        public void saveJpg(string path)
        {
            Bitmap frame = grabFrame(position);

            if (frame == null)
                return;

            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                frame.Save(fs, ImageFormat.Jpeg);
            }
            frame.Dispose();
        }

        private void picture_Click(object sender, EventArgs e)
        {
            playPause(player == null);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            playPause(false);

            if (CloseRequest != null)
                CloseRequest(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                playPause(false);
            base.Dispose(disposing);
        }

        /// <summary>
        /// ffmpeg decoding the clip from the given second into BMP frames 160 pixels wide on its
        /// standard output.
        /// </summary>
        private Process startFfmpeg(string options, double start, string more)
        {
            ProcessStartInfo psi = new ProcessStartInfo("ffmpeg", options + " -v error -ss " + start.ToString(System.Globalization.CultureInfo.InvariantCulture)
                + " -i \"" + _videoFile + "\" -an -vf scale=160:-2 " + more + " -f image2pipe -vcodec bmp -");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.CreateNoWindow = true;
            Process p = Process.Start(psi);
            p.ErrorDataReceived += (s, e) => { };
            p.BeginErrorReadLine();
            return p;
        }

        private Bitmap grabFrame(double seconds)
        {
            Process p = startFfmpeg("", seconds, "-frames:v 1");
            Bitmap frame = readBmp(p.StandardOutput.BaseStream);
            p.WaitForExit();
            return frame;
        }

        /// <summary>
        /// Reads one BMP file from the stream (its size stands in bytes 2-5); null at the end.
        /// </summary>
        private static Bitmap readBmp(Stream s)
        {
            byte[] head = new byte[6];

            if (!readAll(s, head, 0, 6))
                return null;

            byte[] bmp = new byte[BitConverter.ToInt32(head, 2)];
            Array.Copy(head, bmp, 6);

            if (!readAll(s, bmp, 6, bmp.Length - 6))
                return null;

            return new Bitmap(new MemoryStream(bmp));
        }

        private static bool readAll(Stream s, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = s.Read(buffer, offset, count);

                if (n <= 0)
                    return false;
                offset += n;
                count -= n;
            }
            return true;
        }

        /// <summary>
        /// Shows each frame while the clip plays. At the clip's end the next playback starts from
        /// the beginning again.
        /// </summary>
        private void readFrames(Process p)
        {
            Bitmap frame;

            while ((frame = readBmp(p.StandardOutput.BaseStream)) != null)
            {
                Bitmap shown = frame;

                try
                {
                    this.BeginInvoke(new Action(() => showImage(shown)));
                }
                catch (Exception)
                {
                    return;
                }
            }

            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    if (player == p)
                    {
                        player = null;
                        position = 0;
                    }
                }));
            }
            catch (Exception)
            {
            }
        }

        private void showImage(Bitmap image)
        {
            Image old = picture.Image;

            picture.Image = image;
            if (old != null)
                old.Dispose();
        }
    }
}
