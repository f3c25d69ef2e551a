// Stand-in for AxVidgrab_NET.AxVideoGrabberNET, the ActiveX VideoGrabber control (AxVidgrabNET/VidgrabNET wrap the
// real one, which needs Windows and the registered component). A plain Control with the members
// MotionCapture2010 and MotionViewII call: it keeps the settings it is given, lists no
// devices or compressors, renders no audio and records nothing. IP camera commands are sent as
// HTTP requests.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using Vidgrab_NET;

namespace AxVidgrab_NET
{
    public class AxVideoGrabberNET : Control, ISupportInitialize
    {
        private readonly Dictionary<TxIPCameraSetting, int> ipCameraSettings = new Dictionary<TxIPCameraSetting, int>();
        private readonly Dictionary<KeyValuePair<uint, TxVUMeterSetting>, uint> vuMeterSettings = new Dictionary<KeyValuePair<uint, TxVUMeterSetting>, uint>();
        private string recordedWindowName;
        private bool recordedWindowNameExactMatch;

        public AxHost.State OcxState { get; set; }

        public string LicenseString { get; set; }
        public string IPCameraURL { get; set; }
        public TxVideoSource VideoSource { get; set; }
        public bool OpenURLAsync { get; set; }
        public bool RecordingCanPause { get; set; }
        public bool RecordingInNativeFormat { get; set; }
        public TxRecordingMethod RecordingMethod { get; set; }
        public TxCompressionMode CompressionMode { get; set; }
        public TxCompressionType CompressionType { get; set; }
        public bool SyncCommands { get; set; }
        public bool AudioRecording { get; set; }
        public int VideoCompressor { get; set; }
        public int AudioCompressor { get; set; }
        public int AudioDevice { get; set; }
        public bool AudioDeviceRendering { get; set; }
        public TxAspectRatio Display_AspectRatio { get; set; }
        public TxFrameGrabber FrameGrabber { get; set; }
        public double FrameRate { get; set; }
        public TxVuMeter VuMeter { get; set; }

        // CRLF-separated lists; empty, as no device or codec is known here.
        public string VideoCompressors
        {
            get { return ""; }
        }

        public string AudioCompressors
        {
            get { return ""; }
        }

        public string AudioDevices
        {
            get { return ""; }
        }

        public bool SetIPCameraSetting(TxIPCameraSetting setting, int value)
        {
            ipCameraSettings[setting] = value;
            return true;
        }

        public void SetVUMeterSetting(uint channelIndex, TxVUMeterSetting vUMeterSetting, uint value)
        {
            vuMeterSettings[new KeyValuePair<uint, TxVUMeterSetting>(channelIndex, vUMeterSetting)] = value;
        }

        public bool SetWindowRecordingByName(string windowName, bool exactMatch)
        {
            recordedWindowName = windowName;
            recordedWindowNameExactMatch = exactMatch;
            return true;
        }

        public bool SendIPCameraCommand(string url)
        {
            new WebClient().DownloadStringAsync(new Uri(url));
            return true;
        }

        // There is no audio device to render from.
        public bool StartAudioRendering()
        {
            return false;
        }

        // Nothing is ever started, so there is nothing to stop.
        public bool Stop()
        {
            return true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
