/*
 * A WinForms user control that raises one event when either the captured audio level crosses a
 * threshold or a recognised text file is created in a fixed temp-folder subdirectory. The
 * constructor prepares the watched folder and fills the device list from the capture control.
 * Changing the device or input stops monitoring, reconfigures the capture control and restarts
 * monitoring only if it was running. Both the polling timer and the file watcher route through
 * triggerHappened, which moves to the UI thread, clears the active flag and fires
 * AudioTriggerEvent, so callers must call AUD_MonitorAudio again to resume audio polling.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;

namespace AudioTrigger
{
	public class AudioTrigger : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The audible value comes from the level check in timer1_Tick; the other values come from
		/// trigger file names in handleFileSystemTrigger.
		/// </summary>
		public enum AudioTriggerType
		{
			audible = 0,
			externalStart = 1,
			externalStartAndRetain = 2,
			externalStop = 3,
			externalQueue = 4,
			externalPause = 5
		}

		public class AudioTriggerInfoClass:EventArgs
		{
			public AudioTriggerType triggerType;
		}

		public delegate void AudioTriggerDetected(object sender,AudioTriggerInfoClass triggerType);

		private delegate void processTriggerDelegate(AudioTriggerType triggerType);

		public bool AUD_IsMonitoring {get{return(_active);}}
		public AudioTrigger()
		{
		// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
			// build the path for the channel action directory
			string path = System.IO.Path.GetTempPath() +"ShotTrigger";
			// ensure the directory exists
			if (Directory.Exists(path) == false) 
				Directory.CreateDirectory(path); 
			// The watcher is only configured when the folder exists, so without it only audio
			// triggers can occur.
			if (Directory.Exists(path)) 
			{
				// set up the file system watcher to watch for trigger files
				fileSystemWatcher1.Path = path;
				fileSystemWatcher1.Filter = "*.txt";

				// Events stay off while the watcher is configured and are switched on only after
				// the Created handler is attached.
				fileSystemWatcher1.EnableRaisingEvents = false;
				// Watch for changes in LastAccess and LastWrite times, and the renaming of files or directories. 
				fileSystemWatcher1.NotifyFilter = NotifyFilters.LastAccess 
					| NotifyFilters.LastWrite 
					| NotifyFilters.FileName; 
				// Only file creation is handled, so rewriting an existing trigger file raises
				// nothing here.
				fileSystemWatcher1.Created += new FileSystemEventHandler(fileSystemWatcher1_Created);
				fileSystemWatcher1.EnableRaisingEvents = true;
			}
			axVideoCapX1.DebugMode =0;
			axVideoCapX1.VideoDeviceIndex=-1;
			int nn=axVideoCapX1.GetAudioDeviceCount();
			for(int i=0;i<nn;i++)
				AudioDevices.Items.Add(axVideoCapX1.GetAudioDeviceName(i));
			// Selecting the first device raises AudioDevices_SelectedIndexChanged, which connects
			// it through setAudio; monitoring is not started because _active is still false.
			if (nn>0)
				AudioDevices.SelectedIndex=0;
		}

		public FileSystemWatcher fileSystemWatcher1 = new FileSystemWatcher(); 


		private void fileSystemWatcher1_Created(object sender, System.IO.FileSystemEventArgs e)
		{
			// this is separeted into a seperate function so that we can make sure that the watcher is re-enabled always
			handleFileSystemTrigger(e.Name);
		}

		private void fileSystemWatcher1_Changed(object sender, System.IO.FileSystemEventArgs e)
		{
		}

		/// <summary>
		/// Matching ignores case and uses only the file name, so "Record.TXT" gives externalStart;
		/// any other name falls back to audible, which fires nothing. The finally block turns the
		/// watcher back on even if a subscriber throws.
		/// </summary>
		private void handleFileSystemTrigger(string Name)
		{
			// this is separeted into a seperate function so that we can make sure that the watcher is re-enabled always
			this.fileSystemWatcher1.EnableRaisingEvents= false;
				AudioTriggerType ty;
				if (Name.ToLower()=="record.txt")
					ty =AudioTriggerType.externalStart;
				else if (Name.ToLower()=="stopnow.txt")
					ty =AudioTriggerType.externalStop;
				else if (Name.ToLower()=="trigger.txt")
					ty =AudioTriggerType.externalQueue;
				else if (Name.ToLower()=="pauserecord.txt")
					ty =AudioTriggerType.externalPause;
				else 
					ty=AudioTriggerType.audible;
			
			// This name matches none of the earlier checks, so it overrides the audible fallback.
			if (Name.ToLower()=="recordandretain.txt")
				ty =AudioTriggerType.externalStartAndRetain;

			try
			{
				if (ty!=AudioTriggerType.audible)
					triggerHappened(ty);
			}
			finally
			{
				this.fileSystemWatcher1.EnableRaisingEvents= true;
			}

		}

		private int _micVolume=50;

		public int MicVolume
		{
			get{return(_micVolume);}
			set
			{
				_micVolume=value;
				axVideoCapX1.SetMasterAudioVolume(7,value);
				axVideoCapX1.SetMasterAudioVolume(13,value);
			}
		}

		public void AUD_StopMonitoring()
		{
				_active=false;
				timer1.Enabled=false;
				label1.BackColor=System.Drawing.Color.Black;
				label1.ForeColor=System.Drawing.Color.Red;
		}


		public void AUD_MonitorAudio()
		{
			label1.BackColor=System.Drawing.Color.Black;
			label1.ForeColor=System.Drawing.Color.Red;
			label1.Text="";
			_active=true;
			timer1.Enabled=true;
		}


		/// <summary>
		/// The timer is stopped on entry so ticks cannot overlap, and it is restarted only if still
		/// active. A level of 91 triggers but 90 does not, and a trigger clears _active, so polling
		/// ends after it fires.
		/// </summary>
		protected virtual void timer1_Tick(object sender, System.EventArgs e)
		{
			timer1.Enabled=false;
			if (!_active) return;
			int ll=axVideoCapX1.GetAudioLevel();
			progressBar1.Value=ll;
			progressBar1.Refresh();
			this.TopLevelControl.Invalidate();
			if (ll>90)
				triggerHappened(AudioTriggerType.audible);
			if( _active) timer1.Enabled=true;
		}

		/// <summary>
		/// Invoke is synchronous, so a watcher thread waits here until every subscriber returns,
		/// and the watcher stays disabled meanwhile.
		/// </summary>
		public void triggerHappened(AudioTriggerType triggerType)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new processTriggerDelegate(processTrigger),new object[]{triggerType});
			}
			else processTrigger( triggerType);
		}


		public void processTrigger(AudioTriggerType triggerType)
		{
			this.lastTriggerMoment=DateTime.Now;
			_active=false;
			label1.BackColor=System.Drawing.Color.Red;
			label1.ForeColor=System.Drawing.Color.Black;
			OnTrigger(triggerType);

		}

		[Category("Action")]
		[Description("Fires when a trigger is detected.")]
		public event AudioTriggerDetected AudioTriggerEvent;
		protected virtual void OnTrigger(AudioTriggerType triggerType)
		{
			if (AudioTriggerEvent!= null)
			{
				AudioTriggerInfoClass ATInfo= new AudioTriggerInfoClass();
				ATInfo.triggerType=triggerType;
				AudioTriggerEvent(this,ATInfo);
			}
		}


		/// <summary>
		/// The previous monitoring state is saved because AUD_StopMonitoring clears it before the
		/// device is switched.
		/// </summary>
		private void AudioDevices_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bool wasActive=_active;
			AUD_StopMonitoring();
			setAudio();
			if (wasActive)
				AUD_MonitorAudio();
		}


		/// <summary>
		/// Device and input indexes are reset before the selection is applied. If the capture
		/// control throws, it is left disconnected. Selecting the first input raises
		/// InputPorts_SelectedIndexChanged, which applies that input.
		/// </summary>
		private void setAudio()
		{
			axVideoCapX1.Preview=false;
			axVideoCapX1.Connected=false;
			axVideoCapX1.AudioInputIndex=-1;
			axVideoCapX1.AudioDeviceIndex=-1;
			try
			{
				axVideoCapX1.AudioDeviceIndex=AudioDevices.SelectedIndex;
				axVideoCapX1.Connected=true;
				axVideoCapX1.Preview=true;
				InputPorts.Items.Clear();

				int nn=axVideoCapX1.GetAudioInputCount();
				for (int i=0;i<nn;i++)
					InputPorts.Items.Add(axVideoCapX1.GetAudioInputName(i));
				if (nn>0)
					InputPorts.SelectedIndex=0;
				axVideoCapX1.SetAudioVolume(0);
			}
			catch
			{
				axVideoCapX1.Connected=false;
			}
		}

		private void InputPorts_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bool wasActive=_active;
			AUD_StopMonitoring();
			axVideoCapX1.AudioInputIndex=InputPorts.SelectedIndex;
			if (wasActive)
				AUD_MonitorAudio();
		}

		private void Volume_Scroll(object sender, System.EventArgs e)
		{
			MicVolume=Volume.Value;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AudioTrigger));
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.AudioDevices = new System.Windows.Forms.ComboBox();
			this.InputPorts = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Volume = new System.Windows.Forms.TrackBar();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.axVideoCapX1 = new AxVIDEOCAPXLib.AxVideoCapX();
			((System.ComponentModel.ISupportInitialize)(this.Volume)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axVideoCapX1)).BeginInit();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// AudioDevices
			// 
			this.AudioDevices.FormattingEnabled = true;
			this.AudioDevices.Location = new System.Drawing.Point(7, 11);
			this.AudioDevices.Name = "AudioDevices";
			this.AudioDevices.Size = new System.Drawing.Size(178, 21);
			this.AudioDevices.TabIndex = 4;
			this.AudioDevices.SelectedIndexChanged += new System.EventHandler(this.AudioDevices_SelectedIndexChanged);
			// 
			// InputPorts
			// 
			this.InputPorts.FormattingEnabled = true;
			this.InputPorts.Location = new System.Drawing.Point(7, 38);
			this.InputPorts.Name = "InputPorts";
			this.InputPorts.Size = new System.Drawing.Size(178, 21);
			this.InputPorts.TabIndex = 5;
			this.InputPorts.SelectedIndexChanged += new System.EventHandler(this.InputPorts_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Black;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(7, 71);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(178, 14);
			this.label1.TabIndex = 6;
			this.label1.Visible = false;
			// 
			// Volume
			// 
			this.Volume.Location = new System.Drawing.Point(191, 0);
			this.Volume.Maximum = 100;
			this.Volume.Minimum = 1;
			this.Volume.Name = "Volume";
			this.Volume.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.Volume.Size = new System.Drawing.Size(45, 104);
			this.Volume.TabIndex = 8;
			this.Volume.TickStyle = System.Windows.Forms.TickStyle.None;
			this.Volume.Value = 50;
			this.Volume.Scroll += new System.EventHandler(this.Volume_Scroll);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(7, 65);
			this.progressBar1.MarqueeAnimationSpeed = 1;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(178, 23);
			this.progressBar1.TabIndex = 10;
			// 
			// axVideoCapX1
			// 
			this.axVideoCapX1.Enabled = true;
			this.axVideoCapX1.Location = new System.Drawing.Point(26, 12);
			this.axVideoCapX1.Name = "axVideoCapX1";
			this.axVideoCapX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axVideoCapX1.OcxState")));
			this.axVideoCapX1.Size = new System.Drawing.Size(61, 59);
			this.axVideoCapX1.TabIndex = 11;
			this.axVideoCapX1.Visible = false;
			// 
			// AudioTrigger
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.axVideoCapX1);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.Volume);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.InputPorts);
			this.Controls.Add(this.AudioDevices);
			this.Name = "AudioTrigger";
			this.Size = new System.Drawing.Size(219, 110);
			((System.ComponentModel.ISupportInitialize)(this.Volume)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axVideoCapX1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ComboBox AudioDevices;
		private System.Windows.Forms.ComboBox InputPorts;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TrackBar Volume;
		private System.Windows.Forms.ProgressBar progressBar1;
		private AxVIDEOCAPXLib.AxVideoCapX axVideoCapX1;

		/// <summary>
		/// _active is set by AUD_MonitorAudio and cleared by AUD_StopMonitoring and every trigger;
		/// the timer and the selection handlers read it.
		/// </summary>
		System.DateTime lastTriggerMoment=DateTime.Now; private bool _active;
	}
}
