namespace AxVidgrab_NET
{
    public partial class AxVideoGrabberNET 
        : global::System.Windows.Forms.AxHost
    {
        public virtual bool VDECPutOutputEnable(int lOutputEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VDECPutOutputEnable", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool VDECPutOutputEnable_return;
            VDECPutOutputEnable_return = this.ocx.VDECPutOutputEnable(lOutputEnable);
            return VDECPutOutputEnable_return;
        }
        
        public virtual bool VDECPutVCRHorizontalLocking(int lVCRHorizontalLocking) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VDECPutVCRHorizontalLocking", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool VDECPutVCRHorizontalLocking_return;
            VDECPutVCRHorizontalLocking_return = this.ocx.VDECPutVCRHorizontalLocking(lVCRHorizontalLocking);
            return VDECPutVCRHorizontalLocking_return;
        }
        
        public virtual bool VideoFromImages_CreateSetOfBitmaps() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoFromImages_CreateSetOfBitmaps", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool VideoFromImages_CreateSetOfBitmaps_return;
            VideoFromImages_CreateSetOfBitmaps_return = this.ocx.VideoFromImages_CreateSetOfBitmaps();
            return VideoFromImages_CreateSetOfBitmaps_return;
        }
        
        public virtual int VideoQualityValue(Vidgrab_NET.TxVideoQuality setting) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoQualityValue", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VideoQualityValue_return;
            VideoQualityValue_return = this.ocx.VideoQualityValue(setting);
            return VideoQualityValue_return;
        }
        
        public virtual bool VideoQualityAuto(Vidgrab_NET.TxVideoQuality setting) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoQualityAuto", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool VideoQualityAuto_return;
            VideoQualityAuto_return = this.ocx.VideoQualityAuto(setting);
            return VideoQualityAuto_return;
        }
        
        public virtual int VideoQualityDefault(Vidgrab_NET.TxVideoQuality setting) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoQualityDefault", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VideoQualityDefault_return;
            VideoQualityDefault_return = this.ocx.VideoQualityDefault(setting);
            return VideoQualityDefault_return;
        }
        
        public virtual int VideoQualityMin(Vidgrab_NET.TxVideoQuality setting) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoQualityMin", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VideoQualityMin_return;
            VideoQualityMin_return = this.ocx.VideoQualityMin(setting);
            return VideoQualityMin_return;
        }
        
        public virtual int VideoQualityMax(Vidgrab_NET.TxVideoQuality setting) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoQualityMax", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VideoQualityMax_return;
            VideoQualityMax_return = this.ocx.VideoQualityMax(setting);
            return VideoQualityMax_return;
        }
        
        public virtual int VideoQualityStep(Vidgrab_NET.TxVideoQuality setting) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoQualityStep", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VideoQualityStep_return;
            VideoQualityStep_return = this.ocx.VideoQualityStep(setting);
            return VideoQualityStep_return;
        }
        
        public virtual bool WriteScriptCommand(string scriptType, string scriptArgument) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteScriptCommand", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool WriteScriptCommand_return;
            WriteScriptCommand_return = this.ocx.WriteScriptCommand(scriptType, scriptArgument);
            return WriteScriptCommand_return;
        }
        
        public virtual bool MonitorBounds(int monitorNumber, out int leftBound, out int topBound, out int rightBound, out int bottomBound) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MonitorBounds", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool MonitorBounds_return;
            MonitorBounds_return = this.ocx.MonitorBounds(monitorNumber, out leftBound, out topBound, out rightBound, out bottomBound);
            return MonitorBounds_return;
        }
        
        public virtual void MotionDetector_Reset() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_Reset", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MotionDetector_Reset();
        }
        
        public virtual void MotionDetector_ShowGridDialog() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_ShowGridDialog", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MotionDetector_ShowGridDialog();
        }
        
        public virtual void MotionDetector_TriggerNow() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_TriggerNow", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MotionDetector_TriggerNow();
        }
        
        public virtual bool MotionDetector_UseThisReferenceSample(int bitmap_, string bMPFile, string jPEGFile) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MotionDetector_UseThisReferenceSample", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool MotionDetector_UseThisReferenceSample_return;
            MotionDetector_UseThisReferenceSample_return = this.ocx.MotionDetector_UseThisReferenceSample(bitmap_, bMPFile, jPEGFile);
            return MotionDetector_UseThisReferenceSample_return;
        }
        
        public virtual int MultiplexerIndex(string param1) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MultiplexerIndex", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int MultiplexerIndex_return;
            MultiplexerIndex_return = this.ocx.MultiplexerIndex(param1);
            return MultiplexerIndex_return;
        }
        
        public virtual void NotifyPlayerTrackbarAction(Vidgrab_NET.TxTrackbarAction trackbarAction) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("NotifyPlayerTrackbarAction", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NotifyPlayerTrackbarAction(trackbarAction);
        }
        
        public virtual bool OpenPlayer() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenPlayer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool OpenPlayer_return;
            OpenPlayer_return = this.ocx.OpenPlayer();
            return OpenPlayer_return;
        }
        
        public virtual bool OpenDVD() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenDVD", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool OpenDVD_return;
            OpenDVD_return = this.ocx.OpenDVD();
            return OpenDVD_return;
        }
        
        public virtual bool OpenPlayerAtFramePositions(double startFrame, double stopFrame, bool keepBounds, bool closeAndReopenIfAlreadyOpened) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenPlayerAtFramePositions", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool OpenPlayerAtFramePositions_return;
            OpenPlayerAtFramePositions_return = this.ocx.OpenPlayerAtFramePositions(startFrame, stopFrame, keepBounds, closeAndReopenIfAlreadyOpened);
            return OpenPlayerAtFramePositions_return;
        }
        
        public virtual bool OpenPlayerAtTimePositions(double startTime, double stopTime, bool keepBounds, bool closeAndReopenIfAlreadyOpened) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenPlayerAtTimePositions", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool OpenPlayerAtTimePositions_return;
            OpenPlayerAtTimePositions_return = this.ocx.OpenPlayerAtTimePositions(startTime, stopTime, keepBounds, closeAndReopenIfAlreadyOpened);
            return OpenPlayerAtTimePositions_return;
        }
        
        public virtual bool PauseRecording() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PauseRecording", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool PauseRecording_return;
            PauseRecording_return = this.ocx.PauseRecording();
            return PauseRecording_return;
        }
        
        public virtual void PausePlayer() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PausePlayer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PausePlayer();
        }
        
        public virtual bool PlayerFrameStep(int frameCount) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayerFrameStep", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool PlayerFrameStep_return;
            PlayerFrameStep_return = this.ocx.PlayerFrameStep(frameCount);
            return PlayerFrameStep_return;
        }
        
        public virtual bool Playlist(Vidgrab_NET.TxPlaylist playlistAction, string videoClip) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Playlist", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool Playlist_return;
            Playlist_return = this.ocx.Playlist(playlistAction, videoClip);
            return Playlist_return;
        }
        
        public virtual uint RecordingKBytesWrittenToDisk() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("RecordingKBytesWrittenToDisk", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint RecordingKBytesWrittenToDisk_return;
            RecordingKBytesWrittenToDisk_return = this.ocx.RecordingKBytesWrittenToDisk();
            return RecordingKBytesWrittenToDisk_return;
        }
        
        public virtual bool ReencodeVideoClip(string sourceVideoClip, string newVideoClip, bool includeVideoStream, bool includeAudioStream, bool useFrameGrabber, bool useCurrentVideoCompressor, bool useCurrentAudioCompressor) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ReencodeVideoClip", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ReencodeVideoClip_return;
            ReencodeVideoClip_return = this.ocx.ReencodeVideoClip(sourceVideoClip, newVideoClip, includeVideoStream, includeAudioStream, useFrameGrabber, useCurrentVideoCompressor, useCurrentAudioCompressor);
            return ReencodeVideoClip_return;
        }
        
        public virtual void RefreshDevicesAndCompressorsLists() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshDevicesAndCompressorsLists", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RefreshDevicesAndCompressorsLists();
        }
        
        public virtual void RefreshPlayerOverlays() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshPlayerOverlays", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RefreshPlayerOverlays();
        }
        
        public virtual bool ResetVideoDeviceSettings() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetVideoDeviceSettings", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ResetVideoDeviceSettings_return;
            ResetVideoDeviceSettings_return = this.ocx.ResetVideoDeviceSettings();
            return ResetVideoDeviceSettings_return;
        }
        
        public virtual bool ResumeRecording() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ResumeRecording", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ResumeRecording_return;
            ResumeRecording_return = this.ocx.ResumeRecording();
            return ResumeRecording_return;
        }
        
        public virtual void RewindPlayer() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("RewindPlayer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RewindPlayer();
        }
        
        public virtual void RunPlayer() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("RunPlayer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RunPlayer();
        }
        
        public virtual void RunPlayerBackwards() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("RunPlayerBackwards", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RunPlayerBackwards();
        }
        
        public virtual void SetDisplayActive(int displayIndex, bool value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayActive", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayActive(displayIndex, value);
        }
        
        public virtual void SetDisplayAlphaBlendEnabled(int displayIndex, bool value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayAlphaBlendEnabled", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayAlphaBlendEnabled(displayIndex, value);
        }
        
        public virtual void SetDisplayAlphaBlendValue(int displayIndex, int value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayAlphaBlendValue", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayAlphaBlendValue(displayIndex, value);
        }
        
        public virtual bool SetDisplayAssociatedRenderer(int displayIndex, string param2) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayAssociatedRenderer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool SetDisplayAssociatedRenderer_return;
            SetDisplayAssociatedRenderer_return = this.ocx.SetDisplayAssociatedRenderer(displayIndex, param2);
            return SetDisplayAssociatedRenderer_return;
        }
        
        public virtual void SetDisplayAutoSize(int displayIndex, bool value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayAutoSize", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayAutoSize(displayIndex, value);
        }
        
        public virtual void SetDisplayAspectRatio(int displayIndex, Vidgrab_NET.TxAspectRatio value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayAspectRatio", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayAspectRatio(displayIndex, value);
        }
        
        public virtual void SetDisplayEmbedded(int displayIndex, bool value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayEmbedded", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayEmbedded(displayIndex, value);
        }
        
        public virtual void SetDisplayFullScreen(int displayIndex, bool value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayFullScreen", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayFullScreen(displayIndex, value);
        }
        
        public virtual void SetDisplayHeight(int displayIndex, int value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayHeight", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayHeight(displayIndex, value);
        }
        
        public virtual void SetDisplayLeft(int displayIndex, int value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayLeft", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayLeft(displayIndex, value);
        }
        
        public virtual bool SetDisplayLocation(int displayIndex, int windowLeft, int windowTop, int windowWidth, int windowHeight) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayLocation", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool SetDisplayLocation_return;
            SetDisplayLocation_return = this.ocx.SetDisplayLocation(displayIndex, windowLeft, windowTop, windowWidth, windowHeight);
            return SetDisplayLocation_return;
        }
        
        public virtual void SetDisplayMonitor(int displayIndex, int value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayMonitor", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayMonitor(displayIndex, value);
        }
        
        public virtual void SetDisplayMouseMovesWindow(int displayIndex, bool value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayMouseMovesWindow", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayMouseMovesWindow(displayIndex, value);
        }
        
        public virtual void SetDisplayPanScanRatio(int displayIndex, int value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayPanScanRatio", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayPanScanRatio(displayIndex, value);
        }
        
        public virtual bool SetDisplayParent(int displayIndex, uint displayParent) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayParent", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool SetDisplayParent_return;
            SetDisplayParent_return = this.ocx.SetDisplayParent(displayIndex, displayParent);
            return SetDisplayParent_return;
        }
        
        public virtual void SetDisplayStayOnTop(int displayIndex, bool value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayStayOnTop", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayStayOnTop(displayIndex, value);
        }
        
        public virtual void SetDisplayTop(int displayIndex, int value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayTop", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayTop(displayIndex, value);
        }
        
        public virtual void SetDisplayTransparentColorEnabled(int displayIndex, bool value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayTransparentColorEnabled", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayTransparentColorEnabled(displayIndex, value);
        }
        
        public virtual void SetDisplayTransparentColorValue(int displayIndex, int value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayTransparentColorValue", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayTransparentColorValue(displayIndex, value);
        }
        
        public virtual void SetDisplayVideoPortEnabled(int displayIndex, bool value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayVideoPortEnabled", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayVideoPortEnabled(displayIndex, value);
        }
        
        public virtual void SetDisplayVisible(int displayIndex, bool value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayVisible", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayVisible(displayIndex, value);
        }
        
        public virtual void SetDisplayWidth(int displayIndex, int value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDisplayWidth", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayWidth(displayIndex, value);
        }
        
        public virtual bool StartSynchronized() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("StartSynchronized", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool StartSynchronized_return;
            StartSynchronized_return = this.ocx.StartSynchronized();
            return StartSynchronized_return;
        }
        
        public virtual int VideoCompressorIndex(string param1) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoCompressorIndex", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VideoCompressorIndex_return;
            VideoCompressorIndex_return = this.ocx.VideoCompressorIndex(param1);
            return VideoCompressorIndex_return;
        }
        
        public virtual int VideoDeviceIndex(string param1) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoDeviceIndex", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VideoDeviceIndex_return;
            VideoDeviceIndex_return = this.ocx.VideoDeviceIndex(param1);
            return VideoDeviceIndex_return;
        }
        
        public virtual int VideoFormatIndex(string param1) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoFormatIndex", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VideoFormatIndex_return;
            VideoFormatIndex_return = this.ocx.VideoFormatIndex(param1);
            return VideoFormatIndex_return;
        }
        
        public virtual int VideoInputIndex(string param1) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoInputIndex", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VideoInputIndex_return;
            VideoInputIndex_return = this.ocx.VideoInputIndex(param1);
            return VideoInputIndex_return;
        }
        
        public virtual int VideoSizeIndex(string param1) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoSizeIndex", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VideoSizeIndex_return;
            VideoSizeIndex_return = this.ocx.VideoSizeIndex(param1);
            return VideoSizeIndex_return;
        }
        
        public virtual int VideoSubtypeIndex(string param1) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoSubtypeIndex", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int VideoSubtypeIndex_return;
            VideoSubtypeIndex_return = this.ocx.VideoSubtypeIndex(param1);
            return VideoSubtypeIndex_return;
        }
        
        public virtual bool SendDVCommand(Vidgrab_NET.TxDVCommand dVCommand) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SendDVCommand", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool SendDVCommand_return;
            SendDVCommand_return = this.ocx.SendDVCommand(dVCommand);
            return SendDVCommand_return;
        }
        
        public virtual bool SendIPCameraCommand(string iPCameraCommand) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SendIPCameraCommand", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool SendIPCameraCommand_return;
            SendIPCameraCommand_return = this.ocx.SendIPCameraCommand(iPCameraCommand);
            return SendIPCameraCommand_return;
        }
        
        public virtual void SetAuthentication(Vidgrab_NET.TxAuthenticationType authenticationType, string userName, string password) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAuthentication", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAuthentication(authenticationType, userName, password);
        }
        
        public virtual int Mixer_AddToMixer(int sourceUniqueID, int sourceVideoInput, int mosaicLine, int mosaicColumn, int alternatedGroup, int alternatedTimeIntervalInMs, bool replacePreviouslyAdded, bool canEraseBackground) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Mixer_AddToMixer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int Mixer_AddToMixer_return;
            Mixer_AddToMixer_return = this.ocx.Mixer_AddToMixer(sourceUniqueID, sourceVideoInput, mosaicLine, mosaicColumn, alternatedGroup, alternatedTimeIntervalInMs, replacePreviouslyAdded, canEraseBackground);
            return Mixer_AddToMixer_return;
        }
        
        public virtual int Mixer_AddAudioToMixer(int sourceUniqueID) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Mixer_AddAudioToMixer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int Mixer_AddAudioToMixer_return;
            Mixer_AddAudioToMixer_return = this.ocx.Mixer_AddAudioToMixer(sourceUniqueID);
            return Mixer_AddAudioToMixer_return;
        }
        
        public virtual bool Mixer_AudioActivation(int id, bool activate) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Mixer_AudioActivation", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool Mixer_AudioActivation_return;
            Mixer_AudioActivation_return = this.ocx.Mixer_AudioActivation(id, activate);
            return Mixer_AudioActivation_return;
        }
        
        public virtual bool Mixer_RemoveAudioFromMixer(int id) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Mixer_RemoveAudioFromMixer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool Mixer_RemoveAudioFromMixer_return;
            Mixer_RemoveAudioFromMixer_return = this.ocx.Mixer_RemoveAudioFromMixer(id);
            return Mixer_RemoveAudioFromMixer_return;
        }
        
        public virtual int Mixer_SetupPIPFromSource(int sourceUniqueID, int source_Left, int source_Top, int source_Width, int source_Height, bool activatePIP, int pIP_Left, int pIP_Top, int pIP_Width, int pIP_Height, bool moveToTop) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Mixer_SetupPIPFromSource", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int Mixer_SetupPIPFromSource_return;
            Mixer_SetupPIPFromSource_return = this.ocx.Mixer_SetupPIPFromSource(sourceUniqueID, source_Left, source_Top, source_Width, source_Height, activatePIP, pIP_Left, pIP_Top, pIP_Width, pIP_Height, moveToTop);
            return Mixer_SetupPIPFromSource_return;
        }
        
        public virtual bool Mixer_Activation(int id, bool activate) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Mixer_Activation", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool Mixer_Activation_return;
            Mixer_Activation_return = this.ocx.Mixer_Activation(id, activate);
            return Mixer_Activation_return;
        }
        
        public virtual bool Mixer_RemoveFromMixer(int id) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Mixer_RemoveFromMixer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool Mixer_RemoveFromMixer_return;
            Mixer_RemoveFromMixer_return = this.ocx.Mixer_RemoveFromMixer(id);
            return Mixer_RemoveFromMixer_return;
        }
        
        public virtual int MPEGProgramSetting(Vidgrab_NET.TxMPEGProgramSetting mPEGProgramSettingValue, int param2) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MPEGProgramSetting", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int MPEGProgramSetting_return;
            MPEGProgramSetting_return = this.ocx.MPEGProgramSetting(mPEGProgramSettingValue, param2);
            return MPEGProgramSetting_return;
        }
        
        public virtual string SaveCompressorSettingsToDataString(bool isVideoCompressor, int compressorIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveCompressorSettingsToDataString", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string SaveCompressorSettingsToDataString_return;
            SaveCompressorSettingsToDataString_return = this.ocx.SaveCompressorSettingsToDataString(isVideoCompressor, compressorIndex);
            return SaveCompressorSettingsToDataString_return;
        }
        
        public virtual bool SaveCompressorSettingsToTextFile(bool isVideoCompressor, int compressorIndex, string fileName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveCompressorSettingsToTextFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool SaveCompressorSettingsToTextFile_return;
            SaveCompressorSettingsToTextFile_return = this.ocx.SaveCompressorSettingsToTextFile(isVideoCompressor, compressorIndex, fileName);
            return SaveCompressorSettingsToTextFile_return;
        }
        
        public virtual void SetAVIMuxConfig(Vidgrab_NET.TxAVIMuxConfig aVIMuxSetting, int value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAVIMuxConfig", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAVIMuxConfig(aVIMuxSetting, value);
        }
        
        public virtual bool SetCameraControl(Vidgrab_NET.TxCameraControl setting, bool setAuto, bool setDefault, int setValue) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCameraControl", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool SetCameraControl_return;
            SetCameraControl_return = this.ocx.SetCameraControl(setting, setAuto, setDefault, setValue);
            return SetCameraControl_return;
        }
        
        public virtual void SetCameraExposure(double value) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCameraExposure", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCameraExposure(value);
        }
    }
}
