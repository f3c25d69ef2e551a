namespace DataCollector
{
    partial class MotionClipForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.commandPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.newButton = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.updateButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.columnNameBox = new System.Windows.Forms.TextBox();
            this.addColumnButton = new System.Windows.Forms.Button();
            this.removeColumnButton = new System.Windows.Forms.Button();
            this.presetsButton = new System.Windows.Forms.CheckBox();
            this.editPresetsButton = new System.Windows.Forms.Button();
            this.saveAsPresetButton = new System.Windows.Forms.Button();
            this.filterLabel = new System.Windows.Forms.Label();
            this.filterBox = new System.Windows.Forms.TextBox();
            this.playAllButton = new System.Windows.Forms.CheckBox();
            this.playerRangeLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.commandPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.commandPanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 261);
            this.panel1.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 29);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(984, 232);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            // 
            // commandPanel
            // 
            this.commandPanel.AutoSize = true;
            this.commandPanel.Controls.Add(this.newButton);
            this.commandPanel.Controls.Add(this.openButton);
            this.commandPanel.Controls.Add(this.saveButton);
            this.commandPanel.Controls.Add(this.addButton);
            this.commandPanel.Controls.Add(this.updateButton);
            this.commandPanel.Controls.Add(this.deleteButton);
            this.commandPanel.Controls.Add(this.columnNameBox);
            this.commandPanel.Controls.Add(this.addColumnButton);
            this.commandPanel.Controls.Add(this.removeColumnButton);
            this.commandPanel.Controls.Add(this.presetsButton);
            this.commandPanel.Controls.Add(this.editPresetsButton);
            this.commandPanel.Controls.Add(this.saveAsPresetButton);
            this.commandPanel.Controls.Add(this.filterLabel);
            this.commandPanel.Controls.Add(this.filterBox);
            this.commandPanel.Controls.Add(this.playAllButton);
            this.commandPanel.Controls.Add(this.playerRangeLabel);
            this.commandPanel.Controls.Add(this.closeButton);
            this.commandPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.commandPanel.Location = new System.Drawing.Point(0, 0);
            this.commandPanel.Name = "commandPanel";
            this.commandPanel.Size = new System.Drawing.Size(984, 29);
            this.commandPanel.TabIndex = 0;
            // 
            // newButton
            // 
            this.newButton.AutoSize = true;
            this.newButton.Name = "newButton";
            this.newButton.TabIndex = 0;
            this.newButton.Text = "New";
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // openButton
            // 
            this.openButton.AutoSize = true;
            this.openButton.Name = "openButton";
            this.openButton.TabIndex = 1;
            this.openButton.Text = "Open...";
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.AutoSize = true;
            this.saveButton.Name = "saveButton";
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "Save...";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // addButton
            // 
            this.addButton.AutoSize = true;
            this.addButton.Name = "addButton";
            this.addButton.TabIndex = 3;
            this.addButton.Text = "Add";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // updateButton
            // 
            this.updateButton.AutoSize = true;
            this.updateButton.Name = "updateButton";
            this.updateButton.TabIndex = 4;
            this.updateButton.Text = "Update";
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.AutoSize = true;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.TabIndex = 5;
            this.deleteButton.Text = "Delete";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // columnNameBox
            // 
            this.columnNameBox.Name = "columnNameBox";
            this.columnNameBox.Size = new System.Drawing.Size(100, 20);
            this.columnNameBox.TabIndex = 6;
            // 
            // addColumnButton
            // 
            this.addColumnButton.AutoSize = true;
            this.addColumnButton.Name = "addColumnButton";
            this.addColumnButton.TabIndex = 7;
            this.addColumnButton.Text = "Add column";
            this.addColumnButton.Click += new System.EventHandler(this.addColumnButton_Click);
            // 
            // removeColumnButton
            // 
            this.removeColumnButton.AutoSize = true;
            this.removeColumnButton.Name = "removeColumnButton";
            this.removeColumnButton.TabIndex = 8;
            this.removeColumnButton.Text = "Remove column";
            this.removeColumnButton.Click += new System.EventHandler(this.removeColumnButton_Click);
            // 
            // presetsButton
            // 
            this.presetsButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.presetsButton.AutoSize = true;
            this.presetsButton.Name = "presetsButton";
            this.presetsButton.TabIndex = 9;
            this.presetsButton.Text = "Presets";
            this.presetsButton.CheckedChanged += new System.EventHandler(this.presetsButton_CheckedChanged);
            // 
            // editPresetsButton
            // 
            this.editPresetsButton.AutoSize = true;
            this.editPresetsButton.Name = "editPresetsButton";
            this.editPresetsButton.TabIndex = 10;
            this.editPresetsButton.Text = "Edit presets";
            this.editPresetsButton.Click += new System.EventHandler(this.editPresetsButton_Click);
            // 
            // saveAsPresetButton
            // 
            this.saveAsPresetButton.AutoSize = true;
            this.saveAsPresetButton.Name = "saveAsPresetButton";
            this.saveAsPresetButton.TabIndex = 11;
            this.saveAsPresetButton.Text = "Save as preset";
            this.saveAsPresetButton.Click += new System.EventHandler(this.saveAsPresetButton_Click);
            // 
            // filterLabel
            // 
            this.filterLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.filterLabel.AutoSize = true;
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.TabIndex = 12;
            this.filterLabel.Text = "Filter";
            // 
            // filterBox
            // 
            this.filterBox.Name = "filterBox";
            this.filterBox.Size = new System.Drawing.Size(120, 20);
            this.filterBox.TabIndex = 13;
            this.filterBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filterBox_KeyDown);
            // 
            // playAllButton
            // 
            this.playAllButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.playAllButton.AutoSize = true;
            this.playAllButton.Name = "playAllButton";
            this.playAllButton.TabIndex = 14;
            this.playAllButton.Text = "Play all";
            // 
            // playerRangeLabel
            // 
            this.playerRangeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.playerRangeLabel.AutoSize = true;
            this.playerRangeLabel.Name = "playerRangeLabel";
            this.playerRangeLabel.TabIndex = 15;
            this.playerRangeLabel.Text = "";
            // 
            // closeButton
            // 
            this.closeButton.AutoSize = true;
            this.closeButton.Name = "closeButton";
            this.closeButton.TabIndex = 16;
            this.closeButton.Text = "Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Data collections (*.xml;*.csv)|*.xml;*.csv";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.Filter = "Data collections (*.xml)|*.xml";
            // 
            // MotionClipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 261);
            this.Controls.Add(this.panel1);
            this.Name = "MotionClipForm";
            this.Text = "Data Collection";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.commandPanel.ResumeLayout(false);
            this.commandPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.FlowLayoutPanel commandPanel;
        private System.Windows.Forms.Button newButton;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.TextBox columnNameBox;
        private System.Windows.Forms.Button addColumnButton;
        private System.Windows.Forms.Button removeColumnButton;
        private System.Windows.Forms.CheckBox presetsButton;
        private System.Windows.Forms.Button editPresetsButton;
        private System.Windows.Forms.Button saveAsPresetButton;
        private System.Windows.Forms.Label filterLabel;
        private System.Windows.Forms.TextBox filterBox;
        private System.Windows.Forms.CheckBox playAllButton;
        private System.Windows.Forms.Label playerRangeLabel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
