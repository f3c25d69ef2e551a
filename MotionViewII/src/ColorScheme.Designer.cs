namespace MotionViewII
{
    partial class ColorScheme
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ControlDark = new System.Windows.Forms.Panel();
            this.ControlLight = new System.Windows.Forms.Panel();
            this.ControlText = new System.Windows.Forms.Label();
            this.Buttons = new System.Windows.Forms.Button();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.Control = new System.Windows.Forms.Panel();
            this.ControlLightLight = new System.Windows.Forms.Panel();
            this.ControlDarkDark = new System.Windows.Forms.Panel();
            this.ControlLight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // ControlDark
            // 
            this.ControlDark.BackColor = System.Drawing.Color.Blue;
            this.ControlDark.Location = new System.Drawing.Point(3, 302);
            this.ControlDark.Name = "ControlDark";
            this.ControlDark.Size = new System.Drawing.Size(390, 40);
            this.ControlDark.TabIndex = 0;
            this.ControlDark.DoubleClick += new System.EventHandler(this.ControlDarkDark_DoubleClick);
            // 
            // ControlLight
            // 
            this.ControlLight.BackColor = System.Drawing.Color.DarkGray;
            this.ControlLight.Controls.Add(this.ControlText);
            this.ControlLight.Controls.Add(this.Buttons);
            this.ControlLight.Controls.Add(this.trackBar1);
            this.ControlLight.Location = new System.Drawing.Point(3, 256);
            this.ControlLight.Name = "ControlLight";
            this.ControlLight.Size = new System.Drawing.Size(390, 40);
            this.ControlLight.TabIndex = 1;
            this.ControlLight.DoubleClick += new System.EventHandler(this.ControlDarkDark_DoubleClick);
            // 
            // ControlText
            // 
            this.ControlText.AutoSize = true;
            this.ControlText.Location = new System.Drawing.Point(207, 16);
            this.ControlText.Name = "ControlText";
            this.ControlText.Size = new System.Drawing.Size(61, 13);
            this.ControlText.TabIndex = 0;
            this.ControlText.Text = "ControlText";
            // 
            // Buttons
            // 
            this.Buttons.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Buttons.ForeColor = System.Drawing.Color.Black;
            this.Buttons.Location = new System.Drawing.Point(274, 8);
            this.Buttons.Name = "Buttons";
            this.Buttons.Size = new System.Drawing.Size(83, 29);
            this.Buttons.TabIndex = 3;
            this.Buttons.Text = "ButtonText";
            this.Buttons.UseVisualStyleBackColor = false;
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(9, 3);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(182, 45);
            this.trackBar1.TabIndex = 0;
            // 
            // Control
            // 
            this.Control.BackColor = System.Drawing.Color.Black;
            this.Control.Controls.Add(this.ControlLightLight);
            this.Control.Controls.Add(this.ControlDarkDark);
            this.Control.Controls.Add(this.ControlLight);
            this.Control.Controls.Add(this.ControlDark);
            this.Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Control.Location = new System.Drawing.Point(0, 0);
            this.Control.Name = "Control";
            this.Control.Size = new System.Drawing.Size(396, 387);
            this.Control.TabIndex = 1;
            this.Control.DoubleClick += new System.EventHandler(this.ControlDarkDark_DoubleClick);
            // 
            // ControlLightLight
            // 
            this.ControlLightLight.BackColor = System.Drawing.Color.Red;
            this.ControlLightLight.Location = new System.Drawing.Point(3, 229);
            this.ControlLightLight.Name = "ControlLightLight";
            this.ControlLightLight.Size = new System.Drawing.Size(390, 21);
            this.ControlLightLight.TabIndex = 2;
            this.ControlLightLight.DoubleClick += new System.EventHandler(this.ControlDarkDark_DoubleClick);
            // 
            // ControlDarkDark
            // 
            this.ControlDarkDark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.ControlDarkDark.Location = new System.Drawing.Point(3, 347);
            this.ControlDarkDark.Name = "ControlDarkDark";
            this.ControlDarkDark.Size = new System.Drawing.Size(393, 40);
            this.ControlDarkDark.TabIndex = 1;
            this.ControlDarkDark.DoubleClick += new System.EventHandler(this.ControlDarkDark_DoubleClick);
            // 
            // ColorScheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(396, 387);
            this.Controls.Add(this.Control);
            this.Name = "ColorScheme";
            this.Text = "ColorScheme";
            this.ControlLight.ResumeLayout(false);
            this.ControlLight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.Control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel ControlDark;
        private System.Windows.Forms.Panel ControlLight;
        private System.Windows.Forms.Panel Control;
        private System.Windows.Forms.Panel ControlDarkDark;
        private System.Windows.Forms.Panel ControlLightLight;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Button Buttons;
        private System.Windows.Forms.Label ControlText;
    }
}
