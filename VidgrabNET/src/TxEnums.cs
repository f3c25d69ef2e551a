namespace Vidgrab_NET
{
    // The component's enumerations, with only the members the program names; MotionCapture2010 and MotionViewII spell
    // some of them two ways, so both spellings exist. The type library's values are not known here.
    public enum TxAero { }
    public enum TxAlignment { }
    public enum TxApplicationPriority { }
    public enum TxASFDeinterlaceMode { }
    public enum TxASFProfileVersion { }
    public enum TxAspectRatio { ar_NoResize }
    public enum TxAudioChannelRenderMode { }
    public enum TxAudioFormat { }
    public enum TxAudioSource { }
    public enum TxAuthenticationType { }
    public enum TxAutoFileName { }
    public enum TxAVIInfoType { }
    public enum TxAVIMuxConfig { }
    public enum TxBorderStyle { }
    public enum TxCameraControl { }
    public enum TxCardinalDirection { }
    public enum TxCompressionMode { cmCompressOnTheFly, cm_CompressOnTheFly = cmCompressOnTheFly }
    public enum TxCompressionType { ctVideo, ct_AudioVideo }
    public enum TxCurrentState { }
    public enum TxCursors { }
    public enum TxDialog { }
    public enum TxDVCommand { }
    public enum TxDVDInfoType { }
    public enum TxDVSize { }
    public enum TxDVVideoFormat { }
    public enum TxDVVideoStandard { }
    public enum TxFormatType { }
    public enum TxFrameCaptureDest { }
    public enum TxFrameGrabber { fg_Disabled }
    public enum TxFrameGrabberRGBFormat { }
    public enum TxFrameInfoId { }
    public enum TxFrameInfoStringId { }
    public enum TxGraphState { }
    public enum TxHeaderAttribute { }
    public enum TxIPCameraSetting { icsBufferSize, icsConnectProtocol }
    public enum TxJPEGPerformance { }
    public enum TxLogoLayout { }
    public enum TxLogType { }
    public enum TxMiscDeviceControl { }
    public enum TxMouseButton { }
    public enum TxMPEGProgramSetting { }
    public enum TxMpegStreamType { }
    public enum TxPlayerState { }
    public enum TxPlaylist { }
    public enum TxPointGreyConfig { }
    public enum TxRawSampleCaptureLocation { }
    public enum TxRecordingMethod { rmAVI, rm_MP4 }
    public enum TxRecordingSize { }
    public enum TxRecordingTimer { }
    public enum TxRGBSelector { }
    public enum TxStreamType { }
    public enum TxSynchronizationRole { }
    public enum TxSyncPreview { }
    public enum TxTextOverlayAlign { }
    public enum TxTextOverlayGradientMode { }
    public enum TxThirdPartyFilterList { }
    public enum TxThreadSyncPoint { }
    public enum TxTrackbarAction { }
    public enum TxTriState { }
    public enum TxTunerInputType { }
    public enum TxTunerMode { }
    public enum TxTVChannelInfo { }
    public enum TxVideoControl { }
    public enum TxVideoQuality { }
    public enum TxVideoSource { vsIPCamera, vs_ScreenRecording }
    public enum TxVMR9ImageAdjustment { }
    public enum TxVuMeter { vu_Bargraph }
    public enum TxVUMeterSetting { vu_Handle, SpectrumBarCountMultiplierDivider }
    public enum TxWebcamStillCaptureButton { }
}
