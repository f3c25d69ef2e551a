namespace DataCollector
{
    partial class ScenarioPresetsForm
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
            this.buttonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.presetsGrid = new System.Windows.Forms.DataGridView();
            this.okCancelPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.presetsGrid)).BeginInit();
            this.okCancelPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.AutoScroll = true;
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(584, 232);
            this.buttonPanel.TabIndex = 0;
            // 
            // presetsGrid
            // 
            this.presetsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetsGrid.Location = new System.Drawing.Point(0, 0);
            this.presetsGrid.Name = "presetsGrid";
            this.presetsGrid.Size = new System.Drawing.Size(584, 232);
            this.presetsGrid.TabIndex = 1;
            this.presetsGrid.Visible = false;
            // 
            // okCancelPanel
            // 
            this.okCancelPanel.Controls.Add(this.cancelButton);
            this.okCancelPanel.Controls.Add(this.okButton);
            this.okCancelPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancelPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.okCancelPanel.Location = new System.Drawing.Point(0, 232);
            this.okCancelPanel.Name = "okCancelPanel";
            this.okCancelPanel.Size = new System.Drawing.Size(584, 30);
            this.okCancelPanel.TabIndex = 2;
            this.okCancelPanel.Visible = false;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            // 
            // ScenarioPresetsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(584, 262);
            this.Controls.Add(this.presetsGrid);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.okCancelPanel);
            this.Name = "ScenarioPresetsForm";
            this.ShowInTaskbar = false;
            this.Text = "Scenario Presets";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScenarioPresetsForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.presetsGrid)).EndInit();
            this.okCancelPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel buttonPanel;
        private System.Windows.Forms.DataGridView presetsGrid;
        private System.Windows.Forms.FlowLayoutPanel okCancelPanel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
    }
}
