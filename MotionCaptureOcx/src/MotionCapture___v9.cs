/*
 * Declares the managed view of a COM interface exposed by a motion-capture control, so .NET code
 * can reach its camera connection, capture, trimming, playback, drawing-overlay and activation
 * members. Every member is an InternalCall stub with no body: the runtime forwards each call to
 * the native object, converting strings to BSTRs, VBA Collection and stdole picture objects to
 * interface pointers, and object results from VARIANTs. Callers get the interface by casting the
 * control's COM object to it. Most parameters are [In, Out] ref, so the native side may change the
 * caller's variables on return.
 */
namespace MotionCaptureOcx
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;
    using VBA;
    
    /// <summary>
    /// The Guid is the interface identifier the runtime passes to QueryInterface when the native
    /// object is cast to this type; if it does not match the native interface, the cast throws
    /// InvalidCastException. ComImport marks the interface as implemented only by native code.
    /// </summary>
    [Guid("E7B9C979-F7C4-45E9-B7CF-79BBC733B907")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface MotionCapture___v9
    {
        /// <summary>
        /// Getter and setter share this one DispId. Late-bound callers find the member by this
        /// number through IDispatch, so it must stay equal to the native value even if the name
        /// changes.
        /// </summary>
        [DispId(1073938432)]
        Collection MCAP_CameraList
        {
            // MarshalAs Interface returns the native Collection as a runtime callable wrapper
            // around the same COM object, not a managed copy, so reads go back to the native
            // object each time.
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1073938432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938433)]
        Collection MCAP_CodecList
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1073938433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Int32 values such as this counter cross without conversion. Reading it twice can give
        /// different numbers while a capture is running on the native side.
        /// </summary>
        [DispId(1073938434)]
        int MCAP_DroppedFrames
        {
            [DispId(1073938434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938435)]
        int MCAP_CapturedMSecs
        {
            [DispId(1073938435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938436)]
        int MCAP_IsCapturing
        {
            [DispId(1073938436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Strings cross as BSTRs. The getter's BSTR is copied into a managed string and freed, and
        /// the setter allocates a new BSTR from the managed string for the call.
        /// </summary>
        [DispId(1073938437)]
        string MCAP_videoFileName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938438)]
        int MCAP_VideoWidth
        {
            [DispId(1073938438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938439)]
        int MCAP_VideoHeight
        {
            [DispId(1073938439)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938439)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938440)]
        int MCAP_NumFrames
        {
            [DispId(1073938440)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938440)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Durations here are doubles, while MCAP_CapturedMSecs and the trim bounds are ints.
        /// Moving a value from here into a trim call needs an explicit cast in C#, which truncates:
        /// 1234.9 becomes 1234.
        /// </summary>
        [DispId(1073938441)]
        double MCAP_FrameLenMS
        {
            [DispId(1073938441)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938441)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// MCAP_GetPos also returns a double. This property and that method are separate members
        /// with separate DispIds, so the interface alone does not make them return the same value.
        /// </summary>
        [DispId(1073938442)]
        double MCAP_CurrentPos
        {
            [DispId(1073938442)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938442)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938443)]
        double MCAP_TotalLenMS
        {
            [DispId(1073938443)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938443)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938444)]
        int MCAP_CurrentFrame
        {
            [DispId(1073938444)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938444)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938445)]
        string MCAP_Version
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938445)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938445)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938446)]
        string MCAP_LicenseKey
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938446)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938446)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938447)]
        int MCAP_TrimProgress
        {
            [DispId(1073938447)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938447)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// bool in a COM interface is marshaled as VARIANT_BOOL by default: true crosses as -1 and
        /// false as 0. Native code comparing against 1 would not see true.
        /// </summary>
        [DispId(1073938448)]
        bool MCAP_CancelTrim
        {
            [DispId(1073938448)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938448)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// All four arguments are [In, Out] ref. The native method may write back into the caller's
        /// strings and millisecond bounds, so pass variables whose later values you are ready to
        /// see changed. The result is a VARIANT turned into a managed object whose runtime type
        /// must be checked before use.
        /// </summary>
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_TrimFileAVS([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// This has the same signature as MCAP_TrimFileAVS and MCAP_TrimFileSilentWMV, which differ
        /// only in DispId and slot. Calling the wrong one of the three compiles without any
        /// warning.
        /// </summary>
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_TrimFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// Like most object-returning members here, the VARIANT result may be empty, which arrives
        /// as null. The capture counters themselves are read from their own properties.
        /// </summary>
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_RefreshCaptureStats();
        /// <summary>
        /// The bool result is a VARIANT_BOOL converted to a managed bool; any nonzero native value
        /// reads as true.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_ShowCamSource();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_ShowCamFormat();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_Close();
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryConnected();
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryCapturing();
        /// <summary>
        /// camIndex and framesPerSecond are 16-bit shorts, so C# int values need a cast, for
        /// example (short)30 for 30 frames per second. A rate such as 29.97 cannot be expressed
        /// here and needs MCAP_ConnectCameraDouble. All four arguments may be rewritten on return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_ConnectCamera([In, Out] ref short camIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In, Out] ref short framesPerSecond, [In, Out] ref bool captureAudio);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_DisconnectCamera();
        /// <summary>
        /// timeLimitSecs is a short, so the largest limit a C# caller can pass is 32767 seconds.
        /// The int result is returned by value.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_StartCapture([In, Out] ref short timeLimitSecs);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_NewCaptureFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string newFileName);
        /// <summary>
        /// MCAP_PauseCapture, MCAP_ResumeCapture and MCAP_EndCapture take no arguments and act on
        /// whatever capture session the native object holds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        object MCAP_PauseCapture();
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ResumeCapture();
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EndCapture();
        /// <summary>
        /// volume is passed by reference, so the native side can replace it, for example with a
        /// clamped level.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_SetVolume([In, Out] ref int volume);
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MCAP_GetPos();
        /// <summary>
        /// DispIds jump from here on and do not run in declaration order. Only declaration order
        /// fixes the vtable slot, so DispIds cannot be used to decide where a member belongs.
        /// </summary>
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCompression([In, Out] ref int codecIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809410)]
        void MCAP_SetCameraCompression([In, Out] ref int codecIndex);
        /// <summary>
        /// CameraDialog is an in/out VARIANT_BOOL. The callee may change the caller's flag on
        /// return.
        /// </summary>
        [DispId(1610809411)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_ShowCompressionDialog([In, Out] ref bool CameraDialog);
        /// <summary>
        /// This property sits between methods. Its get and set take the next two vtable slots, so
        /// it must stay at this position in the declaration.
        /// </summary>
        [DispId(1073938500)]
        Collection MCAP_ProfileList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938500)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938500)]
            set;
        }

        /// <summary>
        /// profileIndex is an in/out int. When several Set*Compression methods are called, the
        /// order of calls is up to the caller; the interface does not enforce one.
        /// </summary>
        [DispId(1610809436)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetWMVCompression([In, Out] ref int profileIndex);
        [DispId(1073938525)]
        string MCAP_SilentWMVProfile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938525)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938525)]
            set;
        }

        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809441)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_TrimFileSilentWMV([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// These two ints are passed by value ([In] only), unlike most parameters here, so nothing
        /// is written back to the caller. The int result is returned by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809443)]
        int MCAP_ActivateOnline([In] int SecondsToWait, [In] int NistServerIndex);
        [DispId(1610809445)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_IsActivated();
        [DispId(1073938534)]
        int MCAP_ColorFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938534)]
            get;
            [DispId(1073938534)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// onOrOff is a ref VARIANT_BOOL, so passing a literal needs a local variable first.
        /// </summary>
        [DispId(1610809452)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetPreview([In, Out] ref bool onOrOff);
        [DispId(1073938541)]
        Collection MCAP_VideoFormatList
        {
            [DispId(1073938541)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938541)]
            set;
        }

        [DispId(1073938542)]
        Collection MCAP_VideoPortsList
        {
            [DispId(1073938542)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938542)]
            set;
        }

        [DispId(1073938543)]
        Collection MCAP_AudioDeviceList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938543)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(1073938543)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938544)]
        Collection MCAP_AudioInputList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938544)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938544)]
            set;
        }

        /// <summary>
        /// NotUsedCamNdx is passed by value as a short. The VARIANT result may be null when it is
        /// empty.
        /// </summary>
        [DispId(1610809459)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_DiscoverSettings([In] short NotUsedCamNdx);
        [DispId(1610809480)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetVideoInputPort([In] short portIndex);
        [DispId(1610809481)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetAudioInputPort([In] short portIndex);
        [DispId(1610809482)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetAudioDevice([In] short deviceIndex);
        /// <summary>
        /// Both strings are [In] only: a BSTR is built for the call and freed afterwards, and
        /// native changes to it are not copied back. The list index is a short and needs a cast
        /// from int.
        /// </summary>
        [DispId(1610809483)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetVideoFormat([In] short videoFormatListIndex, [In, MarshalAs(UnmanagedType.BStr)] string WidthNotUSed, [In, MarshalAs(UnmanagedType.BStr)] string HeightNotUsed);
        [DispId(1073938572)]
        bool MCAP_CaptureAudio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938572)]
            get;
            [DispId(1073938572)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Each call returns a stdole picture wrapped in a runtime callable wrapper. The native
        /// picture stays referenced until that wrapper is released or finalized, so grabbing frames
        /// in a loop keeps all of them alive until then.
        /// </summary>
        [DispId(1610809486)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        StdPicture MCAP_GetFrameAsIPic();
        /// <summary>
        /// MPL_GetCode and MCAP_GetCode share one signature under different DispIds. MyTitle goes
        /// in only, while the second string is in/out and may be replaced on return; the result
        /// comes back as a new managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809489)]
        string MPL_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809492)]
        string MCAP_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        /// <summary>
        /// It takes no arguments and returns nothing, so no success or failure comes back to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809495)]
        void MPL_FullScreen();
        /// <summary>
        /// Grid and drawing sizes here are shorts; values above 32767 cannot be passed without
        /// overflow.
        /// </summary>
        [DispId(1073938587)]
        short MCAP_GridSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938587)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938587)]
            set;
        }

        /// <summary>
        /// MCAP_MouseMove and MCAP_MouseUp take a button, a shift state and single-precision
        /// coordinates, all by reference. C# doubles must be cast to float, and the callee may
        /// change any of the four.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809522)]
        void MCAP_MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        [DispId(1610809524)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        [DispId(1073938613)]
        string MCAP_drawingTool
        {
            [DispId(1073938613)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938613)]
            set;
        }

        [DispId(1073938614)]
        bool MCAP_DisplayGrid
        {
            [DispId(1073938614)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938614)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938615)]
        bool MCAP_DisplayTarget
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938615)]
            get;
            [DispId(1073938615)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Colours in this interface are plain Int32 values; their bit layout is decided by the
        /// native side.
        /// </summary>
        [DispId(1073938616)]
        int MCAP_GridColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938616)]
            get;
            [DispId(1073938616)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938617)]
        int MCAP_drawingColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938617)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938617)]
            set;
        }

        [DispId(1073938618)]
        short MCAP_drawingWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938618)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938618)]
            set;
        }

        /// <summary>
        /// Although settable through the interface, this flag is a separate member from any play or
        /// pause method. Writing it is a call into native code, not a local field update.
        /// </summary>
        [DispId(1073938619)]
        bool MCAP_IsPlaying
        {
            [DispId(1073938619)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938619)]
            set;
        }

        [DispId(1073938620)]
        int MCAP_VolumeLevel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938620)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938620)]
            set;
        }

        [DispId(1073938621)]
        bool MCAP_DoDeinterlace
        {
            [DispId(1073938621)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938621)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938622)]
        string MCAP_AngleText
        {
            [DispId(1073938622)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938622)]
            set;
        }

        [DispId(1073938623)]
        int MCAP_TextColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938623)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938623)]
            set;
        }

        [DispId(1073938624)]
        string MCAP_Text
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938624)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938624)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938625)]
        short MCAP_FontSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938625)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938625)]
            set;
        }

        /// <summary>
        /// MCAP_Undo, MCAP_Redo, MCAP_ReDraw, MCAP_EraseFreeHand and MCAP_EraseAll take no
        /// arguments and return VARIANTs that may arrive as null.
        /// </summary>
        [DispId(1610809536)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Undo();
        [DispId(1610809537)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_Redo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809546)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ReDraw();
        [DispId(1610809547)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_EraseFreeHand();
        [DispId(1610809548)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_EraseAll();
        [DispId(1073938637)]
        bool MCAP_UseHWAcceleration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938637)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938637)]
            set;
        }

        /// <summary>
        /// NewMode is passed by value and the previous or current mode comes back as the short
        /// result, so one call both sets and reads.
        /// </summary>
        [DispId(1610809552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short MPL_GetSetVCRMode([In] short NewMode);
        /// <summary>
        /// This matches MCAP_ConnectCamera except that the frame rate is a double, which allows
        /// fractional rates such as 29.97. It is also passed by reference and may be rewritten.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809560)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_ConnectCameraDouble([In, Out] ref short camIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In, Out] ref double framesPerSecond, [In, Out] ref bool captureAudio);
        [DispId(1073938649)]
        bool MCAP_EmbedDrawings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938649)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938649)]
            set;
        }

        [DispId(1073938650)]
        int MCAP_OverlayImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938650)]
            get;
            [DispId(1073938650)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938651)]
        int MCAP_TransparentColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938651)]
            get;
            [DispId(1073938651)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The handle travels as a 32-bit int. In a 64-bit process an IntPtr handle must be
        /// narrowed first, and IntPtr.ToInt32 throws OverflowException when the value does not fit.
        /// </summary>
        [DispId(1610809568)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay([In, Out] ref int BitmapHandle);
        /// <summary>
        /// The last member ends the vtable layout. New members can be appended after it only if the
        /// native interface places them in the same order.
        /// </summary>
        [DispId(1073938657)]
        bool MCAP_FlipVideo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938657)]
            get;
            [DispId(1073938657)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
