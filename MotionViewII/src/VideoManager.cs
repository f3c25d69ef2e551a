using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MotionViewII
{
    /// <summary>
    /// The video folders under the root folder, with the active folder selected and the active
    /// project named at the bottom.
    /// </summary>
    public class VideoManager : Form
    {
        private TreeView FolderTree;
        private Label ProjectLabel;

        public VideoManager(string rootFolder, PlayBack masterForm)
        {
            InitializeComponent();
            this.Text = Translate.VideoManager;

            TreeNode root = FolderTree.Nodes.Add(rootFolder, rootFolder);
            foreach (string folder in Directory.GetDirectories(rootFolder))
                root.Nodes.Add(folder, Path.GetFileName(folder));
            root.Expand();
        }

        /// <summary>
        /// Selects the folder's node; a folder that is not listed leaves the selection as it was.
        /// </summary>
        public string activeFolder
        {
            set
            {
                TreeNode[] found = FolderTree.Nodes.Find(value, true);
                if (found.Length > 0)
                    FolderTree.SelectedNode = found[0];
            }
        }

        /// <summary>
        /// Names the project folder at the bottom and shows its node in bold; "" means no project.
        /// </summary>
        public string projectFolder
        {
            set
            {
                ProjectLabel.Text = Translate.ActiveProject + ": " + value;
                foreach (TreeNode node in FolderTree.Nodes[0].Nodes)
                    node.NodeFont = node.Name.ToLower().Equals(value.ToLower()) ? new Font(FolderTree.Font, FontStyle.Bold) : null;
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.FolderTree = new System.Windows.Forms.TreeView();
            this.ProjectLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // FolderTree
            // 
            this.FolderTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FolderTree.HideSelection = false;
            this.FolderTree.Name = "FolderTree";
            this.FolderTree.TabIndex = 0;
            // 
            // ProjectLabel
            // 
            this.ProjectLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProjectLabel.Name = "ProjectLabel";
            this.ProjectLabel.Size = new System.Drawing.Size(400, 24);
            // 
            // VideoManager
            // 
            this.ClientSize = new System.Drawing.Size(400, 450);
            this.Controls.Add(this.FolderTree);
            this.Controls.Add(this.ProjectLabel);
            this.Name = "VideoManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
