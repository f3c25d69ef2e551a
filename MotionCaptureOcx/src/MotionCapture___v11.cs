#pragma warning disable CS1591

namespace MotionCaptureOcx
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Interface MotionCapture
    /// </summary>
    [ComImport()]
    [Guid("EF5C3F10-6558-429B-80F8-6BA482B73063")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface MotionCapture___v11
    {
        
        /// <summary>
        /// Property MCAP_CameraList
        /// </summary>
        [DispId(1073938432)]
        VBA.Collection MCAP_CameraList { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938432)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938432)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Property MCAP_CodecList
        /// </summary>
        [DispId(1073938433)]
        VBA.Collection MCAP_CodecList { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938433)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938433)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Property MCAP_DroppedFrames
        /// </summary>
        [DispId(1073938434)]
        int MCAP_DroppedFrames { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938434)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938434)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_CapturedMSecs
        /// </summary>
        [DispId(1073938435)]
        int MCAP_CapturedMSecs { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938435)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938435)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_IsCapturing
        /// </summary>
        [DispId(1073938436)]
        int MCAP_IsCapturing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938436)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938436)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_videoFileName
        /// </summary>
        [DispId(1073938437)]
        string MCAP_videoFileName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938437)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938437)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Property MCAP_VideoWidth
        /// </summary>
        [DispId(1073938438)]
        int MCAP_VideoWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938438)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938438)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_VideoHeight
        /// </summary>
        [DispId(1073938439)]
        int MCAP_VideoHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938439)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938439)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_NumFrames
        /// </summary>
        [DispId(1073938440)]
        int MCAP_NumFrames { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938440)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938440)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_FrameLenMS
        /// </summary>
        [DispId(1073938441)]
        double MCAP_FrameLenMS { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938441)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938441)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_CurrentPos
        /// </summary>
        [DispId(1073938442)]
        double MCAP_CurrentPos { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938442)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938442)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_TotalLenMS
        /// </summary>
        [DispId(1073938443)]
        double MCAP_TotalLenMS { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938443)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938443)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_CurrentFrame
        /// </summary>
        [DispId(1073938444)]
        int MCAP_CurrentFrame { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938444)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938444)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_Version
        /// </summary>
        [DispId(1073938445)]
        string MCAP_Version { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938445)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938445)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Property MCAP_LicenseKey
        /// </summary>
        [DispId(1073938446)]
        string MCAP_LicenseKey { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938446)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938446)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Property MCAP_TrimProgress
        /// </summary>
        [DispId(1073938447)]
        int MCAP_TrimProgress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938447)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938447)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_CancelTrim
        /// </summary>
        [DispId(1073938448)]
        bool MCAP_CancelTrim { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938448)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938448)] [param: In()] set; }
        
        /// <summary>
        /// Procedure MCAP_TrimFileAVS
        /// </summary>
        /// <param name="SrcFileName">String, in</param>
        /// <param name="DestFileName">String, in</param>
        /// <param name="startMS">Long, in</param>
        /// <param name="endMS">Long, in</param>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        
        /// <summary>
        /// Procedure MCAP_TrimFile
        /// </summary>
        /// <param name="SrcFileName">String, in</param>
        /// <param name="DestFileName">String, in</param>
        /// <param name="startMS">Long, in</param>
        /// <param name="endMS">Long, in</param>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        
        /// <summary>
        /// Procedure MCAP_RefreshCaptureStats
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();
        
        /// <summary>
        /// Procedure MCAP_ShowCamSource
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool MCAP_ShowCamSource();
        
        /// <summary>
        /// Procedure MCAP_ShowCamFormat
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();
        
        /// <summary>
        /// Procedure MCAP_Close
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Close();
        
        /// <summary>
        /// Procedure MCAP_QueryConnected
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool MCAP_QueryConnected();
        
        /// <summary>
        /// Procedure MCAP_QueryCapturing
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool MCAP_QueryCapturing();
        
        /// <summary>
        /// Procedure MCAP_ConnectCamera
        /// </summary>
        /// <param name="camIndex">Short, in</param>
        /// <param name="videoFileName">String, in</param>
        /// <param name="framesPerSecond">Short, in</param>
        /// <param name="captureAudio">Boolean, in</param>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCamera([In, Out] ref short camIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In, Out] ref short framesPerSecond, [In, Out] ref bool captureAudio);
        
        /// <summary>
        /// Procedure MCAP_DisconnectCamera
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();
        
        /// <summary>
        /// Procedure MCAP_StartCapture
        /// </summary>
        /// <param name="timeLimitSecs">Short, in</param>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MCAP_StartCapture([In, Out] ref short timeLimitSecs);
        
        /// <summary>
        /// Procedure MCAP_NewCaptureFile
        /// </summary>
        /// <param name="newFileName">String, in</param>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string newFileName);
        
        /// <summary>
        /// Procedure MCAP_PauseCapture
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_PauseCapture();
        
        /// <summary>
        /// Procedure MCAP_ResumeCapture
        /// </summary>
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ResumeCapture();
        
        /// <summary>
        /// Procedure MCAP_EndCapture
        /// </summary>
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EndCapture();
        
        /// <summary>
        /// Procedure MCAP_SetVolume
        /// </summary>
        /// <param name="volume">Long, in</param>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_SetVolume([In, Out] ref int volume);
        
        /// <summary>
        /// Procedure MCAP_GetPos
        /// </summary>
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double MCAP_GetPos();
        
        /// <summary>
        /// Procedure MCAP_SetCompression
        /// </summary>
        /// <param name="codecIndex">Long, in</param>
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MCAP_SetCompression([In, Out] ref int codecIndex);
        
        /// <summary>
        /// Procedure MCAP_SetCameraCompression
        /// </summary>
        /// <param name="codecIndex">Long, in</param>
        [DispId(1610809410)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MCAP_SetCameraCompression([In, Out] ref int codecIndex);
        
        /// <summary>
        /// Procedure MCAP_ShowCompressionDialog
        /// </summary>
        /// <param name="CameraDialog">Boolean, in</param>
        [DispId(1610809411)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MCAP_ShowCompressionDialog([In, Out] ref bool CameraDialog);
        
        /// <summary>
        /// Property MCAP_ProfileList
        /// </summary>
        [DispId(1073938500)]
        VBA.Collection MCAP_ProfileList { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938500)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938500)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Procedure MCAP_SetWMVCompression
        /// </summary>
        /// <param name="profileIndex">Long, in</param>
        [DispId(1610809436)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MCAP_SetWMVCompression([In, Out] ref int profileIndex);
        
        /// <summary>
        /// Property MCAP_SilentWMVProfile
        /// </summary>
        [DispId(1073938525)]
        string MCAP_SilentWMVProfile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938525)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938525)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Procedure MCAP_TrimFileSilentWMV
        /// </summary>
        /// <param name="SrcFileName">String, in</param>
        /// <param name="DestFileName">String, in</param>
        /// <param name="startMS">Long, in</param>
        /// <param name="endMS">Long, in</param>
        [DispId(1610809441)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        
        /// <summary>
        /// Procedure MCAP_ActivateOnline
        /// </summary>
        /// <param name="SecondsToWait">Long, in</param>
        /// <param name="NistServerIndex">Long, in</param>
        [DispId(1610809443)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MCAP_ActivateOnline([In] int SecondsToWait, [In] int NistServerIndex);
        
        /// <summary>
        /// Procedure MCAP_IsActivated
        /// </summary>
        [DispId(1610809445)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool MCAP_IsActivated();
        
        /// <summary>
        /// Property MCAP_ColorFormat
        /// </summary>
        [DispId(1073938534)]
        int MCAP_ColorFormat { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938534)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938534)] [param: In()] set; }
        
        /// <summary>
        /// Procedure MCAP_SetPreview
        /// </summary>
        /// <param name="onOrOff">Boolean, in</param>
        [DispId(1610809452)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MCAP_SetPreview([In, Out] ref bool onOrOff);
        
        /// <summary>
        /// Property MCAP_VideoFormatList
        /// </summary>
        [DispId(1073938541)]
        VBA.Collection MCAP_VideoFormatList { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938541)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938541)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Property MCAP_VideoPortsList
        /// </summary>
        [DispId(1073938542)]
        VBA.Collection MCAP_VideoPortsList { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938542)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938542)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Property MCAP_AudioDeviceList
        /// </summary>
        [DispId(1073938543)]
        VBA.Collection MCAP_AudioDeviceList { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938543)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938543)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Property MCAP_AudioInputList
        /// </summary>
        [DispId(1073938544)]
        VBA.Collection MCAP_AudioInputList { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938544)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938544)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Procedure MCAP_DiscoverSettings
        /// </summary>
        /// <param name="NotUsedCamNdx">Short, in</param>
        [DispId(1610809459)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([In] short NotUsedCamNdx);
        
        /// <summary>
        /// Procedure MCAP_SetVideoInputPort
        /// </summary>
        /// <param name="portIndex">Short, in</param>
        [DispId(1610809480)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MCAP_SetVideoInputPort([In] short portIndex);
        
        /// <summary>
        /// Procedure MCAP_SetAudioInputPort
        /// </summary>
        /// <param name="portIndex">Short, in</param>
        [DispId(1610809481)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MCAP_SetAudioInputPort([In] short portIndex);
        
        /// <summary>
        /// Procedure MCAP_SetAudioDevice
        /// </summary>
        /// <param name="deviceIndex">Short, in</param>
        [DispId(1610809482)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MCAP_SetAudioDevice([In] short deviceIndex);
        
        /// <summary>
        /// Procedure MCAP_SetVideoFormat
        /// </summary>
        /// <param name="videoFormatListIndex">Short, in</param>
        /// <param name="WidthNotUSed">String, in</param>
        /// <param name="HeightNotUsed">String, in</param>
        [DispId(1610809483)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MCAP_SetVideoFormat([In] short videoFormatListIndex, [In, MarshalAs(UnmanagedType.BStr)] string WidthNotUSed, [In, MarshalAs(UnmanagedType.BStr)] string HeightNotUsed);
        
        /// <summary>
        /// Property MCAP_CaptureAudio
        /// </summary>
        [DispId(1073938572)]
        bool MCAP_CaptureAudio { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938572)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938572)] [param: In()] set; }
        
        /// <summary>
        /// Procedure MCAP_GetFrameAsIPic
        /// </summary>
        [DispId(1610809486)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();
        
        /// <summary>
        /// Procedure MPL_GetCode
        /// </summary>
        /// <param name="MyTitle">String, in</param>
        /// <param name="KeyLokCode">String, in</param>
        [DispId(1610809489)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MPL_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        
        /// <summary>
        /// Procedure MCAP_GetCode
        /// </summary>
        /// <param name="MyTitle">String, in</param>
        /// <param name="KeyLokCode">String, in</param>
        [DispId(1610809492)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MCAP_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        
        /// <summary>
        /// Procedure MPL_FullScreen
        /// </summary>
        [DispId(1610809495)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MPL_FullScreen();
        
        /// <summary>
        /// Property MCAP_GridSpacing
        /// </summary>
        [DispId(1073938587)]
        short MCAP_GridSpacing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938587)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938587)] [param: In()] set; }
        
        /// <summary>
        /// Procedure MCAP_MouseMove
        /// </summary>
        /// <param name="Button">Short, in</param>
        /// <param name="Shift">Short, in</param>
        /// <param name="x">Single, in</param>
        /// <param name="y">Single, in</param>
        [DispId(1610809522)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MCAP_MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        
        /// <summary>
        /// Procedure MCAP_MouseUp
        /// </summary>
        /// <param name="Button">Short, in</param>
        /// <param name="Shift">Short, in</param>
        /// <param name="x">Single, in</param>
        /// <param name="y">Single, in</param>
        [DispId(1610809524)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MCAP_MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        
        /// <summary>
        /// Property MCAP_drawingTool
        /// </summary>
        [DispId(1073938613)]
        string MCAP_drawingTool { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938613)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938613)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Property MCAP_DisplayGrid
        /// </summary>
        [DispId(1073938614)]
        bool MCAP_DisplayGrid { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938614)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938614)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_DisplayTarget
        /// </summary>
        [DispId(1073938615)]
        bool MCAP_DisplayTarget { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938615)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938615)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_GridColor
        /// </summary>
        [DispId(1073938616)]
        int MCAP_GridColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938616)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938616)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_drawingColor
        /// </summary>
        [DispId(1073938617)]
        int MCAP_drawingColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938617)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938617)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_drawingWidth
        /// </summary>
        [DispId(1073938618)]
        short MCAP_drawingWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938618)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938618)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_IsPlaying
        /// </summary>
        [DispId(1073938619)]
        bool MCAP_IsPlaying { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938619)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938619)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_VolumeLevel
        /// </summary>
        [DispId(1073938620)]
        int MCAP_VolumeLevel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938620)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938620)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_DoDeinterlace
        /// </summary>
        [DispId(1073938621)]
        bool MCAP_DoDeinterlace { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938621)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938621)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_AngleText
        /// </summary>
        [DispId(1073938622)]
        string MCAP_AngleText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938622)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938622)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Property MCAP_TextColor
        /// </summary>
        [DispId(1073938623)]
        int MCAP_TextColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938623)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938623)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_Text
        /// </summary>
        [DispId(1073938624)]
        string MCAP_Text { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938624)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938624)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Property MCAP_FontSize
        /// </summary>
        [DispId(1073938625)]
        short MCAP_FontSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938625)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938625)] [param: In()] set; }
        
        /// <summary>
        /// Procedure MCAP_Undo
        /// </summary>
        [DispId(1610809536)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Undo();
        
        /// <summary>
        /// Procedure MCAP_Redo
        /// </summary>
        [DispId(1610809537)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Redo();
        
        /// <summary>
        /// Procedure MCAP_ReDraw
        /// </summary>
        [DispId(1610809546)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ReDraw();
        
        /// <summary>
        /// Procedure MCAP_EraseFreeHand
        /// </summary>
        [DispId(1610809547)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseFreeHand();
        
        /// <summary>
        /// Procedure MCAP_EraseAll
        /// </summary>
        [DispId(1610809548)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseAll();
        
        /// <summary>
        /// Property MCAP_UseHWAcceleration
        /// </summary>
        [DispId(1073938637)]
        bool MCAP_UseHWAcceleration { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938637)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938637)] [param: In()] set; }
        
        /// <summary>
        /// Procedure MPL_GetSetVCRMode
        /// </summary>
        /// <param name="NewMode">Short, in</param>
        [DispId(1610809552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short MPL_GetSetVCRMode([In] short NewMode);
        
        /// <summary>
        /// Procedure MCAP_ConnectCameraDouble
        /// </summary>
        /// <param name="camIndex">Short, in</param>
        /// <param name="videoFileName">String, in</param>
        /// <param name="framesPerSecond">Double, in</param>
        /// <param name="captureAudio">Boolean, in</param>
        [DispId(1610809560)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble([In, Out] ref short camIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In, Out] ref double framesPerSecond, [In, Out] ref bool captureAudio);
        
        /// <summary>
        /// Property MCAP_EmbedDrawings
        /// </summary>
        [DispId(1073938649)]
        bool MCAP_EmbedDrawings { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938649)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938649)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_OverlayImage
        /// </summary>
        [DispId(1073938650)]
        int MCAP_OverlayImage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938650)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938650)] [param: In()] set; }
        
        /// <summary>
        /// Property MCAP_TransparentColor
        /// </summary>
        [DispId(1073938651)]
        int MCAP_TransparentColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938651)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938651)] [param: In()] set; }
        
        /// <summary>
        /// Procedure MCAP_SetBitmapOverlay
        /// </summary>
        /// <param name="BitmapHandle">Long, in</param>
        [DispId(1610809568)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MCAP_SetBitmapOverlay([In, Out] ref int BitmapHandle);
        
        /// <summary>
        /// Property MCAP_FlipVideo
        /// </summary>
        [DispId(1073938657)]
        bool MCAP_FlipVideo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938657)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1073938657)] [param: In()] set; }
    }
}
