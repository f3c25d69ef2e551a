/*
 * Declares the PlayBack form's enums and delegates, a TrimForm that cuts a time range from a video
 * file and its audio file into a new file, and static Utilities helpers. TrimFile stores its
 * arguments, checks that both inputs exist, and starts a trim on a hidden MotionCapture2010
 * control. It then blocks in a polling loop until the control's TrimComplete event sets a shared
 * flag, while TrimProgress events update this form's bar and, if one is set, the master form's
 * bar. The Utilities helpers cover wildcard matching, temporary video names, filename cleanup,
 * trigger files named by capture command, and replacing a control's background image.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.IO;

using System.Drawing;
using System.Drawing.Imaging;
using DataCollectorInterface;
using PictureForm;
using CaptureControl;
using MotionCapture2010;
using ThumbList;
using C1.Win.C1Ribbon;

using System.Management;
using AudioTrigger;
using VectorSpace;
using System.Linq;
using System.IO.Compression;

using System.Security.Policy;



namespace MotionViewII
{
    public partial class PlayBack : C1RibbonForm, DataCollectorToPlayer
    {

        public enum LicenseType
        {
            None,
            Home,
            Basic,
            Advanced,
            Elite
        }


        public enum videoSize
        {
            NOT_HD,
            HD_WIDE,  // 1280x720
            HD_TALL,  // 720x1280
            HD_CANTOPEN
        }

        private enum FilmStripType
        {
            film1x4,
            film1x8,
            film2x4,
            none
        }

        
        // this delegate is needed to wrap MCAP_AudioTrigger
        private delegate void processTriggerDelegate(AudioTrigger.AudioTrigger.AudioTriggerInfoClass triggerType);

        // this delegate is needed to wrap somethingHasChanged() from DataCollectorToPlayer interface
        private delegate void somethingHasChanged();

        private enum exportOption
        {
            showDialog,
            mergeAllVideos
        };

    } // end class PlayBack

    public class TrimForm : System.Windows.Forms.Form
    {
        public string src;
        public string dest;
        public string audio;
        public int startMsec;
        public int endMsec;

        /// <summary>
        /// Shared between the TrimComplete handler, which sets it, and the polling loop in
        /// TrimFile, which waits on it; TrimFile resets it before each trim.
        /// </summary>
        private bool trimOver;
        // so we can talk to our master
        public PlayBack masterForm;

        /// <summary>
        /// Declared but never started, given an interval or given a tick handler.
        /// </summary>
        private System.Windows.Forms.Timer trimit = new System.Windows.Forms.Timer();

        public TrimForm()
        {
            // This call is required by the Windows.Form Designer.
            InitializeComponent();

            // translate what we can
            CancelButton.Text = Translate.Cancel;

            // get ahold of ffdshow video codec so we can feed out pure video for 
            // photo flash stuff
            int i = 0;
            string lookFor = "ffdshow video codec";
            // i follows the position in MCAP_CodecList, so the index of the first matching entry
            // is what both compression setters get; if nothing matches, compression is left
            // unchanged.
            foreach (string stuff in axMotionCapture1.MCAP_CodecList)
            {
                // An index of 0 means the entry starts with the codec name, ignoring case, so
                // entries that only contain the name later on are skipped.
                if (stuff.IndexOf(lookFor, 0, stuff.Length, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    axMotionCapture1.MCAP_SetCameraCompression(i);
                    axMotionCapture1.MCAP_SetCompression(i);
                    break;
                }
                i += 1;
            }

            // attach event to dll callback
            axMotionCapture1.TrimProgress += 
                new MotionCapture2010.MotionCapture2010.TrimProgressEvent(axMotionCapture1_TrimProgress);
            // Both handlers must be attached before any TrimFile call, because the wait loop in
            // TrimFile only ends when TrimComplete fires.
            axMotionCapture1.TrimComplete += 
                new MotionCapture2010.MotionCapture2010.TrimCompleteEvent(axMotionCapture1_TrimComplete);
        }

        /// <summary>
        /// Blocks the calling thread until the trim finishes, and hides the form whether it
        /// succeeds or throws.
        /// </summary>
        public void TrimFile(string srcVideo, string srcAudio, string dest, int startMsec, int endMsec)
        {
            src = srcVideo;
            audio = srcAudio;
            this.dest = dest;
            this.startMsec = startMsec;
            this.endMsec = endMsec;

            try
            {
                if (!File.Exists(src))
                    throw new FileNotFoundException("Source video not found.", src);
                // A missing audio file is fatal as well, so a trim always needs both a video input
                // and an audio input.
                if (!File.Exists(audio))
                    throw new FileNotFoundException("Source audio not found.", audio);

                // delete destination file if necessary
                File.Delete(dest);

                // Reset before starting, so that a completion left over from an earlier trim
                // cannot end this wait early.
                trimOver = false;

                // get the whole show on the road
                if (axMotionCapture1.InvokeRequired)
                {
                    // do this on the axMotionCapture's heap if we have to
                    axMotionCapture1.MCAP_TrimFile(src, audio, dest, startMsec, endMsec);
                }
                else
                {
                    // no cross-threading gotcha's
                    axMotionCapture1.MCAP_TrimFile(src, audio, dest, startMsec, endMsec);
                }
                // Polls every 250 ms; the loop exits only after axMotionCapture1_TrimComplete sets
                // trimOver.
                while (!trimOver)
                {
                    Thread.Sleep(250);
                }
            }
            catch (Exception)
            {
                this.Hide();
                // The form is hidden first, then the original exception is rethrown, so the caller
                // sees the missing-file or delete error itself.
                throw;
            }

            // take ourselves away
            this.Hide();
        }

        void axMotionCapture1_TrimComplete(object sender, EventArgs e)
        {
            trimOver = true;
        }


        void axMotionCapture1_TrimProgress(object sender, EventArgs e)
        {
            // ProgressBar.Value throws unless the value is between Minimum and Maximum, here the
            // default 0 to 100, so MCAP_TrimProgress must stay in that range.
            progressBar1.Value = axMotionCapture1.MCAP_TrimProgress;

            // masterForm is optional; when it is null, progress is shown only on this form's own
            // bar.
            if (masterForm != null)
                masterForm.updateProgressBar(axMotionCapture1.MCAP_TrimProgress);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Sets the control's cancel flag; TrimFile keeps waiting until TrimComplete fires.
            axMotionCapture1.MCAP_CancelTrim = true;
        }




        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button CancelButton;
        /// <summary>
        /// A hidden (Visible = false) capture control that does the actual trimming and raises the
        /// progress and completion events.
        /// </summary>
        private MotionCapture2010.MotionCapture2010 axMotionCapture1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.CancelButton = new System.Windows.Forms.Button();
            this.axMotionCapture1 = new MotionCapture2010.MotionCapture2010();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(120, 64);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(140, 39);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 2;
            this.progressBar1.Visible = false;
            // 
            // CancelButton
            // 
            this.CancelButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CancelButton.Location = new System.Drawing.Point(0, 0);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(134, 58);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // axMotionCapture1
            // 
            this.axMotionCapture1.Location = new System.Drawing.Point(0,0);
            this.axMotionCapture1.MCAP_FlipVideo = false;
            this.axMotionCapture1.Name = "axMotionCapture1";
            this.axMotionCapture1.Size = new System.Drawing.Size(43, 58);
            this.axMotionCapture1.TabIndex = 4;
            this.axMotionCapture1.Visible = false;
            // 
            // TrimForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(134, 58);
            this.Controls.Add(this.axMotionCapture1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.CancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TrimForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            
        }

        #endregion
    }

    public static class Utilities
    {
        public static string rebrandingFolder;

        public enum captureCommand {
            StartRecording,
            StartTimeLapsedRecording,
            PauseRecording,
            EndRecording
         }

        /// <summary>
        /// Turns a wildcard pattern into an anchored, case-insensitive regex after escaping it. For
        /// example "*.avi" becomes "^.*\.avi$", which matches "Clip.AVI", and "?" matches exactly
        /// one character.
        /// </summary>
        public static bool Like(this string str, string wildcard)
        {
            return new System.Text.RegularExpressions.Regex(
                "^" + System.Text.RegularExpressions.Regex.Escape(wildcard).Replace("\\*", ".*").Replace("\\?", ".")
                + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline).IsMatch(str);
        }

        /// <summary>
        /// GetTempFileName creates an empty .tmp file, which is deleted, and then ".avi" is
        /// appended, giving a name like "tmpXXXX.tmp.avi". Any file already at that name is deleted
        /// too, so the path is returned with no file there.
        /// </summary>
        public static string getTempVideoFilename()
        {
            string newFileName = Path.GetTempFileName();
            File.Delete(newFileName);
            // need the extension to work around premiere workflow
            newFileName += ".avi";
            File.Delete(newFileName);
            return newFileName;
        }

        public static string sanitizeFilename(string filename)
        {
            filename = filename.Replace(' ', '_');
            // Splitting on every invalid character and joining with "_" replaces each one with an
            // underscore, so "my clip?.avi" becomes "my_clip_.avi" (with '?' invalid on Windows).
            return string.Join("_", filename.Split(Path.GetInvalidFileNameChars()));
        }

        public static void triggerRecording(captureCommand cmd)
        {            
            // GetTempPath ends with a separator, so this gives a ShotTrigger folder directly under
            // the temp directory; each Fname supplies its own leading backslash.
            string pathToTriggers = Path.GetTempPath() + "ShotTrigger";

            string Fname;

            switch(cmd)
            {
                case captureCommand.StartRecording:
                    Fname = "\\record.txt";
                    break;

                case captureCommand.StartTimeLapsedRecording:
                    Fname = "\\recordandretain.txt";
                    break;

                case captureCommand.PauseRecording:
                    Fname = "\\pauserecord.txt";
                    break;

                case captureCommand.EndRecording:
                    Fname = "\\stopnow.txt";
                    break;

                // A value outside the four commands returns without creating the folder or writing
                // any file.
                default:
                    return;
            }

            if (!Directory.Exists(pathToTriggers))
                Directory.CreateDirectory(pathToTriggers);

            if (Directory.Exists(pathToTriggers))
            {
                byte[] buffer = new byte[3] { 97, 98, 99 };
                // The old file is deleted before the write, so each call leaves a freshly written
                // three-byte file whose name stands for the command.
                File.Delete(pathToTriggers + Fname);
                File.WriteAllBytes(
                    pathToTriggers + Fname,
                    buffer);
            }
        }
   
        /// <summary>
        /// Looks for the image first as given, then inside rebrandingFolder; if neither exists, it
        /// only clears the background image and changes nothing else.
        /// </summary>
        public static void rebrandBackgroundImage(System.Windows.Forms.Control control, string BackgroundImageFileName, ImageLayout layout, bool clearText, Color bgColor)
        {

            // BackgroundImageFileName is an absolute path
             string imageFilename = BackgroundImageFileName;

            // or it's a file in our rebranding folder
            if (!File.Exists(imageFilename))
                imageFilename = rebrandingFolder + @"\" + BackgroundImageFileName;


            if (File.Exists(imageFilename))
            {

                // clearText is applied only when an image was found, so a control without an image
                // keeps its label.
                if (clearText)
                    control.Text = "";

                // the flat style allows us to control the button presentation
                if (control is System.Windows.Forms.Button)
                {
                    ((Button)control).FlatStyle = FlatStyle.Flat;
                    ((Button)control).FlatAppearance.BorderSize = 0;
                }
                else if (control is System.Windows.Forms.CheckBox)
                {
                    ((CheckBox)control).FlatStyle = FlatStyle.Flat;
                    ((CheckBox)control).FlatAppearance.BorderSize = 0;
                    ((CheckBox)control).Appearance = Appearance.Button;
                }
                else if (control is System.Windows.Forms.RadioButton)
                {
                    ((RadioButton)control).FlatStyle = FlatStyle.Flat;
                    ((RadioButton)control).FlatAppearance.BorderSize = 0;
                    ((RadioButton)control).ForeColor = bgColor;
                }

                // tried using LoadImage object, but that only worked for .BMP files
                FileStream fs = new FileStream(imageFilename, FileMode.Open, FileAccess.Read);
                // Copying into a new Bitmap lets the stream be closed safely, since an Image from
                // Image.FromStream needs its stream open for as long as it lives.
                Image img;
                using (Image streamImg = Image.FromStream(fs))
                    img = new Bitmap(streamImg);
                fs.Close();
                control.BackgroundImage = img;
                control.BackgroundImageLayout = layout;
                // For radio buttons, bgColor was also set as the text colour above, so text and
                // background end up the same colour.
                control.BackColor = bgColor;

            }
            else
            {
                // Only the image is removed; text, flat style and colours stay as the designer set
                // them.
                control.BackgroundImage = null;
                // leave the foreground color just as it was defined in the designer
            }

        }
    }
}
