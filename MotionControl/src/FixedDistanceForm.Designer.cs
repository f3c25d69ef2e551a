using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MotionControl
{
	public class FixedDistanceForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private double _userDistance = 1.0;
		public double userDistance
		{
			get
			{
				return _userDistance;
			}
			set
			{
				_userDistance = Math.Round(value,7);
				UserDistanceTextbox.Text = UserDistanceFromFeet().ToString();
			}
		}
		double NewDistanceToFeet(double newDistance)
		{
			double newNumber = newDistance;
			switch (this._userUnits)
			{
				case DistanceUnits.centimeters:
					newNumber = (newDistance * 0.0328083990);
					break;
				case DistanceUnits.meters:
					newNumber = (newDistance * 3.2808399);
					break;
				case DistanceUnits.decimeters:
					newNumber = (newDistance * 0.32808399);
					break;
				case DistanceUnits.inches:
					newNumber = (newDistance / 12);
					break;
				case DistanceUnits.yards:
					newNumber = (newDistance * 3);
					break;
			}
			return Math.Round(newNumber,7);
		}
		double UserDistanceFromFeet()
		{
			double _value = _userDistance;
			switch (this._userUnits)
			{
				case DistanceUnits.centimeters:
					_value = (_userDistance / 0.0328083990);
					break;
				case DistanceUnits.meters:
					_value = (_userDistance / 3.2808399);
					break;
				case DistanceUnits.decimeters:
					_value = (_userDistance / 0.32808399);
					break;
				case DistanceUnits.inches:
					_value = (_userDistance * 12);
					break;
				case DistanceUnits.yards:
					_value = (_userDistance / 3);
					break;
			}
			return Math.Round(_value,7);
		}
		private DistanceUnits _userUnits = DistanceUnits.feet;
		public DistanceUnits userUnits
		{
			get
			{
				return _userUnits;
			}
		}
		private TextBox UserDistanceTextbox;
		private Button Cancelbutton;
		private Button OKbutton;
		public Label CalibrateLabel1;
		private RadioButton Inches;
		private RadioButton Feet;
		private RadioButton Yards;
		private RadioButton Meters;
		private RadioButton Decimeters;
		private RadioButton Centimeters;
		public FixedDistanceForm()
		{
			InitializeComponent();
			this.Text = Translator.Translate.translate("FixedDistanceMeasurement");
			this.CalibrateLabel1.Text = Translator.Translate.translate("FixedDistanceInstructions");
			this.Cancelbutton.Text = Translator.Translate.translate("Cancel");
			this.OKbutton.Text = Translator.Translate.translate("OK");
		}
		void OKbutton_Click(object sender, EventArgs e)
		{
			if (_userDistance == 0)
			{
				MessageBox.Show(Translator.Translate.translate("FixedDistanceDisabled"), Translator.Translate.translate("FixedDistanceMeasurement"));
			}
			this.DialogResult = DialogResult.OK;
		}
		void Cancelbutton_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void Inches_CheckedChanged(object sender, EventArgs e)
		{
			var rb = (RadioButton)sender;
			if (rb.Checked)
			{
				if (sender == Meters) this._userUnits = DistanceUnits.meters;
				if (sender == Centimeters) this._userUnits = DistanceUnits.centimeters;
				if (sender == Decimeters) this._userUnits = DistanceUnits.decimeters;
				if (sender == Inches) this._userUnits = DistanceUnits.inches;
				if (sender == Feet) this._userUnits = DistanceUnits.feet;
				if (sender == Yards) this._userUnits = DistanceUnits.yards;
				this.UserDistanceTextbox.Text = UserDistanceFromFeet().ToString();
			}
		}

		private void CalibrateLabel1_Click(object sender, EventArgs e)
		{

		}

		private void UserDistanceTextbox_TextChanged(object sender, EventArgs e)
		{
			double newDistance= 0.0;
			Double.TryParse(UserDistanceTextbox.Text, out newDistance);
			_userDistance = NewDistanceToFeet(newDistance);
		}
		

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
			this.UserDistanceTextbox = new System.Windows.Forms.TextBox();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.OKbutton = new System.Windows.Forms.Button();
			this.CalibrateLabel1 = new System.Windows.Forms.Label();
			this.Inches = new System.Windows.Forms.RadioButton();
			this.Feet = new System.Windows.Forms.RadioButton();
			this.Yards = new System.Windows.Forms.RadioButton();
			this.Meters = new System.Windows.Forms.RadioButton();
			this.Decimeters = new System.Windows.Forms.RadioButton();
			this.Centimeters = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// UserDistanceTextbox
			// 
			this.UserDistanceTextbox.Location = new System.Drawing.Point(198, 121);
			this.UserDistanceTextbox.Name = "UserDistanceTextbox";
			this.UserDistanceTextbox.Size = new System.Drawing.Size(75, 20);
			this.UserDistanceTextbox.TabIndex = 0;
			this.UserDistanceTextbox.Text = "1.0";
			this.UserDistanceTextbox.TextChanged += new System.EventHandler(this.UserDistanceTextbox_TextChanged);
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.Location = new System.Drawing.Point(117, 197);
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.Size = new System.Drawing.Size(75, 28);
			this.Cancelbutton.TabIndex = 2;
			this.Cancelbutton.Text = "Cancel";
			this.Cancelbutton.UseVisualStyleBackColor = true;
			this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
			// 
			// OKbutton
			// 
			this.OKbutton.Location = new System.Drawing.Point(198, 197);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(75, 28);
			this.OKbutton.TabIndex = 3;
			this.OKbutton.Text = "OK";
			this.OKbutton.UseVisualStyleBackColor = true;
			this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
			// 
			// CalibrateLabel1
			// 
			this.CalibrateLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CalibrateLabel1.Location = new System.Drawing.Point(12, 9);
			this.CalibrateLabel1.Name = "CalibrateLabel1";
			this.CalibrateLabel1.Size = new System.Drawing.Size(276, 89);
			this.CalibrateLabel1.TabIndex = 4;
			this.CalibrateLabel1.Text = "Enter a fixed distance for speed measurements. All measurements are based on elapsed time from the Begin Moment.";
			this.CalibrateLabel1.Click += new System.EventHandler(this.CalibrateLabel1_Click);
			// 
			// Inches
			// 
			this.Inches.AutoSize = true;
			this.Inches.Location = new System.Drawing.Point(17, 101);
			this.Inches.Name = "Inches";
			this.Inches.Size = new System.Drawing.Size(57, 17);
			this.Inches.TabIndex = 7;
			this.Inches.Text = "Inches";
			this.Inches.UseVisualStyleBackColor = true;
			this.Inches.CheckedChanged += new System.EventHandler(this.Inches_CheckedChanged);
			// 
			// Feet
			// 
			this.Feet.AutoSize = true;
			this.Feet.Checked = true;
			this.Feet.Location = new System.Drawing.Point(17, 124);
			this.Feet.Name = "Feet";
			this.Feet.Size = new System.Drawing.Size(46, 17);
			this.Feet.TabIndex = 8;
			this.Feet.TabStop = true;
			this.Feet.Text = "Feet";
			this.Feet.UseVisualStyleBackColor = true;
			this.Feet.CheckedChanged += new System.EventHandler(this.Inches_CheckedChanged);
			// 
			// Yards
			// 
			this.Yards.AutoSize = true;
			this.Yards.Location = new System.Drawing.Point(17, 147);
			this.Yards.Name = "Yards";
			this.Yards.Size = new System.Drawing.Size(52, 17);
			this.Yards.TabIndex = 9;
			this.Yards.Text = "Yards";
			this.Yards.UseVisualStyleBackColor = true;
			this.Yards.CheckedChanged += new System.EventHandler(this.Inches_CheckedChanged);
			// 
			// Meters
			// 
			this.Meters.AutoSize = true;
			this.Meters.Location = new System.Drawing.Point(88, 147);
			this.Meters.Name = "Meters";
			this.Meters.Size = new System.Drawing.Size(57, 17);
			this.Meters.TabIndex = 12;
			this.Meters.Text = "Meters";
			this.Meters.UseVisualStyleBackColor = true;
			this.Meters.CheckedChanged += new System.EventHandler(this.Inches_CheckedChanged);
			// 
			// Decimeters
			// 
			this.Decimeters.AutoSize = true;
			this.Decimeters.Location = new System.Drawing.Point(88, 124);
			this.Decimeters.Name = "Decimeters";
			this.Decimeters.Size = new System.Drawing.Size(78, 17);
			this.Decimeters.TabIndex = 11;
			this.Decimeters.Text = "Decimeters";
			this.Decimeters.UseVisualStyleBackColor = true;
			this.Decimeters.CheckedChanged += new System.EventHandler(this.Inches_CheckedChanged);
			// 
			// Centimeters
			// 
			this.Centimeters.AutoSize = true;
			this.Centimeters.Location = new System.Drawing.Point(88, 101);
			this.Centimeters.Name = "Centimeters";
			this.Centimeters.Size = new System.Drawing.Size(80, 17);
			this.Centimeters.TabIndex = 10;
			this.Centimeters.Text = "Centimeters";
			this.Centimeters.UseVisualStyleBackColor = true;
			this.Centimeters.CheckedChanged += new System.EventHandler(this.Inches_CheckedChanged);
			// 
			// FixedDistanceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 237);
			this.Controls.Add(this.Meters);
			this.Controls.Add(this.Decimeters);
			this.Controls.Add(this.Centimeters);
			this.Controls.Add(this.Yards);
			this.Controls.Add(this.Feet);
			this.Controls.Add(this.Inches);
			this.Controls.Add(this.CalibrateLabel1);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.UserDistanceTextbox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FixedDistanceForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
