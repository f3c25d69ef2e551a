namespace HtmlGenerator
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.FolderName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DropBoxID = new System.Windows.Forms.TextBox();
            this.Students = new System.Windows.Forms.ComboBox();
            this.DeleteStudent = new System.Windows.Forms.Button();
            this.EditPanel = new System.Windows.Forms.Panel();
            this.axrtactctl1 = new Axrtact.Axrtactctl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.PreviewText = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ViewClipboards = new System.Windows.Forms.Button();
            this.SaveClipboard = new System.Windows.Forms.Button();
            this.GetIDHelp = new System.Windows.Forms.Button();
            this.SaveID = new System.Windows.Forms.Button();
            this.AddFile = new System.Windows.Forms.Button();
            this.Clear = new System.Windows.Forms.Button();
            this.webPanel = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.OnlineLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Editor = new System.Windows.Forms.Button();
            this.ShowEmail = new System.Windows.Forms.Button();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel3 = new System.Windows.Forms.Panel();
            this.useFTPServer = new System.Windows.Forms.RadioButton();
            this.useNone = new System.Windows.Forms.RadioButton();
            this.useGoogleDrive = new System.Windows.Forms.RadioButton();
            this.useOneDrive = new System.Windows.Forms.RadioButton();
            this.useDropBox = new System.Windows.Forms.RadioButton();
            this.EditPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axrtactctl1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.webPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // FolderName
            // 
            this.FolderName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FolderName.Location = new System.Drawing.Point(3, 3);
            this.FolderName.Name = "FolderName";
            this.FolderName.Size = new System.Drawing.Size(98, 22);
            this.FolderName.TabIndex = 4;
            this.FolderName.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(200, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 30);
            this.label1.TabIndex = 3;
            this.label1.Text = "Dropbox ID:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DropBoxID
            // 
            this.DropBoxID.Dock = System.Windows.Forms.DockStyle.Right;
            this.DropBoxID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DropBoxID.Location = new System.Drawing.Point(289, 0);
            this.DropBoxID.Name = "DropBoxID";
            this.DropBoxID.Size = new System.Drawing.Size(94, 29);
            this.DropBoxID.TabIndex = 2;
            this.DropBoxID.Text = "????????";
            this.DropBoxID.TextChanged += new System.EventHandler(this.DropBoxID_TextChanged);
            // 
            // Students
            // 
            this.Students.Dock = System.Windows.Forms.DockStyle.Right;
            this.Students.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Students.FormattingEnabled = true;
            this.Students.Location = new System.Drawing.Point(278, 0);
            this.Students.Name = "Students";
            this.Students.Size = new System.Drawing.Size(358, 32);
            this.Students.TabIndex = 18;
            // 
            // DeleteStudent
            // 
            this.DeleteStudent.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteStudent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeleteStudent.Location = new System.Drawing.Point(240, 0);
            this.DeleteStudent.Name = "DeleteStudent";
            this.DeleteStudent.Size = new System.Drawing.Size(38, 30);
            this.DeleteStudent.TabIndex = 19;
            this.DeleteStudent.Text = "X";
            this.DeleteStudent.UseVisualStyleBackColor = true;
            this.DeleteStudent.Click += new System.EventHandler(this.DeleteStudent_Click);
            // 
            // EditPanel
            // 
            this.EditPanel.Controls.Add(this.axrtactctl1);
            this.EditPanel.Controls.Add(this.flowLayoutPanel1);
            this.EditPanel.Controls.Add(this.PreviewText);
            this.EditPanel.Controls.Add(this.panel1);
            this.EditPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditPanel.Location = new System.Drawing.Point(0, 0);
            this.EditPanel.Name = "EditPanel";
            this.EditPanel.Size = new System.Drawing.Size(490, 483);
            this.EditPanel.TabIndex = 14;
            // 
            // axrtactctl1
            // 
            this.axrtactctl1.Enabled = true;
            this.axrtactctl1.Location = new System.Drawing.Point(31, 36);
            this.axrtactctl1.Name = "axrtactctl1";
            this.axrtactctl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axrtactctl1.OcxState")));
            this.axrtactctl1.Size = new System.Drawing.Size(43, 43);
            this.axrtactctl1.TabIndex = 16;
            this.axrtactctl1.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.FolderName);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 79);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(490, 404);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // PreviewText
            // 
            this.PreviewText.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PreviewText.Dock = System.Windows.Forms.DockStyle.Top;
            this.PreviewText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreviewText.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PreviewText.Location = new System.Drawing.Point(0, 30);
            this.PreviewText.Name = "PreviewText";
            this.PreviewText.Size = new System.Drawing.Size(490, 49);
            this.PreviewText.TabIndex = 14;
            this.PreviewText.Text = "Clipboard Editor";
            this.PreviewText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.ViewClipboards);
            this.panel1.Controls.Add(this.SaveClipboard);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.DropBoxID);
            this.panel1.Controls.Add(this.GetIDHelp);
            this.panel1.Controls.Add(this.SaveID);
            this.panel1.Controls.Add(this.AddFile);
            this.panel1.Controls.Add(this.Clear);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(490, 30);
            this.panel1.TabIndex = 15;
            // 
            // ViewClipboards
            // 
            this.ViewClipboards.Dock = System.Windows.Forms.DockStyle.Left;
            this.ViewClipboards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ViewClipboards.Location = new System.Drawing.Point(405, 0);
            this.ViewClipboards.Name = "ViewClipboards";
            this.ViewClipboards.Size = new System.Drawing.Size(176, 30);
            this.ViewClipboards.TabIndex = 22;
            this.ViewClipboards.Text = "View Existing Clipboards";
            this.ViewClipboards.UseVisualStyleBackColor = true;
            this.ViewClipboards.Click += new System.EventHandler(this.ViewClipboards_Click);
            // 
            // SaveClipboard
            // 
            this.SaveClipboard.Dock = System.Windows.Forms.DockStyle.Left;
            this.SaveClipboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveClipboard.Location = new System.Drawing.Point(270, 0);
            this.SaveClipboard.Name = "SaveClipboard";
            this.SaveClipboard.Size = new System.Drawing.Size(135, 30);
            this.SaveClipboard.TabIndex = 13;
            this.SaveClipboard.Text = "Save Clipboard";
            this.SaveClipboard.UseVisualStyleBackColor = true;
            this.SaveClipboard.Click += new System.EventHandler(this.SaveClipboard_Click);
            // 
            // GetIDHelp
            // 
            this.GetIDHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.GetIDHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GetIDHelp.Location = new System.Drawing.Point(383, 0);
            this.GetIDHelp.Name = "GetIDHelp";
            this.GetIDHelp.Size = new System.Drawing.Size(30, 30);
            this.GetIDHelp.TabIndex = 21;
            this.GetIDHelp.Text = "?";
            this.GetIDHelp.UseVisualStyleBackColor = true;
            this.GetIDHelp.Click += new System.EventHandler(this.GetIDHelp_Click);
            // 
            // SaveID
            // 
            this.SaveID.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveID.Location = new System.Drawing.Point(413, 0);
            this.SaveID.Name = "SaveID";
            this.SaveID.Size = new System.Drawing.Size(77, 30);
            this.SaveID.TabIndex = 20;
            this.SaveID.Text = "Save ID";
            this.SaveID.UseVisualStyleBackColor = true;
            this.SaveID.Click += new System.EventHandler(this.SaveID_Click);
            // 
            // AddFile
            // 
            this.AddFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.AddFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddFile.Location = new System.Drawing.Point(135, 0);
            this.AddFile.Name = "AddFile";
            this.AddFile.Size = new System.Drawing.Size(135, 30);
            this.AddFile.TabIndex = 8;
            this.AddFile.Text = "Add a File";
            this.AddFile.UseVisualStyleBackColor = true;
            this.AddFile.Click += new System.EventHandler(this.AddFile_Click);
            // 
            // Clear
            // 
            this.Clear.Dock = System.Windows.Forms.DockStyle.Left;
            this.Clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Clear.Location = new System.Drawing.Point(0, 0);
            this.Clear.Name = "Clear";
            this.Clear.Size = new System.Drawing.Size(135, 30);
            this.Clear.TabIndex = 23;
            this.Clear.Text = "Clear";
            this.Clear.UseVisualStyleBackColor = true;
            this.Clear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // webPanel
            // 
            this.webPanel.Controls.Add(this.webBrowser1);
            this.webPanel.Controls.Add(this.OnlineLabel);
            this.webPanel.Controls.Add(this.panel2);
            this.webPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webPanel.Location = new System.Drawing.Point(0, 0);
            this.webPanel.Name = "webPanel";
            this.webPanel.Size = new System.Drawing.Size(636, 483);
            this.webPanel.TabIndex = 17;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 79);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(636, 404);
            this.webBrowser1.TabIndex = 16;
            // 
            // OnlineLabel
            // 
            this.OnlineLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.OnlineLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OnlineLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnlineLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.OnlineLabel.Location = new System.Drawing.Point(0, 30);
            this.OnlineLabel.Name = "OnlineLabel";
            this.OnlineLabel.Size = new System.Drawing.Size(636, 49);
            this.OnlineLabel.TabIndex = 0;
            this.OnlineLabel.Text = "Clipboard Viewer";
            this.OnlineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Controls.Add(this.Editor);
            this.panel2.Controls.Add(this.ShowEmail);
            this.panel2.Controls.Add(this.RefreshButton);
            this.panel2.Controls.Add(this.DeleteStudent);
            this.panel2.Controls.Add(this.Students);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(636, 30);
            this.panel2.TabIndex = 20;
            // 
            // Editor
            // 
            this.Editor.Dock = System.Windows.Forms.DockStyle.Left;
            this.Editor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editor.Location = new System.Drawing.Point(270, 0);
            this.Editor.Name = "Editor";
            this.Editor.Size = new System.Drawing.Size(135, 30);
            this.Editor.TabIndex = 22;
            this.Editor.Text = "Editor";
            this.Editor.UseVisualStyleBackColor = true;
            this.Editor.Click += new System.EventHandler(this.Editor_Click);
            // 
            // ShowEmail
            // 
            this.ShowEmail.Dock = System.Windows.Forms.DockStyle.Left;
            this.ShowEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ShowEmail.Location = new System.Drawing.Point(135, 0);
            this.ShowEmail.Name = "ShowEmail";
            this.ShowEmail.Size = new System.Drawing.Size(135, 30);
            this.ShowEmail.TabIndex = 21;
            this.ShowEmail.Text = "Invite";
            this.ShowEmail.UseVisualStyleBackColor = true;
            this.ShowEmail.Click += new System.EventHandler(this.ShowEmail_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.RefreshButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.RefreshButton.Location = new System.Drawing.Point(0, 0);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(135, 30);
            this.RefreshButton.TabIndex = 20;
            this.RefreshButton.Text = "Refresh";
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.EditPanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webPanel);
            this.splitContainer1.Size = new System.Drawing.Size(1131, 483);
            this.splitContainer1.SplitterDistance = 490;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 19;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 537);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1131, 22);
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.White;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(1014, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.useFTPServer);
            this.panel3.Controls.Add(this.useNone);
            this.panel3.Controls.Add(this.useGoogleDrive);
            this.panel3.Controls.Add(this.useOneDrive);
            this.panel3.Controls.Add(this.useDropBox);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 483);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1131, 54);
            this.panel3.TabIndex = 21;
            // 
            // useFTPServer
            // 
            this.useFTPServer.Appearance = System.Windows.Forms.Appearance.Button;
            this.useFTPServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.useFTPServer.Location = new System.Drawing.Point(446, 3);
            this.useFTPServer.Name = "useFTPServer";
            this.useFTPServer.Size = new System.Drawing.Size(142, 48);
            this.useFTPServer.TabIndex = 4;
            this.useFTPServer.Text = "Private Server";
            this.useFTPServer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.useFTPServer.UseVisualStyleBackColor = true;
            // 
            // useNone
            // 
            this.useNone.Appearance = System.Windows.Forms.Appearance.Button;
            this.useNone.Checked = true;
            this.useNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.useNone.Location = new System.Drawing.Point(594, 3);
            this.useNone.Name = "useNone";
            this.useNone.Size = new System.Drawing.Size(142, 48);
            this.useNone.TabIndex = 3;
            this.useNone.TabStop = true;
            this.useNone.Text = "Local";
            this.useNone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.useNone.UseVisualStyleBackColor = true;
            this.useNone.CheckedChanged += new System.EventHandler(this.useNone_CheckedChanged);
            // 
            // useGoogleDrive
            // 
            this.useGoogleDrive.Appearance = System.Windows.Forms.Appearance.Button;
            this.useGoogleDrive.Enabled = false;
            this.useGoogleDrive.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.useGoogleDrive.Location = new System.Drawing.Point(298, 3);
            this.useGoogleDrive.Name = "useGoogleDrive";
            this.useGoogleDrive.Size = new System.Drawing.Size(142, 48);
            this.useGoogleDrive.TabIndex = 2;
            this.useGoogleDrive.Text = "Google Drive";
            this.useGoogleDrive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.useGoogleDrive.UseVisualStyleBackColor = true;
            this.useGoogleDrive.CheckedChanged += new System.EventHandler(this.useGoogleDrive_CheckedChanged);
            // 
            // useOneDrive
            // 
            this.useOneDrive.Appearance = System.Windows.Forms.Appearance.Button;
            this.useOneDrive.Enabled = false;
            this.useOneDrive.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.useOneDrive.Location = new System.Drawing.Point(153, 3);
            this.useOneDrive.Name = "useOneDrive";
            this.useOneDrive.Size = new System.Drawing.Size(142, 48);
            this.useOneDrive.TabIndex = 1;
            this.useOneDrive.Text = "OneDrive";
            this.useOneDrive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.useOneDrive.UseVisualStyleBackColor = true;
            this.useOneDrive.CheckedChanged += new System.EventHandler(this.useSkyDrive_CheckedChanged);
            // 
            // useDropBox
            // 
            this.useDropBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.useDropBox.Enabled = false;
            this.useDropBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.useDropBox.Location = new System.Drawing.Point(8, 3);
            this.useDropBox.Name = "useDropBox";
            this.useDropBox.Size = new System.Drawing.Size(142, 48);
            this.useDropBox.TabIndex = 0;
            this.useDropBox.Text = "Drop Box";
            this.useDropBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.useDropBox.UseVisualStyleBackColor = true;
            this.useDropBox.CheckedChanged += new System.EventHandler(this.useDropBox_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.ClientSize = new System.Drawing.Size(1131, 559);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Form1";
            this.Text = "Coaches Clipboard";
            this.EditPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axrtactctl1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.webPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox FolderName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox DropBoxID;
        private System.Windows.Forms.Button AddFile;
        private System.Windows.Forms.Button SaveClipboard;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Panel EditPanel;
        private System.Windows.Forms.Panel webPanel;
        private System.Windows.Forms.Label OnlineLabel;
        private System.Windows.Forms.ComboBox Students;
        private System.Windows.Forms.Button DeleteStudent;
        private System.Windows.Forms.Button RefreshButton;
        private System.Windows.Forms.Button ShowEmail;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label PreviewText;
        private System.Windows.Forms.Button SaveID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button GetIDHelp;
        private System.Windows.Forms.Button ViewClipboards;
        private System.Windows.Forms.Button Editor;
        private System.Windows.Forms.Button Clear;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private Axrtact.Axrtactctl axrtactctl1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton useNone;
        private System.Windows.Forms.RadioButton useGoogleDrive;
        private System.Windows.Forms.RadioButton useOneDrive;
        private System.Windows.Forms.RadioButton useDropBox;
        private System.Windows.Forms.RadioButton useFTPServer;
    }
}
