/*
 * Shows a fixed-size dialog that collects export choices before an export runs: an export kind, an
 * output frame rate, a rotation and whether drawings are embedded. The caller sets incomingFPS,
 * shows the form, and afterwards reads wasCanceled, ExportType, FPSFactor, rotate and
 * EmbedDrawings. Every export-kind radio handler first calls setDefaults, then enables or disables
 * the frame-rate panel and the rotation panel and records the kind. Picking a kind therefore
 * discards any earlier slider, rotation and embed choices. The slider handler and the incomingFPS
 * setter both write the shared output rate and then refresh the two rate labels through
 * updateLabels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MotionViewII
{
	public class AskAboutExport : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays true unless Go is pressed, so closing the window any other way counts as
		/// cancelled.
		/// </summary>
		public bool wasCanceled = true;
        /// <summary>
        /// Output frame rate handed to the caller; its starting 30 matches the slider's designer
        /// position at index 2.
        /// </summary>
        private float _FPSFactor = 30f;
        public float FPSFactor { get { return _FPSFactor; } }
        /// <summary>
        /// Source frame rate. It has no getter and feeds only the status label and the reset done
        /// when trim is picked.
        /// </summary>
        private float _incomingFPS = 30f;
        /// <summary>
        /// Setting the source rate also makes it the output rate. The slider moves only when the
        /// rounded rate is listed, e.g. 29.97 rounds to 30 and selects index 2. Any other rate
        /// leaves the slider where it was.
        /// </summary>
        public float incomingFPS
        {
            set
            {
                this._incomingFPS = value;
                // The raw value is kept, not the slider's rate, so 29.97 leaves FPSFactor at 29.97
                // while the slider shows 30 until the user moves it.
                this._FPSFactor = value;
                int fps = (int)Math.Round(this._incomingFPS, 0);
                switch (fps)
                {
                    case 5: trackBar1.Value = 0;
                        break;
                    case 10: trackBar1.Value = 1;
                        break;
                    case 30: trackBar1.Value = 2;
                        break;
                    case 60: trackBar1.Value = 3;
                        break;
                    case 120: trackBar1.Value = 4;
                        break;
                    case 240: trackBar1.Value = 5;
                        break;
                }
                updateLabels();
            }
        }

        /// <summary>
        /// Starts at 0 to match RotateNone, which the designer checks.
        /// </summary>
        private int _rotate = 0;
        public int rotate { get { return _rotate; } }
        /// <summary>
        /// Passes straight through to the checkbox. A value set before the dialog opens lasts until
        /// the user picks another export kind, whose handler clears it or forces it on.
        /// </summary>
        public bool EmbedDrawings { get { return EmbedDrawingsCB.Checked; } set { EmbedDrawingsCB.Checked = value; } }

        /// <summary>
        /// This starts as trimCurrentFile, the enum's zero value, which matches trimRB being
        /// checked in the designer. Its handler is wired after Checked is set, so it does not run
        /// at startup.
        /// </summary>
        private exportType _exportType;
        public exportType ExportType { get { return _exportType; } set { _exportType = value; } }
        /// <summary>
        /// None of this form's handlers assign unknown; only the ExportType setter can.
        /// </summary>
        public enum exportType { trimCurrentFile, createNewFile, frameDouble, strobeVideo, exportJpgs, exportMerged, unknown }
        private System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Label NewFPSLabel;
		private System.Windows.Forms.RadioButton Rotate90Left;
		private System.Windows.Forms.Panel RotatePanel;
		private System.Windows.Forms.RadioButton RotateNone;
        private System.Windows.Forms.RadioButton Rotate90Right;
		private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button GoButton;
		private System.Windows.Forms.RadioButton JpgRB;
        private System.Windows.Forms.RadioButton StrobeRB;
		private System.Windows.Forms.RadioButton frameDblRB;
        private System.Windows.Forms.Panel VideoPanel;
        private System.Windows.Forms.Label RotateLbl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox EmbedDrawingsCB;
        public System.Windows.Forms.Panel sliderPanel;
        public System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.RadioButton trimRB;
        public System.Windows.Forms.RadioButton createRB;
		private System.Windows.Forms.RadioButton MergedRB;

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip tooltip1 = new ToolTip();
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Designer captions are placeholders; the constructor replaces every visible caption with
		/// a Translate string, so new controls need a line here too.
		/// </summary>
		public AskAboutExport()
		{
			// InitializeComponent must run first, because it creates every control whose caption
			// is set below.
			InitializeComponent();
			trimRB.Text = Translate.TrimCurrentVideo;
			createRB.Text = Translate.CreateNewVideo;
			frameDblRB.Text = Translate.FrameDoubleVideo;
			StrobeRB.Text = Translate.StrobedVideo;
            JpgRB.Text = Translate.JpgPictures;
            RotateLbl.Text = Translate.Rotate;
            Rotate90Left.Text = Translate.RotateLeft;
            Rotate90Right.Text = Translate.RotateRight;
            RotateNone.Text = Translate.RotateNone;
            CancelButton.Text = Translate.Cancel;
            GoButton.Text = Translate.Go;
            EmbedDrawingsCB.Text = Translate.EmbedDrawings;
			MergedRB.Text = Translate.MergedExport;
			// Only the merged option gets a tooltip.
			tooltip1.SetToolTip(MergedRB, Translate.MergedExport_Tip);
            this.Text = Translate.ExportOptions;
		}

		private void CancelButton_Click(object sender, System.EventArgs e)
		{
            // Ending the dialog rather than closing it keeps the form and its control state, so the
            // caller can still read the chosen options.
            wasCanceled = true ;
           this.DialogResult = DialogResult.Cancel ;
		}



		private void FPS25_CheckedChanged(object sender, System.EventArgs e)
		{
			// The cast assumes this handler is attached only to radio buttons.
			RadioButton test = (RadioButton) sender;
			// The button losing its check also raises CheckedChanged. Skipping it leaves the rate
			// set by the newly checked button.
			if (test.Checked)
			{
				// The Tag carries the rate, e.g. a Tag of "25" gives an FPSFactor of 25.
				_FPSFactor = (float)Convert.ToDouble(test.Tag);
			}
		}

		/// <summary>
		/// The index maps to a rate: 0→5, 1→15, 2→30, 3→60, 4→120, 5→240. This matches the tick
		/// labels above the slider.
		/// </summary>
		private void trackBar1_Scroll(object sender, System.EventArgs e)
		{
			switch (trackBar1.Value)
			{
				case 0 : _FPSFactor = 5f;
					break ;
				case 1 : _FPSFactor = 15f;
					break ;
				case 2 : _FPSFactor = 30f;
					break ;
				case 3 : _FPSFactor = 60f;
					break;
				case 4 : _FPSFactor = 120f;
					break;
				case 5 : _FPSFactor = 240f;
					break;
			}
            // The labels are refreshed after the rate changes, so the new-rate text shows the
            // value just picked.
            this.updateLabels();
		}

        private void updateLabels()
        {
            // The source rate is shown even when it is zero or negative.
            StatusLabel.Text = Translate.VideoFramerateIs + " " + _incomingFPS.ToString(".");
            // The new-rate label is refreshed only for a positive source rate. Otherwise it keeps
            // its previous text.
            if (_incomingFPS > 0)
            {
                NewFPSLabel.Text = Translate.NewFramerateIs + " " + _FPSFactor.ToString(".");
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Has the same effect as the Go button's handler.
            wasCanceled = false;
            this.DialogResult = DialogResult.OK;
        }

        private void RotateNone_CheckedChanged(object sender, System.EventArgs e)
        {
            _rotate = 0;
        }

        /// <summary>
        /// Degrees: -90 for left, 90 for right, 0 for none.
        /// </summary>
        private void Rotate90Left_CheckedChanged(object sender, System.EventArgs e)
        {
            _rotate = -90;
        }

        private void Rotate90Right_CheckedChanged(object sender, System.EventArgs e)
        {
            _rotate = 90;
        }

        /// <summary>
        /// Assigning trackBar1.Value in code does not raise Scroll, so the handler is called
        /// directly to keep FPSFactor and the labels in step. The handler ignores its arguments, so
        /// nulls are accepted.
        /// </summary>
        private void setDefaults()
        {
            trackBar1.Value = 2;
            trackBar1_Scroll(null, null);
            // Cleared here; the strobe and merged handlers tick it again right after this call.
            EmbedDrawingsCB.Checked = false;
            // CheckedChanged fires only on a real change. If another rotation was chosen, this
            // puts _rotate back to 0; if none was, _rotate is already 0.
            RotateNone.Checked = true;
        }

        private void trimRB_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
                return;
            setDefaults();
            // This must follow setDefaults: the reset puts the slider on 30, and re-assigning the
            // stored source rate puts FPSFactor back to that rate, e.g. 25 stays 25 rather than
            // 30.
            this.incomingFPS = _incomingFPS;
            // Both panels are disabled, so trimming keeps the source rate and applies no rotation.
            VideoPanel.Enabled = false;
            RotatePanel.Enabled = false;
            _exportType = exportType.trimCurrentFile;
        }

        private void createRB_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
                return;
            setDefaults();
            // Unlike trim, the source rate is not restored. FPSFactor starts at 30, so a 25 fps
            // source shows a new rate of 30 until the slider moves.
            VideoPanel.Enabled = true;
            RotatePanel.Enabled = true;
            _exportType = exportType.createNewFile;
        }

        private void frameDblRB_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
                return;
            setDefaults();
            // Neither rate nor rotation can be changed for frame doubling. FPSFactor stays at the
            // 30 that setDefaults set.
            VideoPanel.Enabled = false;
            RotatePanel.Enabled = false;
            _exportType = exportType.frameDouble;
        }

        private void StrobeRB_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
                return;
            setDefaults();
            // EmbedDrawingsCB sits inside RotatePanel. With the panel disabled, the forced tick
            // cannot be cleared by the user.
            EmbedDrawingsCB.Checked = true;
            VideoPanel.Enabled = false;
            RotatePanel.Enabled = false;
            _exportType = exportType.strobeVideo;
        }

        private void JpgRB_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
                return;
            setDefaults();
            // Pictures take a rotation but no frame rate.
            VideoPanel.Enabled = false;
            RotatePanel.Enabled = true;
            _exportType = exportType.exportJpgs;
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            // Wired to GoButton's Click. Clearing the flag before ending the dialog is what marks
            // the export as confirmed.
            wasCanceled = false;
            this.DialogResult = DialogResult.OK;
        }

        private void sliderPanel_Paint(object sender, PaintEventArgs e)
        {

        }

		private void MergedRB_CheckedChanged(object sender, EventArgs e)
		{
			if (!((RadioButton)sender).Checked)
				return;
			setDefaults();
			// Forced on after setDefaults cleared it. RotatePanel is disabled, so the user cannot
			// untick it.
			EmbedDrawingsCB.Checked = true;
			// The merged export lets the user pick a frame rate but not a rotation.
			VideoPanel.Enabled = true;
			RotatePanel.Enabled = false;
			_exportType = exportType.exportMerged;
		}
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit Dispose. base.Dispose then disposes
			// the child controls held in Controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CancelButton = new System.Windows.Forms.Button();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.NewFPSLabel = new System.Windows.Forms.Label();
            this.Rotate90Left = new System.Windows.Forms.RadioButton();
            this.RotatePanel = new System.Windows.Forms.Panel();
            this.EmbedDrawingsCB = new System.Windows.Forms.CheckBox();
            this.RotateLbl = new System.Windows.Forms.Label();
            this.RotateNone = new System.Windows.Forms.RadioButton();
            this.Rotate90Right = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.GoButton = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.sliderPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.VideoPanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.MergedRB = new System.Windows.Forms.RadioButton();
            this.trimRB = new System.Windows.Forms.RadioButton();
            this.createRB = new System.Windows.Forms.RadioButton();
            this.StrobeRB = new System.Windows.Forms.RadioButton();
            this.JpgRB = new System.Windows.Forms.RadioButton();
            this.frameDblRB = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.RotatePanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.sliderPanel.SuspendLayout();
            this.VideoPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(426, 68);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(192, 65);
            this.CancelButton.TabIndex = 5;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = false;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.Color.White;
            this.trackBar1.Location = new System.Drawing.Point(12, 9);
            this.trackBar1.Maximum = 5;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(330, 45);
            this.trackBar1.TabIndex = 10;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBar1.Value = 2;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(77, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "15";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(137, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "30";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(198, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "60";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(253, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "120";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(314, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "240";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.StatusLabel.ForeColor = System.Drawing.Color.Black;
            this.StatusLabel.Location = new System.Drawing.Point(349, 19);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(64, 13);
            this.StatusLabel.TabIndex = 19;
            this.StatusLabel.Text = "Current FPS";
            // 
            // NewFPSLabel
            // 
            this.NewFPSLabel.AutoSize = true;
            this.NewFPSLabel.BackColor = System.Drawing.Color.Transparent;
            this.NewFPSLabel.ForeColor = System.Drawing.Color.Black;
            this.NewFPSLabel.Location = new System.Drawing.Point(461, 19);
            this.NewFPSLabel.Name = "NewFPSLabel";
            this.NewFPSLabel.Size = new System.Drawing.Size(90, 13);
            this.NewFPSLabel.TabIndex = 20;
            this.NewFPSLabel.Text = "New FPS will be: ";
            // 
            // Rotate90Left
            // 
            this.Rotate90Left.Appearance = System.Windows.Forms.Appearance.Button;
            this.Rotate90Left.BackColor = System.Drawing.Color.Transparent;
            this.Rotate90Left.Location = new System.Drawing.Point(7, 30);
            this.Rotate90Left.Name = "Rotate90Left";
            this.Rotate90Left.Size = new System.Drawing.Size(53, 53);
            this.Rotate90Left.TabIndex = 21;
            this.Rotate90Left.Text = "90° Left";
            this.Rotate90Left.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Rotate90Left.UseVisualStyleBackColor = false;
            this.Rotate90Left.CheckedChanged += new System.EventHandler(this.Rotate90Left_CheckedChanged);
            // 
            // RotatePanel
            // 
            this.RotatePanel.BackColor = System.Drawing.Color.Transparent;
            this.RotatePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RotatePanel.Controls.Add(this.EmbedDrawingsCB);
            this.RotatePanel.Controls.Add(this.RotateLbl);
            this.RotatePanel.Controls.Add(this.RotateNone);
            this.RotatePanel.Controls.Add(this.Rotate90Right);
            this.RotatePanel.Controls.Add(this.Rotate90Left);
            this.RotatePanel.Enabled = false;
            this.RotatePanel.Location = new System.Drawing.Point(225, 64);
            this.RotatePanel.Name = "RotatePanel";
            this.RotatePanel.Size = new System.Drawing.Size(188, 154);
            this.RotatePanel.TabIndex = 22;
            // 
            // EmbedDrawingsCB
            // 
            this.EmbedDrawingsCB.BackColor = System.Drawing.Color.Transparent;
            this.EmbedDrawingsCB.Location = new System.Drawing.Point(15, 104);
            this.EmbedDrawingsCB.Name = "EmbedDrawingsCB";
            this.EmbedDrawingsCB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EmbedDrawingsCB.Size = new System.Drawing.Size(157, 17);
            this.EmbedDrawingsCB.TabIndex = 26;
            this.EmbedDrawingsCB.Text = "Record Drawings";
            this.EmbedDrawingsCB.UseVisualStyleBackColor = false;
            // 
            // RotateLbl
            // 
            this.RotateLbl.AutoSize = true;
            this.RotateLbl.BackColor = System.Drawing.Color.Transparent;
            this.RotateLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RotateLbl.Location = new System.Drawing.Point(65, 9);
            this.RotateLbl.Name = "RotateLbl";
            this.RotateLbl.Size = new System.Drawing.Size(52, 13);
            this.RotateLbl.TabIndex = 24;
            this.RotateLbl.Text = "Rotate?";
            // 
            // RotateNone
            // 
            this.RotateNone.Appearance = System.Windows.Forms.Appearance.Button;
            this.RotateNone.BackColor = System.Drawing.Color.Transparent;
            this.RotateNone.Checked = true;
            this.RotateNone.Location = new System.Drawing.Point(64, 30);
            this.RotateNone.Name = "RotateNone";
            this.RotateNone.Size = new System.Drawing.Size(53, 53);
            this.RotateNone.TabIndex = 23;
            this.RotateNone.TabStop = true;
            this.RotateNone.Text = "No Rotate";
            this.RotateNone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RotateNone.UseVisualStyleBackColor = false;
            this.RotateNone.CheckedChanged += new System.EventHandler(this.RotateNone_CheckedChanged);
            // 
            // Rotate90Right
            // 
            this.Rotate90Right.Appearance = System.Windows.Forms.Appearance.Button;
            this.Rotate90Right.BackColor = System.Drawing.Color.Transparent;
            this.Rotate90Right.Location = new System.Drawing.Point(121, 30);
            this.Rotate90Right.Name = "Rotate90Right";
            this.Rotate90Right.Size = new System.Drawing.Size(53, 53);
            this.Rotate90Right.TabIndex = 22;
            this.Rotate90Right.Text = "90° Right";
            this.Rotate90Right.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Rotate90Right.UseVisualStyleBackColor = false;
            this.Rotate90Right.CheckedChanged += new System.EventHandler(this.Rotate90Right_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(394, 288);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Adjust Framerate";
            // 
            // GoButton
            // 
            this.GoButton.BackColor = System.Drawing.Color.Transparent;
            this.GoButton.Location = new System.Drawing.Point(426, 136);
            this.GoButton.Name = "GoButton";
            this.GoButton.Size = new System.Drawing.Size(192, 65);
            this.GoButton.TabIndex = 28;
            this.GoButton.Text = "Go!";
            this.GoButton.UseVisualStyleBackColor = false;
            this.GoButton.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.GoButton);
            this.panel3.Controls.Add(this.CancelButton);
            this.panel3.Controls.Add(this.sliderPanel);
            this.panel3.Controls.Add(this.RotatePanel);
            this.panel3.Controls.Add(this.VideoPanel);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(630, 230);
            this.panel3.TabIndex = 29;
            // 
            // sliderPanel
            // 
            this.sliderPanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.sliderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sliderPanel.Controls.Add(this.panel1);
            this.sliderPanel.Location = new System.Drawing.Point(30, 299);
            this.sliderPanel.Name = "sliderPanel";
            this.sliderPanel.Size = new System.Drawing.Size(271, 114);
            this.sliderPanel.TabIndex = 30;
            this.sliderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.sliderPanel_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(323, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(280, 67);
            this.panel1.TabIndex = 30;
            this.panel1.Visible = false;
            // 
            // VideoPanel
            // 
            this.VideoPanel.BackColor = System.Drawing.Color.White;
            this.VideoPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VideoPanel.Controls.Add(this.label6);
            this.VideoPanel.Controls.Add(this.NewFPSLabel);
            this.VideoPanel.Controls.Add(this.StatusLabel);
            this.VideoPanel.Controls.Add(this.label5);
            this.VideoPanel.Controls.Add(this.label1);
            this.VideoPanel.Controls.Add(this.label4);
            this.VideoPanel.Controls.Add(this.label2);
            this.VideoPanel.Controls.Add(this.label3);
            this.VideoPanel.Controls.Add(this.trackBar1);
            this.VideoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.VideoPanel.Enabled = false;
            this.VideoPanel.Location = new System.Drawing.Point(0, 0);
            this.VideoPanel.Name = "VideoPanel";
            this.VideoPanel.Size = new System.Drawing.Size(630, 54);
            this.VideoPanel.TabIndex = 30;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.MergedRB);
            this.panel2.Controls.Add(this.trimRB);
            this.panel2.Controls.Add(this.createRB);
            this.panel2.Controls.Add(this.StrobeRB);
            this.panel2.Controls.Add(this.JpgRB);
            this.panel2.Controls.Add(this.frameDblRB);
            this.panel2.Location = new System.Drawing.Point(1, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(208, 154);
            this.panel2.TabIndex = 32;
            // 
            // MergedRB
            // 
            this.MergedRB.AutoSize = true;
            this.MergedRB.BackColor = System.Drawing.Color.Transparent;
            this.MergedRB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MergedRB.Location = new System.Drawing.Point(16, 103);
            this.MergedRB.Name = "MergedRB";
            this.MergedRB.Size = new System.Drawing.Size(167, 17);
            this.MergedRB.TabIndex = 32;
            this.MergedRB.Text = "COMBINED VIDEO (All->One)";
            this.MergedRB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MergedRB.UseVisualStyleBackColor = false;
            this.MergedRB.CheckedChanged += new System.EventHandler(this.MergedRB_CheckedChanged);
            // 
            // trimRB
            // 
            this.trimRB.AutoSize = true;
            this.trimRB.BackColor = System.Drawing.Color.Transparent;
            this.trimRB.Checked = true;
            this.trimRB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.trimRB.Location = new System.Drawing.Point(16, 12);
            this.trimRB.Name = "trimRB";
            this.trimRB.Size = new System.Drawing.Size(144, 17);
            this.trimRB.TabIndex = 31;
            this.trimRB.TabStop = true;
            this.trimRB.Text = "TRIM CURRENT VIDEO";
            this.trimRB.UseVisualStyleBackColor = false;
            this.trimRB.CheckedChanged += new System.EventHandler(this.trimRB_CheckedChanged);
            // 
            // createRB
            // 
            this.createRB.AutoSize = true;
            this.createRB.BackColor = System.Drawing.Color.Transparent;
            this.createRB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.createRB.Location = new System.Drawing.Point(16, 35);
            this.createRB.Name = "createRB";
            this.createRB.Size = new System.Drawing.Size(133, 17);
            this.createRB.TabIndex = 0;
            this.createRB.Text = "CREATE NEW VIDEO";
            this.createRB.UseVisualStyleBackColor = false;
            this.createRB.CheckedChanged += new System.EventHandler(this.createRB_CheckedChanged);
            // 
            // StrobeRB
            // 
            this.StrobeRB.AutoSize = true;
            this.StrobeRB.BackColor = System.Drawing.Color.Transparent;
            this.StrobeRB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StrobeRB.Location = new System.Drawing.Point(16, 81);
            this.StrobeRB.Name = "StrobeRB";
            this.StrobeRB.Size = new System.Drawing.Size(113, 17);
            this.StrobeRB.TabIndex = 2;
            this.StrobeRB.Text = "STROBED VIDEO";
            this.StrobeRB.UseVisualStyleBackColor = false;
            this.StrobeRB.CheckedChanged += new System.EventHandler(this.StrobeRB_CheckedChanged);
            // 
            // JpgRB
            // 
            this.JpgRB.AutoSize = true;
            this.JpgRB.BackColor = System.Drawing.Color.Transparent;
            this.JpgRB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.JpgRB.Location = new System.Drawing.Point(16, 126);
            this.JpgRB.Name = "JpgRB";
            this.JpgRB.Size = new System.Drawing.Size(102, 17);
            this.JpgRB.TabIndex = 3;
            this.JpgRB.Text = "JPG PICTURES";
            this.JpgRB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.JpgRB.UseVisualStyleBackColor = false;
            this.JpgRB.CheckedChanged += new System.EventHandler(this.JpgRB_CheckedChanged);
            // 
            // frameDblRB
            // 
            this.frameDblRB.AutoSize = true;
            this.frameDblRB.BackColor = System.Drawing.Color.Transparent;
            this.frameDblRB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.frameDblRB.Location = new System.Drawing.Point(16, 58);
            this.frameDblRB.Name = "frameDblRB";
            this.frameDblRB.Size = new System.Drawing.Size(145, 17);
            this.frameDblRB.TabIndex = 1;
            this.frameDblRB.Text = "FRAME DOUBLE VIDEO";
            this.frameDblRB.UseVisualStyleBackColor = false;
            this.frameDblRB.CheckedChanged += new System.EventHandler(this.frameDblRB_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(20, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "5";
            // 
            // AskAboutExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(630, 230);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AskAboutExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Options";
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.RotatePanel.ResumeLayout(false);
            this.RotatePanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.sliderPanel.ResumeLayout(false);
            this.VideoPanel.ResumeLayout(false);
            this.VideoPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
