using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace ThumbList
{
    /// <summary>
    /// The thumbnails of one folder's videos, newest first. Thumbnail pictures are made once per
    /// file version by the converter and kept in ThumbnailFolder. Items can be dragged onto a
    /// player or the trash; the context menu holds the caller's entries plus Refresh.
    /// </summary>
    public class ThumbList : UserControl
    {
        public class ThumbListEventArgs : EventArgs
        {
            public string menuText = "";
            public string folder = "";
            public List<string> files = new List<string>();
        }

        public delegate void MenuEventHandler(object sender, ThumbListEventArgs e);
        public delegate void RefreshEventHandler(object sender, ThumbListEventArgs e);
        public delegate void RefreshRequestedHandler(object sender, ThumbListEventArgs e);

        /// <summary>A caller's menu entry was chosen (or an item double-clicked: the first entry).</summary>
        public event MenuEventHandler MenuEvent;
        /// <summary>The list now shows the folder's files.</summary>
        public event RefreshEventHandler RefreshEvent;
        /// <summary>The user asked for a refresh (menu or F5).</summary>
        public event RefreshRequestedHandler RefreshRequestedEvent;

        /// <summary>Files named after cameras 2 to 8 (CAM2- ... CAM8-) are left out.</summary>
        public bool showCam1Only = true;
        /// <summary>Appended to every item's tool tip.</summary>
        public string toolTipText = "";

        private static readonly string[] videoExtensions = { ".avi", ".mov", ".mp4", ".wmv", ".mts", ".3gp" };
        private string _activeFolder = "";
        private string _thumbnailFolder;
        private int refreshGeneration = 0;

        private Label CaptionLabel;
        private ListView ThumbView;
        private ImageList Thumbnails;
        private ContextMenuStrip ThumbMenu;
        private ToolStripMenuItem RefreshMenuItem;

        public ThumbList(string thumbnailFolder, string caption)
        {
            InitializeComponent();
            _thumbnailFolder = thumbnailFolder;
            CaptionLabel.Text = caption;
            Directory.CreateDirectory(thumbnailFolder);
        }

        public string ActiveFolder
        {
            get { return _activeFolder; }
        }

        public string ThumbnailFolder
        {
            get { return _thumbnailFolder; }
        }

        /// <summary>
        /// A viewer only shows the files; otherwise a file can also be renamed by editing its label.
        /// </summary>
        public bool viewerOnly
        {
            get { return !ThumbView.LabelEdit; }
            set { ThumbView.LabelEdit = !value; }
        }

        public void ProcessTranslation()
        {
            RefreshMenuItem.Text = Translator.Translate.translate("Refresh");
        }

        /// <summary>
        /// Adds a context menu entry above Refresh; choosing it raises MenuEvent with its text.
        /// </summary>
        public void createMenu(string menuText)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(menuText);
            item.Click += new EventHandler(menuItem_Click);
            ThumbMenu.Items.Insert(ThumbMenu.Items.IndexOf(RefreshMenuItem), item);
        }

        /// <summary>
        /// Shows the videos of folder; "" (or a folder that does not exist) empties the list.
        /// </summary>
        public void refreshThumbs(string folder)
        {
            _activeFolder = folder;
            int generation = ++refreshGeneration;
            ThumbView.Items.Clear();
            Thumbnails.Images.Clear();

            ThumbListEventArgs e = new ThumbListEventArgs();
            e.folder = folder;
            if (folder != "" && Directory.Exists(folder))
            {
                e.files = Directory.GetFiles(folder)
                    .Where(f => videoExtensions.Contains(Path.GetExtension(f).ToLower()))
                    .Where(f => !showCam1Only || !Regex.IsMatch(Path.GetFileName(f), "CAM[2-8]-", RegexOptions.IgnoreCase))
                    .OrderByDescending(f => File.GetLastWriteTime(f)).ToList();
            }
            foreach (string file in e.files)
            {
                ListViewItem item = ThumbView.Items.Add(file, Path.GetFileName(file), -1);
                item.ToolTipText = Path.GetFileName(file) + toolTipText;
            }

            // The pictures are made on a worker thread and put in place on this control's thread;
            // a newer refresh makes the older worker's pictures go unused.
            IntPtr forceHandle = this.Handle;
            List<string> files = new List<string>(e.files);
            Thread maker = new Thread(() => makeThumbnails(generation, files));
            maker.IsBackground = true;
            maker.Start();

            if (RefreshEvent != null)
                RefreshEvent(this, e);
        }

        private void makeThumbnails(int generation, List<string> files)
        {
            foreach (string file in files)
            {
                if (generation != refreshGeneration || IsDisposed)
                    return;
                string thumbFile = thumbnailFileName(file);
                if (!File.Exists(thumbFile))
                    runConverter(file, thumbFile);
                if (!File.Exists(thumbFile))
                    continue;
                Image picture;
                try
                {
                    using (FileStream fs = new FileStream(thumbFile, FileMode.Open, FileAccess.Read))
                    {
                        picture = new Bitmap(Image.FromStream(fs));
                    }
                }
                catch (Exception ex) when (ex is ArgumentException || ex is IOException)
                {
                    // still being written, or left empty by a failed conversion: not made yet
                    continue;
                }
                try
                {
                    this.BeginInvoke(new Action(() => showThumbnail(generation, file, picture)));
                }
                catch (InvalidOperationException)
                {
                    // the list was closed while the picture was made
                    return;
                }
            }
        }

        private void showThumbnail(int generation, string file, Image picture)
        {
            if (generation != refreshGeneration || !ThumbView.Items.ContainsKey(file))
                return;
            Thumbnails.Images.Add(file, picture);
            ThumbView.Items[file].ImageKey = file;
        }

        /// <summary>
        /// One picture per file version: the name carries the file's name and a hash of its path
        /// and last write time, so a changed file gets a new picture.
        /// </summary>
        private string thumbnailFileName(string file)
        {
            int hash = (file.ToLower() + File.GetLastWriteTimeUtc(file).Ticks.ToString()).GetHashCode();
            return Path.Combine(_thumbnailFolder, Path.GetFileNameWithoutExtension(file) + "_" + hash.ToString("x8") + ".jpg");
        }

        /// <summary>
        /// Writes the video's first frame, scaled to the thumbnail width, with the program's
        /// converter (vcvt.exe beside it), or ffmpeg where the converter is not installed.
        /// </summary>
        private void runConverter(string file, string thumbFile)
        {
            string converter = Path.Combine(Application.StartupPath, "vcvt.exe");
            if (!File.Exists(converter))
                converter = "ffmpeg";
            ProcessStartInfo psi = new ProcessStartInfo(converter,
                "-y -v error -i \"" + file + "\" -frames:v 1 -vf scale=" + Thumbnails.ImageSize.Width + ":-2 \"" + thumbFile + "\"");
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardError = true;
            try
            {
                using (Process p = Process.Start(psi))
                {
                    p.StandardError.ReadToEnd();
                    p.WaitForExit();
                }
            }
            catch (Exception)
            {
                // Without a converter the item keeps its name and no picture.
            }
        }

        private List<string> selectedFiles()
        {
            return ThumbView.SelectedItems.Cast<ListViewItem>().Select(i => i.Name).ToList();
        }

        private void raiseMenuEvent(string menuText)
        {
            ThumbListEventArgs e = new ThumbListEventArgs();
            e.menuText = menuText;
            e.folder = _activeFolder;
            e.files = selectedFiles();
            if (MenuEvent != null && e.files.Count > 0)
                MenuEvent(this, e);
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            raiseMenuEvent(((ToolStripMenuItem)sender).Text);
        }

        private void RefreshMenuItem_Click(object sender, EventArgs e)
        {
            ThumbListEventArgs args = new ThumbListEventArgs();
            args.folder = _activeFolder;
            if (RefreshRequestedEvent != null)
                RefreshRequestedEvent(this, args);
        }

        private void ThumbView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                RefreshMenuItem_Click(sender, e);
        }

        private void ThumbView_DoubleClick(object sender, EventArgs e)
        {
            if (ThumbMenu.Items.IndexOf(RefreshMenuItem) > 0)
                raiseMenuEvent(ThumbMenu.Items[0].Text);
        }

        private void ThumbView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Dropped as a file list (players and the trash) and as the path text.
            string file = ((ListViewItem)e.Item).Name;
            DataObject data = new DataObject(DataFormats.FileDrop, new string[] { file });
            data.SetText(file);
            ThumbView.DoDragDrop(data, DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void ThumbView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // The new label is the file's new name; the extension stays.
            e.CancelEdit = true;
            if (string.IsNullOrEmpty(e.Label))
                return;
            string file = ThumbView.Items[e.Item].Name;
            string newFile = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(e.Label) + Path.GetExtension(file));
            try
            {
                File.Move(file, newFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Path.GetFileName(file));
                return;
            }
            refreshThumbs(_activeFolder);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.CaptionLabel = new System.Windows.Forms.Label();
            this.ThumbView = new System.Windows.Forms.ListView();
            this.Thumbnails = new System.Windows.Forms.ImageList();
            this.ThumbMenu = new System.Windows.Forms.ContextMenuStrip();
            this.RefreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ThumbMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // CaptionLabel
            // 
            this.CaptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Size = new System.Drawing.Size(160, 18);
            this.CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ThumbView
            // 
            this.ThumbView.ContextMenuStrip = this.ThumbMenu;
            this.ThumbView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ThumbView.LargeImageList = this.Thumbnails;
            this.ThumbView.Name = "ThumbView";
            this.ThumbView.ShowItemToolTips = true;
            this.ThumbView.TabIndex = 0;
            this.ThumbView.View = System.Windows.Forms.View.LargeIcon;
            this.ThumbView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.ThumbView_AfterLabelEdit);
            this.ThumbView.DoubleClick += new System.EventHandler(this.ThumbView_DoubleClick);
            this.ThumbView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ThumbView_ItemDrag);
            this.ThumbView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ThumbView_KeyDown);
            // 
            // Thumbnails
            // 
            this.Thumbnails.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.Thumbnails.ImageSize = new System.Drawing.Size(120, 90);
            // 
            // ThumbMenu
            // 
            this.ThumbMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.RefreshMenuItem });
            this.ThumbMenu.Name = "ThumbMenu";
            // 
            // RefreshMenuItem
            // 
            this.RefreshMenuItem.Name = "RefreshMenuItem";
            this.RefreshMenuItem.Text = "Refresh";
            this.RefreshMenuItem.Click += new System.EventHandler(this.RefreshMenuItem_Click);
            // 
            // ThumbList
            // 
            this.Controls.Add(this.ThumbView);
            this.Controls.Add(this.CaptionLabel);
            this.Name = "ThumbList";
            this.Size = new System.Drawing.Size(160, 400);
            this.ThumbMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
