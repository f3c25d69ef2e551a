/*
 * Declares one C# interface contract of settings, queries and commands, grouped by value type. The
 * read-write bool, int, uint, double and string properties come first, then the read-only ones of
 * each type, then the Tx-typed properties, and finally the methods. The interface holds no state
 * and no logic. Every implementing type must supply every member, and any range, call order or
 * failure behaviour comes from that implementation. Several Tx-typed properties have Get/Set
 * methods of the same type further down, and nothing here ties the two paths together.
 */
namespace Vidgrab_NET
{
    // The rest of the interface: the properties and the methods with Tx enum types that the
    // AxVidgrab_NET wrapper calls.
    public partial interface IVideoGrabberNET
    {
        /// <summary>
        /// Read-write bool switches begin here. Because both accessors are declared, an
        /// implementing class must provide a getter and a setter for each, and a caller holding an
        /// IVideoGrabberNET reference may assign any of them.
        /// </summary>
        bool AdjustOverlayAspectRatio { get; set; }
        bool AdjustPixelAspectRatio { get; set; }
        bool ASFFixedFrameRate { get; set; }
        bool ASFMediaServerRemovePublishingPointAfterDisconnect { get; set; }
        bool AssociateAudioAndVideoDevices { get; set; }
        bool AudioDeviceRendering { get; set; }
        bool AudioInputMono { get; set; }
        bool AudioPeakEvent { get; set; }
        bool AudioRecording { get; set; }
        bool AudioSyncAdjustmentEnabled { get; set; }
        bool AutoConnectRelatedPins { get; set; }
        bool AutoRefreshPreview { get; set; }
        bool AutoStartPlayer { get; set; }
        bool AVIDurationUpdated { get; set; }
        bool AVIFormatOpenDML { get; set; }
        bool AVIFormatOpenDMLCompatibilityIndex { get; set; }
        bool BurstMode { get; set; }
        bool CameraControlSettings { get; set; }
        bool ColorKeyEnabled { get; set; }
        /// <summary>
        /// Cropping settings are spread across the type groups: these two flags, the X, Y, Width
        /// and Height ints further down, the read-only Cropping_XMax and Cropping_YMax, and the
        /// double Cropping_Zoom. The interface declares no link between them.
        /// </summary>
        bool Cropping_Enabled { get; set; }
        bool Cropping_Outbounds { get; set; }
        /// <summary>
        /// Each Display_ member has a DualDisplay_ twin with the same suffix, type and accessors,
        /// in the bool, int, read-only int and Tx groups alike. GetDisplayAspectRatio and
        /// SetDisplayAspectRatio instead take an int displayIndex rather than choosing a set by
        /// name.
        /// </summary>
        bool Display_Active { get; set; }
        bool Display_AlphaBlendEnabled { get; set; }
        bool Display_AutoSize { get; set; }
        bool Display_Embedded { get; set; }
        bool Display_FullScreen { get; set; }
        bool Display_MouseMovesWindow { get; set; }
        bool Display_StayOnTop { get; set; }
        bool Display_TransparentColorEnabled { get; set; }
        bool Display_VideoPortEnabled { get; set; }
        bool Display_Visible { get; set; }
        bool DoubleBuffered { get; set; }
        bool DualDisplay_Active { get; set; }
        bool DualDisplay_AlphaBlendEnabled { get; set; }
        bool DualDisplay_AutoSize { get; set; }
        bool DualDisplay_Embedded { get; set; }
        bool DualDisplay_FullScreen { get; set; }
        bool DualDisplay_MouseMovesWindow { get; set; }
        bool DualDisplay_StayOnTop { get; set; }
        bool DualDisplay_TransparentColorEnabled { get; set; }
        bool DualDisplay_VideoPortEnabled { get; set; }
        bool DualDisplay_Visible { get; set; }
        bool DVDateTimeEnabled { get; set; }
        bool DVRecordingInNativeFormatSeparatesStreams { get; set; }
        bool DVReduceFrameRate { get; set; }
        bool DVRgb219 { get; set; }
        bool DVTimeCodeEnabled { get; set; }
        bool Enabled { get; set; }
        bool EventNotificationSynchrone { get; set; }
        bool FixFlickerOrBlackCapture { get; set; }
        bool FrameCaptureWithoutOverlay { get; set; }
        bool FrameNumberStartsFromZero { get; set; }
        bool FullRepaint { get; set; }
        bool HoldRecording { get; set; }
        bool ImageOverlay_AlphaBlend { get; set; }
        bool ImageOverlay_ChromaKey { get; set; }
        bool ImageOverlay_StretchToVideoSize { get; set; }
        bool ImageOverlay_Transparent { get; set; }
        bool ImageOverlay_UseTransparentColor { get; set; }
        bool ImageOverlayEnabled { get; set; }
        bool JPEGProgressiveDisplay { get; set; }
        bool LogoDisplayed { get; set; }
        bool OpenURLAsync { get; set; }
        bool ParentBackground { get; set; }
        bool ParentColor { get; set; }
        bool PreallocCapFileEnabled { get; set; }
        bool QuickDeviceInitialization { get; set; }
        bool RawAudioSampleCapture { get; set; }
        bool RawCaptureAsyncEvent { get; set; }
        bool RawVideoSampleCapture { get; set; }
        bool RecordingCanPause { get; set; }
        bool RecordingInNativeFormat { get; set; }
        bool RecordingOnMotion_Enabled { get; set; }
        bool RecordingPauseCreatesNewFile { get; set; }
        bool Reencoding_IncludeAudioStream { get; set; }
        bool Reencoding_IncludeVideoStream { get; set; }
        bool Reencoding_UseAudioCompressor { get; set; }
        bool Reencoding_UseFrameGrabber { get; set; }
        bool Reencoding_UseVideoCompressor { get; set; }
        bool Reencoding_WMVOutput { get; set; }
        bool ScreenRecordingLayeredWindows { get; set; }
        bool ScreenRecordingNonVisibleWindows { get; set; }
        bool ScreenRecordingThroughClipboard { get; set; }
        bool ScreenRecordingWithCursor { get; set; }
        bool ShapeOverlayEnabled { get; set; }
        bool SpeakerControl { get; set; }
        bool StoreDeviceSettingsInRegistry { get; set; }
        bool SyncCommands { get; set; }
        bool Synchronized { get; set; }
        bool TextOverlay_Enabled { get; set; }
        bool TextOverlay_HighResFont { get; set; }
        bool TextOverlay_Scrolling { get; set; }
        bool TextOverlay_Shadow { get; set; }
        bool TextOverlay_Transparent { get; set; }
        bool TranslateMouseCoordinates { get; set; }
        bool TVUseFrequencyOverrides { get; set; }
        bool VCRHorizontalLocking { get; set; }
        bool VideoVisibleWhenStopped { get; set; }
        bool Visible { get; set; }
        /// <summary>
        /// Get-only bools start here. Through this interface they can only be read; an implementing
        /// class may have its own setters, but code typed against IVideoGrabberNET cannot assign
        /// them.
        /// </summary>
        bool AlignDisabled { get; }
        bool Busy { get; }
        bool InFrameProgressEvent { get; }
        /// <summary>
        /// These Is...Available members answer as a plain bool, unlike
        /// IsAudioInputBalanceAvailable, IsPlayerAudioStreamAvailable and
        /// IsPlayerVideoStreamAvailable further down, which are typed TxTriState instead.
        /// </summary>
        bool IsAnalogVideoDecoderAvailable { get; }
        bool IsAudioCrossbarAvailable { get; }
        bool IsCameraControlAvailable { get; }
        bool IsDigitalVideoIn { get; }
        bool IsDVCommandAvailable { get; }
        bool IsHorizontalSyncLocked { get; }
        bool IsMpegStream { get; }
        bool IsRecordingPaused { get; }
        bool IsTimeCodeReaderAvailable { get; }
        bool IsTVAudioAvailable { get; }
        bool IsTVAutoTuneRunning { get; }
        bool IsTVTunerAvailable { get; }
        bool IsVideoControlAvailable { get; }
        bool IsVideoCrossbarAvailable { get; }
        bool IsVideoInterlaced { get; }
        bool IsVideoPortAvailable { get; }
        bool IsVideoQualityAvailable { get; }
        bool IsWDMVideoDriver { get; }
        bool MotionDetector_IsGridValid { get; }
        /// <summary>
        /// Read-write int settings begin here. No signature carries a range, so any limit on these
        /// values, valid indexes included, is only what an implementation enforces.
        /// </summary>
        int AnalogVideoStandard { get; set; }
        int ASFAudioBitRate { get; set; }
        int ASFAudioChannels { get; set; }
        int ASFBufferWindow { get; set; }
        int ASFNetworkMaxUsers { get; set; }
        int ASFNetworkPort { get; set; }
        int ASFProfile { get; set; }
        int ASFVideoBitRate { get; set; }
        int ASFVideoHeight { get; set; }
        int ASFVideoMaxKeyFrameSpacing { get; set; }
        int ASFVideoQuality { get; set; }
        int ASFVideoWidth { get; set; }
        int AudioBalance { get; set; }
        /// <summary>
        /// AudioCompressor, AudioDevice, AudioInput and AudioRenderer are ints. The read-only
        /// AudioCompressorsCount, AudioDevicesCount, AudioInputsCount and AudioRenderersCount and
        /// the string members such as AudioDevices and AudioDeviceName sit in later groups. The
        /// interface does not state that the ints index those lists.
        /// </summary>
        int AudioCompressor { get; set; }
        int AudioDevice { get; set; }
        int AudioInput { get; set; }
        int AudioInputBalance { get; set; }
        int AudioInputLevel { get; set; }
        int AudioRenderer { get; set; }
        int AudioStreamNumber { get; set; }
        int AudioSyncAdjustment { get; set; }
        int AudioVolume { get; set; }
        int AutoFileNameMinDigits { get; set; }
        int BufferCount { get; set; }
        int BurstCount { get; set; }
        int BurstInterval { get; set; }
        int Cropping_Height { get; set; }
        int Cropping_Width { get; set; }
        int Cropping_X { get; set; }
        int Cropping_Y { get; set; }
        int Display_AlphaBlendValue { get; set; }
        int Display_Height { get; set; }
        int Display_Left { get; set; }
        int Display_Monitor { get; set; }
        int Display_PanScanRatio { get; set; }
        int Display_Top { get; set; }
        int Display_TransparentColorValue { get; set; }
        int Display_Width { get; set; }
        int DroppedFramesPollingInterval { get; set; }
        int DualDisplay_AlphaBlendValue { get; set; }
        int DualDisplay_Height { get; set; }
        int DualDisplay_Left { get; set; }
        int DualDisplay_Monitor { get; set; }
        int DualDisplay_PanScanRatio { get; set; }
        int DualDisplay_Top { get; set; }
        int DualDisplay_TransparentColorValue { get; set; }
        int DualDisplay_Width { get; set; }
        int DVDiscontinuityMinimumInterval { get; set; }
        int DVDTitle { get; set; }
        int FrameCaptureHeight { get; set; }
        int FrameCaptureWidth { get; set; }
        int FrameCaptureZoomSize { get; set; }
        int FrameRateDivider { get; set; }
        int ImageOverlay_AlphaBlendValue { get; set; }
        int ImageOverlay_ChromaKeyLeewayPercent { get; set; }
        int ImageOverlay_ChromaKeyRGBColor { get; set; }
        int ImageOverlay_Height { get; set; }
        int ImageOverlay_LeftLocation { get; set; }
        int ImageOverlay_TargetDisplay { get; set; }
        int ImageOverlay_TopLocation { get; set; }
        int ImageOverlay_TransparentColorValue { get; set; }
        int ImageOverlay_Width { get; set; }
        int ImageOverlaySelector { get; set; }
        int JPEGQuality { get; set; }
        int MixAudioSamples_CurrentSourceLevel { get; set; }
        int MixAudioSamples_ExternalSourceLevel { get; set; }
        int PlaylistIndex { get; set; }
        int PreallocCapFileSizeInMB { get; set; }
        int PreviewZoomSize { get; set; }
        int RecordingAudioBitRate { get; set; }
        int RecordingBacktimedFramesCount { get; set; }
        int RecordingOnMotion_NoMotionPauseDelayMs { get; set; }
        int RecordingTimerInterval { get; set; }
        int RecordingVideoBitRate { get; set; }
        int ScreenRecordingMonitor { get; set; }
        int SendToDV_DeviceIndex { get; set; }
        int SpeakerBalance { get; set; }
        int SpeakerVolume { get; set; }
        int TextOverlay_Font { get; set; }
        int TextOverlay_Left { get; set; }
        int TextOverlay_Right { get; set; }
        int TextOverlay_ScrollingSpeed { get; set; }
        int TextOverlay_Selector { get; set; }
        int TextOverlay_TargetDisplay { get; set; }
        int TextOverlay_Top { get; set; }
        int TVChannel { get; set; }
        int TVCountryCode { get; set; }
        int VideoCompressor { get; set; }
        int VideoSubtype { get; set; }
        int VirtualAudioStreamControl { get; set; }
        int VirtualVideoStreamControl { get; set; }
        int ZoomCoeff { get; set; }
        int ZoomXCenter { get; set; }
        int ZoomYCenter { get; set; }
        /// <summary>
        /// Read-only ints start here, many of them ending in Count. Any pairing of a Count with a
        /// settable int, for example VideoCompressorsCount with VideoCompressor, is not expressed
        /// in the types and rests on the implementation.
        /// </summary>
        int AnalogVideoStandardsCount { get; }
        int ASFProfilesCount { get; }
        int AudioCompressorsCount { get; }
        int AudioDevicesCount { get; }
        int AudioInputsCount { get; }
        int AudioRenderersCount { get; }
        int Cropping_XMax { get; }
        int Cropping_YMax { get; }
        int DirectShowFiltersCount { get; }
        int Display_VideoHeight { get; }
        int Display_VideoWidth { get; }
        int Display_VideoWindowHandle { get; }
        int DroppedFrames { get; }
        int DualDisplay_VideoHeight { get; }
        int DualDisplay_VideoWidth { get; }
        int DualDisplay_VideoWindowHandle { get; }
        int MotionDetector_GridXCount { get; }
        int MotionDetector_GridYCount { get; }
        int MultiplexersCount { get; }
        int PlayerOpenProgressPercent { get; }
        int RecordingHeight { get; }
        int RecordingWidth { get; }
        int UniqueID { get; }
        int VideoCompressorsCount { get; }
        int VideoDevicesCount { get; }
        int VideoFormatsCount { get; }
        int VideoHeight { get; }
        int VideoHeight_PreferredAspectRatio { get; }
        int VideoInputsCount { get; }
        int VideoSizesCount { get; }
        int VideoSourcesCount { get; }
        int VideoSubtypesCount { get; }
        int VideoWidth { get; }
        int VideoWidth_PreferredAspectRatio { get; }
        int VisibleDockClientCount { get; }
        /// <summary>
        /// These colour settings are uint, while Display_TransparentColorValue,
        /// DualDisplay_TransparentColorValue, ImageOverlay_TransparentColorValue and
        /// ImageOverlay_ChromaKeyRGBColor above are int. C# has no implicit conversion between the
        /// two, so moving a value across needs an explicit cast. For example, the bit pattern
        /// 0xFFFFFFFF is 4294967295 as uint but -1 after an unchecked cast to int.
        /// </summary>
        uint BackgroundColor { get; set; }
        uint Color { get; set; }
        uint ColorKey { get; set; }
        uint TextOverlay_BkColor { get; set; }
        uint TextOverlay_FontColor { get; set; }
        uint TextOverlay_GradientColor { get; set; }
        uint TextOverlay_ShadowColor { get; set; }
        /// <summary>
        /// Read-write doubles start here. Frame-named members such as PlayerFramePosition,
        /// Reencoding_StartFrame and Reencoding_StopFrame are double as well, so the type does not
        /// limit them to whole numbers.
        /// </summary>
        double ASFVideoFrameRate { get; set; }
        double AspectRatioToUse { get; set; }
        double Cropping_Zoom { get; set; }
        double FrameRate { get; set; }
        double ImageOverlay_RotationAngle { get; set; }
        double PlayerDuration { get; set; }
        double PlayerFramePosition { get; set; }
        double PlayerTimePosition { get; set; }
        double RecordingOnMotion_MotionThreshold { get; set; }
        double Reencoding_StartFrame { get; set; }
        double Reencoding_StartTime { get; set; }
        double Reencoding_StopFrame { get; set; }
        double Reencoding_StopTime { get; set; }
        double VideoSource_FileOrURL_StopTime { get; set; }
        /// <summary>
        /// DeliveredFrames and PlayerFrameCount are read-only doubles even though they are named
        /// for frames. Storing one in an int needs an explicit cast, which truncates toward zero,
        /// so 12.9 becomes 12.
        /// </summary>
        double CurrentFrameRate { get; }
        double DeliveredFrames { get; }
        double ImageRatio { get; }
        double MotionDetector_GlobalMotionRatio { get; }
        double PlayerFrameCount { get; }
        double PlayerFrameRate { get; }
        double RecordingDuration { get; }
        /// <summary>
        /// Read-write strings start here. The interface states nothing about null or about any
        /// format, so what assigning null or a malformed value does is decided by each
        /// implementation.
        /// </summary>
        string ASFMediaServerPublishingPoint { get; set; }
        string ASFMediaServerTemplatePublishingPoint { get; set; }
        string ASFProfileFromCustomFile { get; set; }
        string AutoFileNameDateTimeFormat { get; set; }
        string AutoFilePrefix { get; set; }
        string Caption { get; set; }
        string CaptureFileExt { get; set; }
        string IPCameraURL { get; set; }
        string LicenseString { get; set; }
        string PreallocCapFileName { get; set; }
        string RecordingFileName { get; set; }
        string Reencoding_NewVideoClip { get; set; }
        string Reencoding_SourceVideoClip { get; set; }
        string StoragePath { get; set; }
        string TextOverlay_String { get; set; }
        string ThirdPartyDeinterlacer { get; set; }
        /// <summary>
        /// The plural-named members here, such as AudioDevices, VideoDevices and ASFProfiles, are
        /// single strings rather than collections. Any list they carry has to be split by the
        /// caller according to whatever format the implementation returns.
        /// </summary>
        string AnalogVideoStandards { get; }
        string ASFProfiles { get; }
        string AudioCompressorName { get; }
        string AudioCompressors { get; }
        string AudioDeviceName { get; }
        string AudioDevices { get; }
        string AudioFormats { get; }
        string AudioInputs { get; }
        string AudioRendererName { get; }
        string AudioRenderers { get; }
        string DirectShowFilters { get; }
        string Last_BurstFrameCapture_FileName { get; }
        string Last_CaptureFrameTo_FileName { get; }
        string Last_Clip_Played { get; }
        string Last_Recording_FileName { get; }
        string MultiplexerName { get; }
        string Multiplexers { get; }
        string PlayerAudioCodec { get; }
        string PlayerVideoCodec { get; }
        string RecordingFourCC { get; }
        string StreamingURL { get; }
        string SystemTempPath { get; }
        string VideoCompressorName { get; }
        string VideoCompressors { get; }
        string VideoDeviceName { get; }
        string VideoDevices { get; }
        string VideoDevicesId { get; }
        string VideoFormats { get; }
        string VideoInputs { get; }
        string VideoSizes { get; }
        string VideoSources { get; }
        string VideoSubtypes { get; }
        /// <summary>
        /// Tx-typed properties start here. Six of them are get-only: CurrentState,
        /// FrameGrabberCurrentRGBFormat, IsAudioInputBalanceAvailable,
        /// IsPlayerAudioStreamAvailable, IsPlayerVideoStreamAvailable and PlayerState. Every other
        /// property in this group is read-write.
        /// </summary>
        TxAero Aero { get; set; }
        TxAlignment Alignment { get; set; }
        TxApplicationPriority ApplicationPriority { get; set; }
        TxASFDeinterlaceMode ASFDeinterlaceMode { get; set; }
        TxASFProfileVersion ASFProfileVersion { get; set; }
        TxAudioChannelRenderMode AudioChannelRenderMode { get; set; }
        TxAudioFormat AudioFormat { get; set; }
        TxAudioSource AudioSource { get; set; }
        TxAutoFileName AutoFileName { get; set; }
        TxBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// BurstType is typed TxFrameCaptureDest, the same type as the dest parameter of
        /// CaptureFrameTo and CaptureFrameSyncTo, so one value of that type fits either place.
        /// </summary>
        TxFrameCaptureDest BurstType { get; set; }
        /// <summary>
        /// BusyCursor, NormalCursor and VideoCursor each have Get and Set methods further down with
        /// the same TxCursors type. The interface does not require the property and the methods to
        /// agree, so keeping them consistent is up to the implementation.
        /// </summary>
        TxCursors BusyCursor { get; set; }
        TxCompressionMode CompressionMode { get; set; }
        TxCompressionType CompressionType { get; set; }
        TxCurrentState CurrentState { get; }
        TxAspectRatio Display_AspectRatio { get; set; }
        TxAspectRatio DualDisplay_AspectRatio { get; set; }
        TxDVVideoFormat DVEncoder_VideoFormat { get; set; }
        TxDVSize DVEncoder_VideoResolution { get; set; }
        TxDVVideoStandard DVEncoder_VideoStandard { get; set; }
        TxFrameGrabber FrameGrabber { get; set; }
        TxFrameGrabberRGBFormat FrameGrabberCurrentRGBFormat { get; }
        TxFrameGrabberRGBFormat FrameGrabberRGBFormat { get; set; }
        TxTriState IsAudioInputBalanceAvailable { get; }
        TxTriState IsPlayerAudioStreamAvailable { get; }
        TxTriState IsPlayerVideoStreamAvailable { get; }
        TxJPEGPerformance JPEGPerformance { get; set; }
        TxLogoLayout LogoLayout { get; set; }
        TxMpegStreamType MpegStreamType { get; set; }
        TxCursors NormalCursor { get; set; }
        TxPlayerState PlayerState { get; }
        TxRawSampleCaptureLocation RawSampleCaptureLocation { get; set; }
        /// <summary>
        /// RecordingMethod and Reencoding_Method share the TxRecordingMethod type, so a value read
        /// from one can be assigned to the other without conversion.
        /// </summary>
        TxRecordingMethod RecordingMethod { get; set; }
        TxRecordingSize RecordingSize { get; set; }
        TxRecordingTimer RecordingTimer { get; set; }
        TxRecordingMethod Reencoding_Method { get; set; }
        TxSynchronizationRole SynchronizationRole { get; set; }
        TxSyncPreview SyncPreview { get; set; }
        /// <summary>
        /// TextOverlay_Align, TextOverlay_GradientMode and TextOverlay_ShadowDirection take no
        /// index here, while the Get and Set methods of the same names take an int index. The
        /// interface does not say how the property form relates to the indexed one or to the int
        /// TextOverlay_Selector.
        /// </summary>
        TxTextOverlayAlign TextOverlay_Align { get; set; }
        TxTextOverlayGradientMode TextOverlay_GradientMode { get; set; }
        TxCardinalDirection TextOverlay_ShadowDirection { get; set; }
        TxTunerMode TunerMode { get; set; }
        TxTunerInputType TVTunerInputType { get; set; }
        TxCursors VideoCursor { get; set; }
        TxVideoSource VideoSource { get; set; }
        TxVuMeter VuMeter { get; set; }
        TxWebcamStillCaptureButton WebcamStillCaptureButton { get; set; }
        /// <summary>
        /// AVIHeaderInfo reads by TxHeaderAttribute, and SetHeaderAttribute further down writes
        /// with the same type, so both refer to header entries through one set of keys.
        /// </summary>
        string AVIHeaderInfo(string aVIFile, TxHeaderAttribute headerAttribute);
        string AVIInfo2(string aVIFile, TxAVIInfoType aVIInfoType);
        /// <summary>
        /// CameraControlAuto, Default, Max, Min, Step and Value each query one TxCameraControl
        /// setting. IsCameraControlSettingAvailable checks for a setting and SetCameraControl
        /// writes one. The interface enforces no order among these calls, and what a query returns
        /// for an unavailable setting is up to the implementation.
        /// </summary>
        bool CameraControlAuto(TxCameraControl setting);
        int CameraControlDefault(TxCameraControl setting);
        int CameraControlMax(TxCameraControl setting);
        int CameraControlMin(TxCameraControl setting);
        int CameraControlStep(TxCameraControl setting);
        int CameraControlValue(TxCameraControl setting);
        /// <summary>
        /// CaptureFrameSyncTo and CaptureFrameTo have identical parameters and return types, so
        /// only the name tells a caller which one it is invoking.
        /// </summary>
        bool CaptureFrameSyncTo(TxFrameCaptureDest dest, string fileName);
        bool CaptureFrameTo(TxFrameCaptureDest dest, string fileName);
        double DVDInfo(string dVDRootDirectory, TxDVDInfoType dVDInfoType, int titleNumber);
        /// <summary>
        /// The Get methods from here through GetVideoCursor repeat Tx-typed properties above as
        /// method calls. Only those whose property is read-write have a matching Set method further
        /// down; the get-only ones such as GetCurrentState and GetPlayerState have none.
        /// </summary>
        TxCursors GetBusyCursor();
        TxCurrentState GetCurrentState();
        TxAspectRatio GetDisplayAspectRatio(int displayIndex);
        TxFrameGrabberRGBFormat GetFrameGrabberCurrentRGBFormat();
        /// <summary>
        /// GetFrameInfo takes a frameId, while GetFrameInfoString takes only its
        /// TxFrameInfoStringId. The string form therefore cannot name a particular frame through
        /// its parameters.
        /// </summary>
        int GetFrameInfo(int frameId, TxFrameInfoId frameInfoId);
        string GetFrameInfoString(TxFrameInfoStringId frameInfoStringId);
        TxTriState GetIsAudioInputBalanceAvailable();
        TxTriState GetIsPlayerAudioStreamAvailable();
        TxTriState GetIsPlayerVideoStreamAvailable();
        int GetLastAverageStreamValue(TxStreamType streamType);
        string GetLogString(TxLogType param1);
        /// <summary>
        /// GetMiscDeviceControl and PutMiscDeviceControl address a value by the same
        /// TxMiscDeviceControl and int index pair. The put form adds param3 as the value and
        /// returns a bool.
        /// </summary>
        int GetMiscDeviceControl(TxMiscDeviceControl miscDeviceControl, int index);
        TxMpegStreamType GetMpegStreamType();
        TxCursors GetNormalCursor();
        TxPlayerState GetPlayerState();
        TxTextOverlayAlign GetTextOverlay_Align(int index);
        TxTextOverlayGradientMode GetTextOverlay_GradientMode(int index);
        TxCardinalDirection GetTextOverlay_ShadowDirection(int index);
        TxTunerMode GetTunerMode();
        int GetTVChannelInfo(TxTVChannelInfo param1);
        TxTunerInputType GetTVTunerInputType();
        bool GetVideoControlMode(TxVideoControl mode);
        TxCursors GetVideoCursor();
        /// <summary>
        /// C# requires an implementation to assign all five out parameters before returning,
        /// whether it returns true or false, so callers always receive defined ints. What they hold
        /// on a false return is up to the implementation.
        /// </summary>
        bool GetVMR9ImageAdjustmentBounds(bool mainDisplay, TxVMR9ImageAdjustment vMR9ControlSetting, out int minValue, out int maxValue, out int stepSize, out int defaultValue, out int currentValue);
        /// <summary>
        /// channelIndex is uint here and in SetVUMeterSetting, so a negative index cannot be passed
        /// without an explicit cast.
        /// </summary>
        uint GetVUMeterSetting(uint channelIndex, TxVUMeterSetting vUMeterSetting);
        TxGraphState GraphState();
        bool IsCameraControlSettingAvailable(TxCameraControl setting);
        /// <summary>
        /// IsDialogAvailable and ShowDialog take the same TxDialog value. The interface does not
        /// require checking availability before showing a dialog.
        /// </summary>
        bool IsDialogAvailable(TxDialog dialog);
        bool IsVideoControlModeAvailable(TxVideoControl mode);
        bool IsVideoQualitySettingAvailable(TxVideoQuality setting);
        bool MixAudioSamples(int pSampleBuffer, int sampleBufferSize, int sampleDataLength, TxFormatType sampleFormatType, int pFormat, double sampleStartTime, double sampleStopTime);
        /// <summary>
        /// x and y are plain ints with no range in the signature. MotionDetector_GridXCount,
        /// MotionDetector_GridYCount and MotionDetector_IsGridValid are the grid-related values
        /// offered alongside them, and any bounds check against those counts is left to the
        /// implementation.
        /// </summary>
        int MotionDetector_CellColorIntensity(TxRGBSelector rGBSelector, int x, int y);
        int MotionDetector_GlobalColorIntensity(TxRGBSelector rGBSelector);
        int MPEGProgramSetting(TxMPEGProgramSetting mPEGProgramSettingValue, int param2);
        void NotifyPlayerTrackbarAction(TxTrackbarAction trackbarAction);
        /// <summary>
        /// Playlist takes an action and a clip name and returns a bool. The separate int
        /// PlaylistIndex property is the only other playlist member in this interface.
        /// </summary>
        bool Playlist(TxPlaylist playlistAction, string videoClip);
        /// <summary>
        /// pGRActionValue is passed by ref. The caller must assign it before the call and reads
        /// back whatever value the implementation leaves in it, alongside the int return.
        /// </summary>
        int PointGreyConfig(TxPointGreyConfig configType, ref uint pGRActionValue, uint ulRegister, uint ulMode, uint ulLeft, uint ulTop, uint ulWidth, uint ulHeight, uint ulPercentage, uint ulFormat);
        bool PutMiscDeviceControl(TxMiscDeviceControl miscDeviceControl, int index, int param3);
        bool SendDVCommand(TxDVCommand dVCommand);
        void SetAuthentication(TxAuthenticationType authenticationType, string userName, string password);
        void SetAVIMuxConfig(TxAVIMuxConfig aVIMuxSetting, int value);
        void SetBusyCursor(TxCursors value);
        /// <summary>
        /// SetCameraControl has the same shape as SetVideoQuality: a setting, two bools and an int.
        /// The interface does not say how setAuto and setDefault combine with setValue when more
        /// than one is given.
        /// </summary>
        bool SetCameraControl(TxCameraControl setting, bool setAuto, bool setDefault, int setValue);
        void SetDisplayAspectRatio(int displayIndex, TxAspectRatio value);
        void SetHeaderAttribute(TxHeaderAttribute headerAttribute, string value);
        bool SetIPCameraSetting(TxIPCameraSetting setting, int param2);
        void SetMpegStreamType(TxMpegStreamType value);
        void SetNormalCursor(TxCursors value);
        void SetTextOverlay_Align(int index, TxTextOverlayAlign value);
        void SetTextOverlay_GradientMode(int index, TxTextOverlayGradientMode value);
        void SetTextOverlay_ShadowDirection(int index, TxCardinalDirection value);
        void SetTunerMode(TxTunerMode value);
        void SetTVTunerInputType(TxTunerInputType value);
        /// <summary>
        /// SetVideoControlMode2 pairs with GetVideoControlMode and IsVideoControlModeAvailable
        /// through the shared TxVideoControl parameter, and its bool param2 is the value that
        /// GetVideoControlMode returns a bool for.
        /// </summary>
        bool SetVideoControlMode2(TxVideoControl mode, bool param2);
        void SetVideoCursor(TxCursors value);
        bool SetVideoQuality(TxVideoQuality setting, bool setAuto, bool setDefault, int setValue);
        /// <summary>
        /// This takes the same mainDisplay flag and TxVMR9ImageAdjustment as
        /// GetVMR9ImageAdjustmentBounds. Reading the bounds first lets a caller choose param3
        /// within the reported range, and the effect of fixRange is left to the implementation.
        /// </summary>
        bool SetVMR9ImageAdjustmentValue(bool mainDisplay, TxVMR9ImageAdjustment vMR9ControlSetting, int param3, bool fixRange);
        void SetVUMeterSetting(uint channelIndex, TxVUMeterSetting vUMeterSetting, uint value);
        bool ShowDialog(TxDialog dialog);
        /// <summary>
        /// The four ThirdPartyFilter_ methods identify a filter by the same pair, a
        /// TxThirdPartyFilterList location and a gUIDString. AddToList alone also takes the DLL
        /// path, name and flags, so that pair is the only identifier the later Enable, ShowDialog
        /// and RemoveFromList calls accept.
        /// </summary>
        bool ThirdPartyFilter_AddToList(TxThirdPartyFilterList location, string gUIDString, string optionalDLLFilePath, string filterName, bool enable, bool canSaveFilterState);
        bool ThirdPartyFilter_Enable(TxThirdPartyFilterList location, string gUIDString, bool enable);
        bool ThirdPartyFilter_RemoveFromList(TxThirdPartyFilterList location, string gUIDString);
        bool ThirdPartyFilter_ShowDialog(TxThirdPartyFilterList location, string gUIDString);
        /// <summary>
        /// The VideoQuality queries repeat the CameraControl pattern member for member, with
        /// TxVideoQuality in place of TxCameraControl. They sit alongside
        /// IsVideoQualitySettingAvailable and SetVideoQuality.
        /// </summary>
        bool VideoQualityAuto(TxVideoQuality setting);
        int VideoQualityDefault(TxVideoQuality setting);
        int VideoQualityMax(TxVideoQuality setting);
        int VideoQualityMin(TxVideoQuality setting);
        int VideoQualityStep(TxVideoQuality setting);
        int VideoQualityValue(TxVideoQuality setting);
    }
}
