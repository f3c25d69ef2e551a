/*
 * Builds "clipboards": lists of video files with coach notes, each shown as a VideoSegment in the
 * editor's flow panel, and saves each one as a folder holding copies of the videos, JPEG
 * thumbnails and a generated index.htm page. At load it looks for Dropbox, OneDrive or Google
 * Drive folders under the user profile. The checked storage radio button then sets, through
 * getCloudTop, a root folder whose subfolders are the clipboards listed in the Students combo box.
 * With no cloud folder the user picks folders through a folder dialog instead. Saving runs
 * SaveClipboard_Click, then createNewClipboard, then GenerateWebsite; viewing runs
 * BrowseCurrentClipboard. They share videoSegments, currentClipboardPath and FolderName.Text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace HtmlGenerator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Hosted inside fileExplorerForm, which AddFile_Click shows as a modal dialog; its open
        /// and cancel events set that dialog's result and feed chosen files to addFileToClipboard.
        /// </summary>
        private VideoFileExplorerControl.VideoFileExplorer vfe = new VideoFileExplorerControl.VideoFileExplorer();
        Form fileExplorerForm = new Form();
        Email nemail = new Email();
        /// <summary>
        /// Set by CheckForCloudStorage when the Dropbox folder has a Public subfolder; getCloudTop
        /// uses it to decide whether the Dropbox ID controls are shown.
        /// </summary>
        private bool publicDropboxExists = false;
        /// <summary>
        /// Chooses between cloud mode (clipboards are subfolders of topOfCloudStorage) and local
        /// mode (folders picked by dialog) in createNewClipboard and BrowseCurrentClipboard.
        /// </summary>
        private bool cloudStorageExists = false;
        private string _topOfCloudStorage = "";
        /// <summary>
        /// The setter also writes the value to the status label, so each change of root folder
        /// shows in the status strip; an empty string means local mode.
        /// </summary>
        private string topOfCloudStorage
        {
            get { return _topOfCloudStorage; }
            set { _topOfCloudStorage = value; toolStripStatusLabel1.Text = value; }
        }
        /// <summary>
        /// Folder of the clipboard being saved or viewed. An empty value means none has been
        /// chosen, and in local mode BrowseCurrentClipboard then asks for a folder.
        /// </summary>
        private string currentClipboardPath = "";
        /// <summary>
        /// Its file path is set in Form1_Load, which has to happen before readSetting or
        /// saveSetting is called.
        /// </summary>
        ResourceManagerCtl.ResourceManagerCtl MySettings = new ResourceManagerCtl.ResourceManagerCtl();
        /// <summary>
        /// Holds the same VideoSegment objects as flowLayoutPanel1, in the same order. Entries are
        /// added only in addFileToClipboard and removed in nvs_CloseRequest or Clear_Click, which
        /// keep both collections in step.
        /// </summary>
        private List<VideoSegment> videoSegments = new List<VideoSegment>();
        /// <summary>
        /// Name of the subfolder created under the chosen cloud folder; all cloud clipboards live
        /// inside it, and it is also a segment of the Dropbox public link.
        /// </summary>
        private string topFolderName = "Clipboards";
        public string whatDoWeCallIt = "Coaches Clipboard";
        public string whatDoWeCallItShort = "Clipboard";

        private System.Drawing.Icon ico;
        /// <summary>
        /// Background colour written into the CSS of the generated page's heading and footer.
        /// </summary>
        private string bgcolor = "AliceBlue";

        /// <summary>
        /// One dialog instance reused for every save; createNewClipboard rebuilds its list each
        /// time before showing it.
        /// </summary>
        private GetNewName getNameForm = new GetNewName();
        private string _appName = "";
        /// <summary>
        /// Product name passed to the activation control in testact; when empty the activation
        /// check is skipped.
        /// </summary>
        public string appName { get { return _appName; } set { _appName = value; } }

        /// <summary>
        /// The three service paths are filled by CheckForCloudStorage and read by getCloudTop;
        /// dboxPath gets "\Public" appended when that subfolder exists.
        /// </summary>
        private string dboxPath = "";
        private string googlePath = "";
        private string onedrivePath = "";

        /// <summary>
        /// Only lightweight setup runs here: designer controls, the folder dialog's start path, the
        /// app name and translated captions. Folder probing and list filling wait for Form1_Load.
        /// </summary>
        public Form1()
        {
            this.InitializeComponent();

            // Set the default folder to the user's profile folder
            DirectoryInfo di = new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            string sf = di.FullName;

            this.folderBrowserDialog1.SelectedPath = sf;

            // The executable's name without extension, upper-cased; for example "Tool.exe" gives
            // "TOOL".
            _appName = System.IO.Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath).ToUpper();

            handleTranslation();

            this.Load += new EventHandler(Form1_Load);
        }

        /// <summary>
        /// Asks the activation control for a code for appName. Any result whose length is not 24
        /// counts as not activated, shows a message and returns false. Only SaveClipboard_Click
        /// calls it, so viewing and editing work without activation.
        /// </summary>
        private bool testact()
        {
            if (_appName == "")
                return true;

            string licStatus = "";
            string oemc = axrtactctl1.Code(_appName, ref licStatus);

            if (oemc.Length != 24)
            {
                MessageBox.Show("You must activate this software in order to save your clipboards.", "License not found");
                return false;
            }

            return true;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Starts with the viewer pane hidden so only the editor shows.
            splitContainer1.Panel2Collapsed = true;

            // The icon is optional and is applied only when icon.ico sits beside the executable.
            string j = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()) + "\\icon.ico";

            if (System.IO.File.Exists(j))
            {
                ico = new Icon(j);

                this.Icon = ico;
            }

            // filename with full path
            MySettings.pathToResxFile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\MyClipboardSettings.resx";

            DropBoxID.Text = MySettings.readSetting("DropBoxID", "????????");

            this.FormClosing += new FormClosingEventHandler(Form1_FormClosing);

            // The program's root folder at the root of the drive that holds the Documents folder, for
            // example "C:\VideosForAnalysis". CreateDirectory does nothing if it already exists.
            string vpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Path.GetPathRoot keeps only the drive root of the Documents folder, for example
            // "C:\", so the result is "C:\VideosForAnalysis".
            vpath = Path.GetPathRoot(vpath);
            vpath += "VideosForAnalysis";
            Directory.CreateDirectory(vpath);

            vfe.VEInitialize(vpath, "MotionView8.0"); //They can specify an initial directory, or just accept the default
            this.fileExplorerForm.Controls.Add(vfe);
            vfe.Dock = DockStyle.Fill;
            vfe.CancelRequest += new VideoFileExplorerControl.VideoFileExplorer.CancelRequested(vfe_CancelRequest);
            vfe.FileOpenRequest += new VideoFileExplorerControl.VideoFileExplorer.FileOpenRequested(vfe_FileOpenRequest);
            vfe.MultipleFilesOpenRequest += new VideoFileExplorerControl.VideoFileExplorer.MultipleFilesOpenRequested(vfe_MultipleFilesOpenRequest);
            // Appends ".mp4;" to the explorer's list of extensions, keeping whatever the control
            // already lists.
            vfe.extensionsToHonor += ".mp4;";
            this.fileExplorerForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.fileExplorerForm.Size = new Size(1024, 768);
            this.fileExplorerForm.StartPosition = FormStartPosition.CenterParent;
            // Sorting keeps clipboard names alphabetical; createNewClipboard copies them in this
            // order, so its own list lines up with these indexes.
            this.Students.Sorted = true;

            // CheckForCloudStorage checks a radio button for each service it finds, which already
            // runs the CheckedChanged handlers. getCloudTop is then called directly so the root is
            // set even when only the Local button stays checked.
            CheckForCloudStorage();

            getCloudTop();

            // callback for show clipboards
            this.Students.SelectedIndexChanged += HandleStudents_SelectedIndexChanged;

            refreshStudents();

            Editor_Click(null, null);
        }

        /// <summary>
        /// The explorer reports several chosen files at once. The dialog is closed with OK, playing
        /// segments are paused, and each file goes through addFileToClipboard, which skips
        /// duplicates and missing files.
        /// </summary>
        void  vfe_MultipleFilesOpenRequest(object sender, List<string> theFiles)
        {
 	        fileExplorerForm.DialogResult = DialogResult.OK;

            foreach (VideoSegment v in videoSegments)
            {
                v.playPause(false);
            }

            foreach (string f in theFiles)
            {
                addFileToClipboard(f);
            }
        }

        /// <summary>
        /// Replaces the window title and button captions with translated text. Executables whose
        /// name contains a certain word get a fixed title instead.
        /// </summary>
        private void handleTranslation()
        {
            whatDoWeCallIt = Translator.Translate.translate("CoachesClipboard");
            whatDoWeCallItShort = Translator.Translate.translate("Clipboard");

            Clear.Text = Translator.Translate.translate("Clear");
            AddFile.Text = Translator.Translate.translate("AddFile");
            SaveClipboard.Text = Translator.Translate.translate("SaveClipboard");
            ViewClipboards.Text = Translator.Translate.translate("ViewExistingClipboards");
            PreviewText.Text = Translator.Translate.translate("ClipboardEditor");
            SaveID.Text = Translator.Translate.translate("SaveId");
            useNone.Text = Translator.Translate.translate("Local");
            RefreshButton.Text = Translator.Translate.translate("Refresh");
            ShowEmail.Text = Translator.Translate.translate("Invite");

            if (System.IO.Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath).ToLower().Contains("alnenor"))
            {
                whatDoWeCallIt = "AlneNor Locker";
            }
            this.Text = whatDoWeCallIt;
        }

        /// <summary>
        /// Runs the caller's colour routine over this form and the two secondary forms it owns, the
        /// email dialog and the file explorer window.
        /// </summary>
        public void customizeColor(Action<Form> RecursiveColorSchemeProcessor)
        {
            RecursiveColorSchemeProcessor(this);
            RecursiveColorSchemeProcessor(nemail);
            RecursiveColorSchemeProcessor(this.fileExplorerForm);
        }

        /// <summary>
        /// Switches to the editor pane. It then looks for an existing segment whose path matches
        /// case-insensitively, so "C:\A.MP4" and "c:\a.mp4" count as one. A path that does not
        /// exist on disk adds nothing. An existing match is only scrolled into view; otherwise a
        /// new segment is created, wired for closing and added to both videoSegments and the flow
        /// panel.
        /// </summary>
        public void addFileToClipboard(string pathToFilename)
        {
            Editor_Click(null, null);

            VideoSegment nvs = null;

            foreach (VideoSegment v in videoSegments)
            {
                if (v.videoFile.ToLower().Equals(pathToFilename.ToLower()))
                {
                    nvs = v;
                }
            }

            if (File.Exists(pathToFilename))
            {
                if (nvs == null)
                {
                    nvs = new VideoSegment();
                    nvs.BackColor = PreviewText.BackColor;
                    nvs.videoFile = pathToFilename;
                    nvs.CloseRequest += new VideoSegment.CloseRequested(nvs_CloseRequest);
                    videoSegments.Add(nvs);
                    flowLayoutPanel1.Controls.Add(nvs);
                }
                flowLayoutPanel1.ScrollControlIntoView(nvs);
            }
        }

        /// <summary>
        /// Pauses every segment before the window closes.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach(VideoSegment v in videoSegments)
            {
                v.playPause(false);
            }
        }

        /// <summary>
        /// Rebuilds the clipboard list from the subfolder names of the current root. It remembers
        /// the selected name, selects index 0, then reselects the remembered name
        /// case-insensitively when it still exists. Each SelectedIndex assignment raises
        /// SelectedIndexChanged, which loads that clipboard into the viewer. In local mode (empty
        /// root) the list is left as it is.
        /// </summary>
        private void refreshStudents()
        {
            String currentSelect = "";

            if(Students.SelectedIndex >= 0)
                currentSelect = Students.Items[Students.SelectedIndex].ToString();

            // Blanks the browser first so a page from the previous clipboard is not left showing.
            webBrowser1.Navigate("");

            if(topOfCloudStorage != "")
            {
                Students.Items.Clear();
                DirectoryInfo di = new DirectoryInfo(topOfCloudStorage);
                DirectoryInfo[] dia = di.GetDirectories();

                foreach (DirectoryInfo d in dia)
                {
                    // Names are shown title-cased, so "jane doe" on disk appears as "Jane Doe".
                    // Paths later built from the shown name still reach the folder because Windows
                    // paths ignore case.
                    Students.Items.Add(this.upperCaseFirstLetters(d.Name));
                }

                if (Students.Items.Count > 0)
                {
                    Students.SelectedIndex = 0;

                    for (int i = 0; i < Students.Items.Count; i++)
                    {
                        if (Students.Items[i].ToString().ToLower().Equals(currentSelect.ToLower()))
                            Students.SelectedIndex = i;
                    }
                }
                else
                {
                    Students.SelectedItem = -1;
                    Students.Text = "";
                    FolderName.Text = "";
                    currentClipboardPath = "";
                }
            }
        }

        /// <summary>
        /// Single-file counterpart of vfe_MultipleFilesOpenRequest: closes the dialog, pauses
        /// playback and adds the file.
        /// </summary>
        void vfe_FileOpenRequest(object sender, VideoFileExplorerControl.VideoFileExplorer.FileInfoClass e)
        {
            fileExplorerForm.DialogResult = DialogResult.OK;

            foreach (VideoSegment v in videoSegments)
            {
                v.playPause(false);
            }

            addFileToClipboard(e.filename);
        }

        /// <summary>
        /// Called when a segment asks to close. It is removed from the panel and the list before
        /// being disposed so neither keeps a disposed control.
        /// </summary>
        void nvs_CloseRequest(object sender)
        {
            VideoSegment nvs = (VideoSegment)sender;

            flowLayoutPanel1.Controls.Remove(nvs);
            videoSegments.Remove(nvs);
            nvs.Dispose();
        }

        /// <summary>
        /// Closes the explorer dialog with Cancel; nothing is added.
        /// </summary>
        void vfe_CancelRequest(object sender, EventArgs e)
        {
            fileExplorerForm.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Writes index.htm for the current segments. With localOnly it writes into a "testDbox"
        /// folder under the temp path and opens the page afterwards; otherwise it writes into
        /// currentClipboardPath. With sendFiles, videos are copied and thumbnails saved next to the
        /// page. A clipboard name in FolderName is required; any old index.htm is deleted first.
        /// </summary>
        private void GenerateWebsite(bool localOnly, bool sendHtml, bool sendFiles)
        {
            string dboxPath = "";
            string localPath = "";

            webBrowser1.Navigate("");
            // Processes pending window messages so the blank navigation and repaint happen before
            // the long file work begins.
            Application.DoEvents();

            if (this.FolderName.Text == "")
            {
                MessageBox.Show("Please select a " + whatDoWeCallItShort + " first.");
                return;
            }

            if (localOnly)
            {
                dboxPath = System.IO.Path.GetTempPath() + "testDbox";

                if (!Directory.Exists(dboxPath))
                {
                    Directory.CreateDirectory(dboxPath);
                }
            }
            else
            {
                dboxPath = currentClipboardPath;
            }

            localPath = dboxPath;

            localPath.Replace(" ", "%20");

            if (!Directory.Exists(localPath))
            {
                Directory.CreateDirectory(localPath);
            }

            string fname = localPath + "\\index.htm";

            if (File.Exists(fname))
            {
                File.Delete(fname);
            }

            string httproot = "";

            if (localOnly)
            {
                httproot = "file:\\\\" + dboxPath + "\\";
                httproot += this.FolderName.Text;
            }
            else
            {
                httproot = "http://dl.dropbox.com/u/";
                httproot += this.DropBoxID.Text.Replace(" ", "");
                httproot += "/";
                httproot += this.topFolderName.Replace(" ", "%20");
                httproot += "/";
                httproot += this.FolderName.Text.Replace(" ", "%20");
            }

            TextWriter tw = new StreamWriter(fname);

            tw.WriteLine("<html>");
            tw.WriteLine("<head>");
            tw.WriteLine("<style type=\"text/css\">");
            tw.WriteLine("h1{font-size=14pt;color=black;background-color:" + bgcolor + ";}");
            tw.WriteLine("p.tiny {font-size:8pt;}");
            tw.WriteLine("p.notes {font-size:10pt;font-weight:bold;}");
            tw.WriteLine("p.footer {font-size:10pt;text-align:center;font-weight:bold;color=black;background-color:" + bgcolor + ";}");
            tw.WriteLine("body{font-family:Arial; font-size=10pt; color:black;}");
            tw.WriteLine("</style>");
            tw.WriteLine("</head>");
            tw.WriteLine("<body>");
            tw.WriteLine("<h1>" + this.whatDoWeCallItShort + ": " + this.FolderName.Text + " " + DateTime.Now.ToLongDateString() + " at " + DateTime.Now.ToLongTimeString() + "</h1>");
            tw.WriteLine("<p class=tiny> " + Translator.Translate.translate("ItMayTakeAwhile"));
            tw.WriteLine("<hr>");

            this.toolStripProgressBar1.Value = 0;
            // One step per segment, with each step taken before that segment is processed, so
            // Value reaches Maximum at the end. With no segments the loop is skipped and the page
            // has only its heading.
            this.toolStripProgressBar1.Maximum = videoSegments.Count();

            foreach (VideoSegment v in videoSegments)
            {
                string videoName, thumbnailName;

                toolStripProgressBar1.Value += 1;
                videoName = Path.GetFileName(v.videoFile);
                // The thumbnail sits beside the page and is named from the video; for example
                // "D:\clips\Swing 1.mp4" gives localPath + "\Swing 1.thmb.jpg".
                thumbnailName = localPath + "\\" + Path.GetFileNameWithoutExtension(v.videoFile) + ".thmb.jpg";

                toolStripStatusLabel1.Text = videoName;
                toolStripStatusLabel1.Invalidate();
                Application.DoEvents();

                // Copies only when the source exists and no file of that name is already in the
                // folder. A video saved before is neither re-copied nor re-thumbnailed, and a
                // second video with the same file name from another folder is skipped, so both
                // links point to the first copy.
                if (File.Exists(v.videoFile) && !File.Exists(localPath + "\\" + videoName))
                {
                    if (sendFiles)
                    {
                        v.playPause(false);
                        v.saveJpg(thumbnailName);

                        string sourcePath = v.videoFile;
                        // The notes are read before the thumbnail and copy steps and written back
                        // afterwards, so the page gets the notes the segment held before saving.
                        string old = v.coachesNotes;

                        try
                        {
                            // A failed copy shows the error and continues; the link for that video
                            // is still written.
                            File.Copy(sourcePath, localPath + "\\" + videoName, true);
                        }
                        catch (Exception se)
                        {
                            MessageBox.Show(se.Message, "Exception!");
                        }
                        v.coachesNotes = old;
                    }
                }

                string link = "";
                string vname = videoName;

                // Only web links need spaces as %20; local file links keep the raw name.
                if (!localOnly) // convert white space to %20 in url but not for local path names or file names.
                {
                    vname = videoName.Replace(" ", "%20");
                }

                link += "<hr>" +
                     "<p class=notes>";

                // Web pages show the thumbnail as a clickable image when one was saved, or a text
                // link otherwise, followed by a small plain link. Local pages get only the plain
                // link.
                if (!localOnly)  // make thumbnail visible in same line
                {
                    link += "<a href=\"" + vname + "\">";

                    if (File.Exists(thumbnailName))
                    {
                        link += "<img src=\"" + Path.GetFileName(thumbnailName).Replace(" ", "%20") + "\">" + "</a>"
                           + "<br>" + Translator.Translate.translate("ClickImageToView");
                    }
                    else
                    {
                        link += vname.Replace(" ", "%20") + "</a>"
                           + "<br>" + Translator.Translate.translate("ClickLinkToView");
                    }
                    link += "<p class=tiny>";
                    link += "<a href=\"" + vname + "\">";
                    link += videoName;
                    link += "</a>.";
                }
                else   // do not make thumnail visible
                    link += "<a href=\"" + vname + "\">" + videoName + "</a>.";

                link += Translator.Translate.translate("RightClickToSave") 
                     +  "<p class=notes>";
                // The notes go into the page as written, so any HTML in them is rendered as HTML.
                link += v.coachesNotes;

                tw.WriteLine(link);
                tw.WriteLine("<hr>");
            }

            if (System.IO.Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath).ToLower().Contains("motionview"))
            {
                tw.WriteLine("<p class=footer>Copyright (c) 2012 by SolviVo, Inc. All Rights Reserved.");
            }

            tw.WriteLine("</body>");
            tw.WriteLine("</html>");
            tw.Close();

            if (localOnly)
            {
                System.Diagnostics.Process.Start(fname);
            }
        }

        /// <summary>
        /// Silent form used at start-up: no install prompt when nothing is found.
        /// </summary>
        private bool CheckForCloudStorage()
        {
            return CheckForCloudStorage(true);
        }

        /// <summary>
        /// Probes the profile folder for each service, trying a second folder name for Dropbox and
        /// OneDrive. Each service found has its button enabled and checked. Because checking a
        /// radio button unchecks its siblings, the last one found stays checked: Google Drive if
        /// present, else OneDrive, else Dropbox. Returns whether any service was found.
        /// </summary>
        private bool CheckForCloudStorage(bool silent)
        {
            dboxPath="";
            googlePath="";
            onedrivePath="";

            DirectoryInfo di = new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));

            dboxPath = di.FullName + "\\DropBox";
                 
            if (!Directory.Exists(dboxPath))
                dboxPath = di.FullName + "\\My Documents\\DropBox";

            if (Directory.Exists(dboxPath))
            {
                useDropBox.Enabled = useDropBox.Checked = true;
            }

            onedrivePath = di.FullName + "\\SkyDrive";
                 
            if (!Directory.Exists(onedrivePath))
                onedrivePath = di.FullName + "\\OneDrive";

            if (Directory.Exists(onedrivePath))
            {
                useOneDrive.Enabled = useOneDrive.Checked = true;
            }

            googlePath = di.FullName + "\\Google Drive";
            
            if (Directory.Exists(googlePath))
            {
                useGoogleDrive.Enabled = useGoogleDrive.Checked = true;
            }

            cloudStorageExists = useDropBox.Enabled || useGoogleDrive.Enabled || useOneDrive.Enabled;

            // A Public subfolder makes public links possible, so the Dropbox root moves into it
            // and the ID controls are shown.
            if (useDropBox.Enabled && Directory.Exists(dboxPath + "\\Public"))
            {
                dboxPath = dboxPath + "\\Public";
                publicDropboxExists = true;
                label1.Visible = publicDropboxExists;

                SaveID.Visible = GetIDHelp.Visible = DropBoxID.Visible = true;
            }

            Students.Visible = cloudStorageExists;
            DeleteStudent.Visible = cloudStorageExists;

            // Only non-silent calls offer to open the Dropbox website when no service was found.
            if (!cloudStorageExists && !silent)
            {
                if (MessageBox.Show("You need to install the free DropBox, OneDrive, or Google Drive software before you can use this feature. Would you like to install it now?", "Install Dropbox?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    System.Diagnostics.Process.Start("http://www.dropbox.com");
            }

            return cloudStorageExists;
        }

        /// <summary>
        /// Pauses playback, sizes the explorer like this window and shows it modally; files come
        /// back through the explorer's events.
        /// </summary>
        private void AddFile_Click(object sender, EventArgs e)
        {
            foreach (VideoSegment v in videoSegments)
            {
                v.playPause(false);
            }

            fileExplorerForm.Size = this.Size;
            fileExplorerForm.ShowDialog();
        }

        /// <summary>
        /// Save sequence: activation check, pause playback, choose or create the clipboard folder,
        /// write the page and copy the files, then switch to the viewer and show the result. A
        /// cancel in createNewClipboard stops before anything is written.
        /// </summary>
        private void SaveClipboard_Click(object sender, EventArgs e)
        {
            if (! testact())
                return;

            // Cleared so the path always comes from the createNewClipboard call below, never from
            // an earlier clipboard.
            this.currentClipboardPath = "";

            foreach (VideoSegment v in videoSegments)
            {
                v.playPause(false);
            }

            if (! createNewClipboard())
                return;

            // A wait cursor covers GenerateWebsite, which copies every video file.
            this.Cursor = Cursors.WaitCursor;

            GenerateWebsite(false, true, true);

            this.Cursor = Cursors.Default;

            MessageBox.Show(Translator.Translate.translate("a_new") + " " + whatDoWeCallItShort
                                         + " " + Translator.Translate.translate("new_clipboard_info"),
                            whatDoWeCallItShort + " " + Translator.Translate.translate("has_been_created") + "!",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel2Collapsed = false;
                BrowseCurrentClipboard();
        }

        /// <summary>
        /// Runs on every selection change, including those made in code by refreshStudents and
        /// createNewClipboard. It copies the chosen name into FolderName, retitles the viewer and
        /// loads that clipboard's page.
        /// </summary>
        private void HandleStudents_SelectedIndexChanged(object sender, EventArgs e)
        {
            FolderName.Text = Students.SelectedItem.ToString();
            OnlineLabel.Text = Translator.Translate.translate("InternetView") + " " + whatDoWeCallIt + ": " + FolderName.Text;
            BrowseCurrentClipboard();
        }

        /// <summary>
        /// Splits on single spaces, skips the empty pieces that runs of spaces produce, and
        /// upper-cases the first letter of each word while lowering the rest. For example "jANE
        /// doe" gives "Jane Doe"; an empty input returns "".
        /// </summary>
        string upperCaseFirstLetters(string input)
        {
            string result = "";

            if (input.Length == 0)
                return "";

            string[] text = input.Split(' ');

            foreach (string t in text)
            {
                if (t.Length > 0)
                {
                    if (result.Length > 0)
                        result += " ";

                    result = result + Char.ToUpper(t[0]) + t.Substring(1).ToLower();
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps only spaces and characters that Char.IsLetterOrDigit accepts, which includes
        /// non-Latin letters. For example "O'Neil, Pat!" gives "ONeil Pat".
        /// </summary>
        string cleanString(string input)
        {
            string result = "";

            for (int i = 0; i < input.Length; i++ )
            {
                if (input[i] == ' ' || Char.IsLetterOrDigit(input[i]))
                    result = result + input[i];
            }
            return result;
        }
 
        private void NewStudent_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets currentClipboardPath and FolderName for a save, returning false when the user
        /// cancels. Local mode asks for a folder and confirms replacing an existing index.htm;
        /// other files in that folder stay. Cloud mode asks for a name, which becomes a subfolder
        /// of the root after cleanString and upperCaseFirstLetters, for example "jane o'neil"
        /// becomes "Jane Oneil".
        /// </summary>
        private bool createNewClipboard()
        {
            string localPath = "";
            string clipname = "";

            if (!cloudStorageExists)
            {
                folderBrowserDialog1.Description = "Select a folder to save the " + whatDoWeCallItShort + ". Create a new folder for each " + whatDoWeCallItShort + ".";
                folderBrowserDialog1.ShowNewFolderButton = true;
                if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                    return false;

                localPath = folderBrowserDialog1.SelectedPath;

                if (File.Exists(localPath + "\\index.htm"))
                {
                    string message = Translator.Translate.translate("A") + " " + whatDoWeCallItShort + " " + Translator.Translate.translate("OverwriteClipboard");

                    if (MessageBox.Show(message, Translator.Translate.translate("ReplaceExisting") + " " + whatDoWeCallItShort + ": " + clipname + "?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                        return false;

                    File.Delete(localPath + "\\index.htm");
                }
                // The clipboard name is the chosen folder's last segment, for example
                // "D:\Team\Jane" gives "Jane".
                this.FolderName.Text = Path.GetFileName(localPath);
            }
            else
            {
                this.getNameForm.Students.Items.Clear();
                // The first entry is the "create new" choice, so each existing name sits one index
                // later than in Students; hence the +1 when preselecting the current clipboard.
                this.getNameForm.Students.Items.Add((Translator.Translate.translate("create_new") + " " + whatDoWeCallItShort).ToUpper());

                foreach (string s in Students.Items)
                {
                    this.getNameForm.Students.Items.Add(s);
                }

                if (this.Students.SelectedIndex >= 0)
                    getNameForm.Students.SelectedIndex = Students.SelectedIndex+1;
                else
                    getNameForm.Students.SelectedIndex = 0;

                getNameForm.ShowDialog();

                if (getNameForm.theName == "")
                    return false;

                localPath = topOfCloudStorage;
                localPath = localPath + "\\" + upperCaseFirstLetters(cleanString(getNameForm.theName));
                clipname = Path.GetFileName(localPath);

                // An existing folder with that name is deleted with all its files after
                // confirmation and recreated empty. A new name gets no folder here;
                // GenerateWebsite creates it.
                if (Directory.Exists(localPath))
                {
                    string message = Translator.Translate.translate("A") + " " + whatDoWeCallItShort + " " + Translator.Translate.translate("OverwriteClipboard");

                    if (MessageBox.Show(message, Translator.Translate.translate("ReplaceExisting") + " " + whatDoWeCallItShort + ": " + clipname + "?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                        return false;

                    Directory.Delete(localPath,true);
                    Students.Items.Remove(clipname);
                    Directory.CreateDirectory(localPath);
                }
                // Adding and selecting the name fires HandleStudents_SelectedIndexChanged, which
                // sets FolderName to it. Because the list is sorted the new name appears
                // alphabetically, and the earlier Remove avoids a duplicate entry.
                Students.Items.Add(clipname);
                Students.SelectedItem = clipname;
            }

            currentClipboardPath = localPath;

            return true;
        }

        /// <summary>
        /// Deletes the selected clipboard folder and everything in it after confirmation, then
        /// rebuilds the list. The path uses the shown name, which matches the folder regardless of
        /// case.
        /// </summary>
        private void DeleteStudent_Click(object sender, EventArgs e)
        {
            if (this.Students.SelectedItem == null)
                return;

            if (MessageBox.Show("This will delete all of the files associated with " + Students.SelectedItem + ". Are you sure?", "Delete " + Students.SelectedItem + "?", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            string dpath = topOfCloudStorage + "\\" + Students.SelectedItem;

            if (Directory.Exists(dpath))
            {
                Directory.Delete(dpath, true);
                refreshStudents();
            }
        }

        /// <summary>
        /// Shows the current clipboard's index.htm in the viewer. In cloud mode the folder is the
        /// root plus FolderName, and an empty name does nothing. In local mode the remembered path
        /// is used, or the user is asked for a folder when none is set; cancelling leaves the
        /// viewer blank.
        /// </summary>
        private void BrowseCurrentClipboard()
        {
            webBrowser1.Navigate("");

            string localPath;

            if (cloudStorageExists)
            {
                if (this.FolderName.Text.Length == 0)
                    return;

                localPath = topOfCloudStorage + "\\" + FolderName.Text;
                currentClipboardPath = localPath;
            }
            else
            {
                if (currentClipboardPath == "")
                {
                    folderBrowserDialog1.Description = "Select a folder where you have saved a clipboard.";
                    if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                        return;

                    localPath = folderBrowserDialog1.SelectedPath;
                    currentClipboardPath = localPath;
                }
                else
                {
                    localPath = currentClipboardPath;
                }
            }

            localPath = localPath + "\\index.htm";

            webBrowser1.Navigate(localPath);
        }

        /// <summary>
        /// The Refresh button reloads the current clipboard's page.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            BrowseCurrentClipboard();
        }

        /// <summary>
        /// Acts only when the root path contains both "dropbox" and "public". It writes the
        /// translated instructions to RightClickMe.txt in the root, shows them, and opens the root
        /// folder. File.Delete does not throw when the file is missing, so a first run works.
        /// </summary>
        private void showHowToGetID()
        {
            if (topOfCloudStorage.ToLower().Contains("dropbox") && topOfCloudStorage.ToLower().Contains("public"))
            {
                string path = topOfCloudStorage + "\\RightClickMe.txt";

                File.Delete(path);
                TextWriter tw = new StreamWriter(path);
                string message = Translator.Translate.translate("HowToFindId2") + Environment.NewLine + Environment.NewLine +
                                 Translator.Translate.translate("HowToFindId3") + Environment.NewLine + Environment.NewLine +
                                 Translator.Translate.translate("HowToFindId4");

                tw.WriteLine(message);
                tw.Close();

                System.Windows.Forms.MessageBox.Show(message, Translator.Translate.translate("HowToFindId1"));

                System.Diagnostics.Process.Start(topOfCloudStorage);
            }
        }

        /// <summary>
        /// For a public Dropbox root it builds a mail text linking to the clipboard's page and
        /// opens the email dialog, or shows the ID help when no ID is set. For other roots it
        /// offers to open the folder that holds the clipboard so the user can share it.
        /// </summary>
        private void ShowEmail_Click(object sender, EventArgs e)
        {
            if (topOfCloudStorage == "" && topOfCloudStorage == "")   // cloudStorage must exist.
                return;

            if (topOfCloudStorage.ToLower().Contains("dropbox") && topOfCloudStorage.ToLower().Contains("public"))
            {
                if (this.DropBoxID.Text == "????????" || this.DropBoxID.Text == "")
                {
                    showHowToGetID();
                    return;
                }

                // The link is the public base, the numeric ID, topFolderName and the clipboard
                // name, with spaces as %20; for example ID "123" and "Jane Doe" give
                // ".../u/123/Clipboards/Jane%20Doe/index.htm".
                string httproot = "http://dl.dropbox.com/u/";
                httproot += this.DropBoxID.Text.Replace(" ", "");
                httproot += "/";
                httproot += this.topFolderName.Replace(" ", "%20");
                httproot += "/";
                httproot += this.FolderName.Text.Replace(" ", "%20") + "/";

                nemail.emailText = Translator.Translate.translate("Dear") + " " + FolderName.Text + "," + Environment.NewLine + Environment.NewLine +
                                      Translator.Translate.translate("EmailContent1") + " " + whatDoWeCallItShort + " " +
                                      Translator.Translate.translate("EmailContent2") + Environment.NewLine +
                                      Environment.NewLine + httproot + "index.htm" + Environment.NewLine + Environment.NewLine +
                                      Translator.Translate.translate("EmailContent3");

                nemail.ShowDialog();
            }
            else
            {
                if (! System.IO.Directory.Exists(currentClipboardPath))
                    return;

                if (MessageBox.Show(Translator.Translate.translate("ExplainCloudSharing"), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Opens the parent of the clipboard folder, which in cloud mode is the
                    // Clipboards folder.
                    System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(currentClipboardPath));
                }
            }
        }

        /// <summary>
        /// The confirmation is shown only when saveSetting reports success.
        /// </summary>
        private void SaveID_Click(object sender, EventArgs e)
        {
            if (MySettings.saveSetting("DropBoxID", DropBoxID.Text))
            {
                MessageBox.Show(Translator.Translate.translate("DropboxIdSaved"));
            }
        }

        private void GetIDHelp_Click(object sender, EventArgs e)
        {
            showHowToGetID();
        }

        /// <summary>
        /// Keeps only the digits 0 to 9, so "12a 3" becomes "123". Assigning the filtered text
        /// raises this handler again, but that pass finds only digits and sets the same value,
        /// which ends the repetition.
        /// </summary>
        private void DropBoxID_TextChanged(object sender, EventArgs e)
        {
            string newID = "";

            char[] cn = DropBoxID.Text.ToCharArray();

            foreach (char c in cn)
            {
                if (c >= '0' && c <= '9')
                    newID += c.ToString();
            }

            DropBoxID.Text = newID;
        }

        /// <summary>
        /// Clearing the path makes local mode ask for a folder again. In cloud mode the list is
        /// rebuilt, then the viewer pane is shown and loaded.
        /// </summary>
        private void ViewClipboards_Click(object sender, EventArgs e)
        {
            currentClipboardPath = "";
            refreshStudents();

            splitContainer1.Panel1Collapsed = true;
            splitContainer1.Panel2Collapsed = false;
            BrowseCurrentClipboard();
        }

        /// <summary>
        /// Shows only the editor pane; called from start-up and from addFileToClipboard as well as
        /// by the button.
        /// </summary>
        private void Editor_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = true;
            splitContainer1.Panel1Collapsed = false;
        }

        /// <summary>
        /// Walks from the last index down so removing an item never shifts one still to be visited.
        /// Each segment's file is cleared before it leaves both collections and is disposed.
        /// </summary>
        private void Clear_Click(object sender, EventArgs e)
        {
            for (int i = videoSegments.Count; i > 0; i--)
            {
                VideoSegment nvs = videoSegments[i-1];

                nvs.videoFile = "";

                flowLayoutPanel1.Controls.Remove(nvs);
                videoSegments.Remove(nvs);
                nvs.Dispose();
            }
        }

        /// <summary>
        /// Sets topOfCloudStorage from the checked service: Dropbox, then OneDrive, then Google
        /// Drive are tested in that order. It creates the Clipboards subfolder when missing and
        /// shows the clipboard list. With none checked (Local) the root becomes empty and cloud
        /// mode is switched off. The Dropbox ID controls are hidden first and shown again only for
        /// a public Dropbox.
        /// </summary>
        private string getCloudTop()
        {
            label1.Visible = SaveID.Visible = GetIDHelp.Visible = DropBoxID.Visible = false;

            string rval = "";

            if (this.useDropBox.Checked)
            {
                rval = dboxPath + "\\" + topFolderName;
                label1.Visible = SaveID.Visible = GetIDHelp.Visible = DropBoxID.Visible = publicDropboxExists;

                if (!Directory.Exists(rval))
                {
                    Directory.CreateDirectory(rval);
                }
                topOfCloudStorage = rval;
                cloudStorageExists = true;

                Students.Visible = true;
                DeleteStudent.Visible = true;

                return rval;
            }
            if(this.useOneDrive.Checked)
            {
                rval = onedrivePath + "\\" + topFolderName;
                if (!Directory.Exists(rval))
                {
                    Directory.CreateDirectory(rval);
                }

                topOfCloudStorage = rval;
                cloudStorageExists = true;

                Students.Visible = true;
                DeleteStudent.Visible = true;

                return rval;
            }
            if(this.useGoogleDrive.Checked)
            {
                rval = googlePath + "\\" + topFolderName;
                if (!Directory.Exists(rval))
                {
                    Directory.CreateDirectory(rval);
                }

                topOfCloudStorage = rval;
                cloudStorageExists = true;

                Students.Visible = true;
                DeleteStudent.Visible = true;

                return rval;
            }
            Students.Visible = false;
            DeleteStudent.Visible = false;

            topOfCloudStorage = "";
            cloudStorageExists = false;

            return "";
        }

        /// <summary>
        /// Each switch raises CheckedChanged on both the old and the new button. The guard lets
        /// only the newly checked one re-root and refill the list, so the work runs once per
        /// switch.
        /// </summary>
        private void useDropBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
                return;

            getCloudTop();
            refreshStudents();
        }

        /// <summary>
        /// Handles the OneDrive button the same way as the other storage buttons.
        /// </summary>
        private void useSkyDrive_CheckedChanged(object sender, EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
                return;
            getCloudTop();
            refreshStudents();

        }

        /// <summary>
        /// Handles the Google Drive button the same way as the other storage buttons.
        /// </summary>
        private void useGoogleDrive_CheckedChanged(object sender, EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
                return;

            getCloudTop();
            refreshStudents();
        }

        /// <summary>
        /// Choosing Local clears the root in getCloudTop, and refreshStudents then leaves the list
        /// untouched.
        /// </summary>
        private void useNone_CheckedChanged(object sender, EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
                return;

            getCloudTop();
            refreshStudents();
        }



    }
}
