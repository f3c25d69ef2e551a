/*
 * The constructor reads the disk once. Each direct subfolder of rootFolder becomes a group keyed
 * by its full path and titled by its name, and each group holds that folder's files by name.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// Lists the videos kept under the root folder, folder by folder.
    /// </summary>
    public class EasyFileManager : Form
    {
        private ListView FileList;

        public EasyFileManager(string rootFolder, PlayBack masterForm)
        {
            InitializeComponent();
            this.Text = rootFolder;

            // Only one level is read, so files lying directly in rootFolder and anything in deeper
            // subfolders are not listed.
            foreach (string folder in Directory.GetDirectories(rootFolder))
            {
                ListViewGroup group = FileList.Groups.Add(folder, Path.GetFileName(folder));
                foreach (string file in Directory.GetFiles(folder))
                    FileList.Items.Add(new ListViewItem(Path.GetFileName(file), group));
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.FileList = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // FileList
            // 
            this.FileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileList.Name = "FileList";
            this.FileList.TabIndex = 0;
            this.FileList.View = System.Windows.Forms.View.List;
            // 
            // EasyFileManager
            // 
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.FileList);
            this.Name = "EasyFileManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
