using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MotionControl
{
	public class CalibrateForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private TextBox UserDistanceTextbox;
		private TextBox UserUnitsTextbox;
		private Button Cancelbutton;
		private Button OKbutton;
		private Label DistanceLabel;
		private Label UnitsLabel;
		public Label CalibrateLabel1;
		private double _userDistance = 1.0;
		public double userDistance
		{
			get
			{
				return _userDistance;
			}
			set
			{
				_userDistance = value;
				UserDistanceTextbox.Text = value.ToString();
			}
		}
		private string _userUnits = "feet";
		public string userUnits
		{
			get
			{
				return _userUnits;
			}
			set
			{
				_userUnits = value;
				UserUnitsTextbox.Text = value;
			}
		}

		public CalibrateForm()
		{
			InitializeComponent();
			this.CalibrateLabel1.Text = Translator.Translate.translate("CalbirationInstructions");
			this.Cancelbutton.Text = Translator.Translate.translate("Cancel");
			this.OKbutton.Text = Translator.Translate.translate("OK");
		}
		void OKbutton_Click(object sender, EventArgs e)
		{
			double.TryParse(UserDistanceTextbox.Text, out this._userDistance);
			if (_userDistance == 0)
			{
				MessageBox.Show(Translator.Translate.translate("CalibarationDisabled"), Translator.Translate.translate("CalibrateDistanceMeasurement"));
			}
			this._userUnits = UserUnitsTextbox.Text;
			this.DialogResult = DialogResult.OK;
		}
		void Cancelbutton_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		private void CalibrateForm_Load(object sender, EventArgs e)
		{
			this.Text = Translator.Translate.translate("CalibrateDistanceMeasurement");
			this.DistanceLabel.Text = Translator.Translate.translate("Distance");
			this.UnitsLabel.Text = Translator.Translate.translate("Units");
			this.OKbutton.Text = Translator.Translate.translate("OK");
			this.Cancelbutton.Text = Translator.Translate.translate("Cancel");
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
			this.UserUnitsTextbox = new System.Windows.Forms.TextBox();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.OKbutton = new System.Windows.Forms.Button();
			this.CalibrateLabel1 = new System.Windows.Forms.Label();
			this.DistanceLabel = new System.Windows.Forms.Label();
			this.UnitsLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// UserDistanceTextbox
			// 
			this.UserDistanceTextbox.Location = new System.Drawing.Point(37, 73);
			this.UserDistanceTextbox.Name = "UserDistanceTextbox";
			this.UserDistanceTextbox.Size = new System.Drawing.Size(56, 20);
			this.UserDistanceTextbox.TabIndex = 0;
			this.UserDistanceTextbox.Text = "1.0";
			// 
			// UserUnitsTextbox
			// 
			this.UserUnitsTextbox.Location = new System.Drawing.Point(37, 99);
			this.UserUnitsTextbox.Name = "UserUnitsTextbox";
			this.UserUnitsTextbox.Size = new System.Drawing.Size(56, 20);
			this.UserUnitsTextbox.TabIndex = 1;
			this.UserUnitsTextbox.Text = "Feet";
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.Location = new System.Drawing.Point(117, 137);
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.Size = new System.Drawing.Size(75, 28);
			this.Cancelbutton.TabIndex = 2;
			this.Cancelbutton.Text = "Cancel";
			this.Cancelbutton.UseVisualStyleBackColor = true;
			this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
			// 
			// OKbutton
			// 
			this.OKbutton.Location = new System.Drawing.Point(198, 137);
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
			this.CalibrateLabel1.Size = new System.Drawing.Size(276, 61);
			this.CalibrateLabel1.TabIndex = 4;
			this.CalibrateLabel1.Text = "Make sure that a line is currently SELECTED, then enter a length  and unit of measurement below. To disable measurements enter a length of 0.";
			// 
			// DistanceLabel
			// 
			this.DistanceLabel.AutoSize = true;
			this.DistanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DistanceLabel.Location = new System.Drawing.Point(99, 76);
			this.DistanceLabel.Name = "DistanceLabel";
			this.DistanceLabel.Size = new System.Drawing.Size(73, 13);
			this.DistanceLabel.TabIndex = 5;
			this.DistanceLabel.Text = "Distance (2.4)";
			// 
			// UnitsLabel
			// 
			this.UnitsLabel.AutoSize = true;
			this.UnitsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UnitsLabel.Location = new System.Drawing.Point(99, 102);
			this.UnitsLabel.Name = "UnitsLabel";
			this.UnitsLabel.Size = new System.Drawing.Size(31, 13);
			this.UnitsLabel.TabIndex = 6;
			this.UnitsLabel.Text = "Units";
			// 
			// CalibrateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 178);
			this.Controls.Add(this.UnitsLabel);
			this.Controls.Add(this.DistanceLabel);
			this.Controls.Add(this.CalibrateLabel1);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.UserUnitsTextbox);
			this.Controls.Add(this.UserDistanceTextbox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "CalibrateForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.CalibrateForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
