using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VideoFileExplorerControl
{
    /// <summary>
    /// Lets the user pick video files: it lists the subfolders of the current folder and the files
    /// whose extension is in extensionsToHonor. A folder opens on double-click, "Up" goes to the
    /// parent. Open hands the selected files to the host: one through FileOpenRequest, several
    /// through MultipleFilesOpenRequest.
    /// </summary>
    public class VideoFileExplorer : UserControl
    {
        public class FileInfoClass
        {
            public string filename;
        }

        public delegate void CancelRequested(object sender, EventArgs e);
        public delegate void FileOpenRequested(object sender, FileInfoClass e);
        public delegate void MultipleFilesOpenRequested(object sender, List<string> theFiles);
        public event CancelRequested CancelRequest;
        public event FileOpenRequested FileOpenRequest;
        public event MultipleFilesOpenRequested MultipleFilesOpenRequest;

        private TextBox folderBox = new TextBox();
        private ListBox files = new ListBox();
        private Button upButton = new Button();
        private Button openButton = new Button();
        private Button cancelButton = new Button();
        private string currentFolder = "";
        private string _extensionsToHonor = ".avi;.wmv;.mpg;.mpeg;.mov;";

        public VideoFileExplorer()
        {
            Panel top = new Panel();
            Panel bottom = new Panel();

            top.Height = bottom.Height = 30;
            top.Dock = DockStyle.Top;
            bottom.Dock = DockStyle.Bottom;
            upButton.Text = "Up";
            upButton.Dock = DockStyle.Left;
            upButton.Click += (s, e) => { if (Directory.GetParent(currentFolder) != null) showFolder(Directory.GetParent(currentFolder).FullName); };
            folderBox.Dock = DockStyle.Fill;
            folderBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && Directory.Exists(folderBox.Text)) showFolder(folderBox.Text); };
            top.Controls.Add(folderBox);
            top.Controls.Add(upButton);
            files.Dock = DockStyle.Fill;
            files.SelectionMode = SelectionMode.MultiExtended;
            files.Format += (s, e) => { e.Value = e.ListItem is DirectoryInfo ? "[" + ((DirectoryInfo)e.ListItem).Name + "]" : ((FileInfo)e.ListItem).Name; };
            files.DoubleClick += (s, e) => openSelection();
            openButton.Text = "Open";
            openButton.Dock = DockStyle.Right;
            openButton.Click += (s, e) => openSelection();
            cancelButton.Text = "Cancel";
            cancelButton.Dock = DockStyle.Right;
            cancelButton.Click += (s, e) => { if (CancelRequest != null) CancelRequest(this, EventArgs.Empty); };
            bottom.Controls.Add(openButton);
            bottom.Controls.Add(cancelButton);
            this.Controls.Add(files);
            this.Controls.Add(top);
            this.Controls.Add(bottom);
        }

        /// <summary>
        /// Semicolon-separated extensions, for example ".avi;.mov;", compared ignoring case.
        /// </summary>
        public string extensionsToHonor
        {
            get { return _extensionsToHonor; }
            set { _extensionsToHonor = value; if (currentFolder != "") showFolder(currentFolder); }
        }

        /// <summary>
        /// Starts in initialFolder, or in the user's video folder when it is "" or missing. appKey
        /// names the application that hosts the explorer; the explorer keeps nothing under it.
        /// </summary>
        public void VEInitialize(string initialFolder, string appKey)
        {
            if (initialFolder == "" || !Directory.Exists(initialFolder))
                initialFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);

            showFolder(initialFolder);
        }

        private void showFolder(string folder)
        {
            string[] extensions = _extensionsToHonor.ToLower().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            DirectoryInfo di = new DirectoryInfo(folder);

            currentFolder = di.FullName;
            folderBox.Text = currentFolder;
            files.Items.Clear();

            try
            {
                files.Items.AddRange(di.GetDirectories().OrderBy(d => d.Name).ToArray());
                files.Items.AddRange(di.GetFiles().Where(f => extensions.Contains(f.Extension.ToLower())).OrderBy(f => f.Name).ToArray());
            }
            catch (Exception)
            {
                // An unreadable folder is shown empty.
            }
        }

        /// <summary>
        /// A single selected folder is opened; otherwise the selected files go to the host.
        /// </summary>
        private void openSelection()
        {
            if (files.SelectedItems.Count == 1 && files.SelectedItem is DirectoryInfo)
            {
                showFolder(((DirectoryInfo)files.SelectedItem).FullName);
                return;
            }

            List<string> theFiles = files.SelectedItems.OfType<FileInfo>().Select(f => f.FullName).ToList();

            if (theFiles.Count == 1 && FileOpenRequest != null)
            {
                FileInfoClass fi = new FileInfoClass();
                fi.filename = theFiles[0];
                FileOpenRequest(this, fi);
            }
            else if (theFiles.Count > 1 && MultipleFilesOpenRequest != null)
            {
                MultipleFilesOpenRequest(this, theFiles);
            }
        }
    }
}
