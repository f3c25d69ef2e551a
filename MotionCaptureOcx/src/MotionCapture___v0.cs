/*
 * Declares a COM dispatch interface for a video capture and playback control so that .NET code can
 * drive it through the runtime's interop layer; no member has a body here. Callers reach each
 * member either by vtable slot, which follows declaration order, or late-bound by its dispatch ID,
 * so both the order and every DispId number must stay as they are. The members cover device lists
 * and selection, connecting a camera, capture start, pause, resume and end, file trimming,
 * playback position, drawing overlays and activation. Lists come back as VBA Collection objects,
 * while the matching setters take plain short or int indexes.
 */
namespace MotionCaptureOcx
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;
    using VBA;

    /// <summary>
    /// The Guid must equal the interface ID the control answers to, or casting the COM object to
    /// this type fails. TypeLibType 0x10 is the hidden flag of TypeLibTypeFlags. With no
    /// InterfaceType attribute, the runtime treats the interface as dual, so slots after
    /// IDispatch's follow the member order below.
    /// </summary>
    [Guid("BCCA04C7-BBED-4DD8-A08D-7443878D4206")]
    [TypeLibType(0x10)]
    [ComImport]
    public interface MotionCapture___v0
    {
        /// <summary>
        /// Property dispatch IDs use the 0x4003 high word and method IDs use 0x6003, so a property
        /// and a method can share low bits without clashing: MCAP_Text is 0x400300c0 and MCAP_Undo
        /// is 0x600300c0. Both accessors repeat the property's DispId. Collection values cross as
        /// interface pointers, so the setter hands over an object reference, not a copy of the
        /// items.
        /// </summary>
        [DispId(0x40030000)]
        Collection MCAP_CameraList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030000)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030000)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x40030001)]
        Collection MCAP_CodecList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Counter and timing values come back as plain int or double on each get. Every read is a
        /// separate COM call, so two reads in one calculation may see different values.
        /// </summary>
        [DispId(0x40030002)]
        int MCAP_DroppedFrames { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)] [param: In] set; }

        [DispId(0x40030003)]
        int MCAP_CapturedMSecs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)] [param: In] set; }

        /// <summary>
        /// This flag is typed int, unlike the bool returned by MCAP_QueryCapturing. It is therefore
        /// not marshaled as VARIANT_BOOL, and whatever integer the control holds comes back
        /// unchanged.
        /// </summary>
        [DispId(0x40030004)]
        int MCAP_IsCapturing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)] [param: In] set; }

        /// <summary>
        /// String properties cross as BSTR. The marshaler allocates and frees the BSTR on each
        /// call, and a null string crosses as a null BSTR.
        /// </summary>
        [DispId(0x40030005)]
        string MCAP_videoFileName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030005)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030005)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x40030006)]
        int MCAP_VideoWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030006)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030006)] [param: In] set; }

        [DispId(0x40030007)]
        int MCAP_VideoHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030007)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030007)] [param: In] set; }

        [DispId(0x40030008)]
        int MCAP_NumFrames { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030008)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030008)] [param: In] set; }

        /// <summary>
        /// These three values are doubles rather than ints, so fractional milliseconds survive the
        /// call.
        /// </summary>
        [DispId(0x40030009)]
        double MCAP_FrameLenMS { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030009)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030009)] [param: In] set; }

        [DispId(0x4003000a)]
        double MCAP_CurrentPos { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000a)] [param: In] set; }

        [DispId(0x4003000b)]
        double MCAP_TotalLenMS { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000b)] [param: In] set; }

        [DispId(0x4003000c)]
        int MCAP_CurrentFrame { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000c)] [param: In] set; }

        [DispId(0x4003000d)]
        string MCAP_Version { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000d)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000d)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x4003000e)]
        string MCAP_LicenseKey { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000e)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000e)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x4003000f)]
        int MCAP_TrimProgress { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000f)] [param: In] set; }

        /// <summary>
        /// bool members on this interface marshal as VARIANT_BOOL by default, where true crosses as
        /// -1 and false as 0.
        /// </summary>
        [DispId(0x40030010)]
        bool MCAP_CancelTrim { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030010)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030010)] [param: In] set; }

        /// <summary>
        /// Methods returning object with UnmanagedType.Struct hand back a VARIANT, which the
        /// runtime converts to a boxed managed value; an empty VARIANT becomes null. Every argument
        /// here is passed by reference, so the caller must supply variables, and the control may
        /// overwrite any of them before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [MarshalAs(UnmanagedType.BStr), In, Out] ref string DestFileName, [In, Out] ref int startMS, [Out, In] ref int endMS);

        /// <summary>
        /// This method has the same signature as MCAP_TrimFileAVS and MCAP_TrimFileSilentWMV, so
        /// only the member chosen, and its dispatch ID, decides which one runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [MarshalAs(UnmanagedType.BStr), In, Out] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);

        /// <summary>
        /// Takes no arguments and returns its VARIANT result like the other object-returning
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();

        /// <summary>
        /// Returns a plain bool, marshaled as VARIANT_BOOL, rather than a VARIANT.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_ShowCamSource();

        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Close();

        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryConnected();

        /// <summary>
        /// Unlike the int-typed MCAP_IsCapturing property, this result is converted to a managed
        /// bool.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryCapturing();

        /// <summary>
        /// framesPerSecond is a short, so only whole rates up to 32767 fit; a rate such as 29.97
        /// cannot be expressed here and needs MCAP_ConnectCameraDouble. camIndex and captureAudio
        /// are also by reference and may be changed by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCamera([In, Out] ref short camIndex, [MarshalAs(UnmanagedType.BStr), In, Out] ref string videoFileName, [Out, In] ref short framesPerSecond, [Out, In] ref bool captureAudio);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();

        /// <summary>
        /// timeLimitSecs is a short passed by reference, so the largest limit expressible is 32767
        /// seconds, about 9.1 hours (32767 / 3600).
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_StartCapture([In, Out] ref short timeLimitSecs);

        /// <summary>
        /// The file name is passed by reference as a BSTR, so the caller's string variable may hold
        /// a different value after the call.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([MarshalAs(UnmanagedType.BStr), In, Out] ref string newFileName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_PauseCapture();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ResumeCapture();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EndCapture();

        /// <summary>
        /// volume is passed by reference as a 32-bit int, so the caller's variable may be updated
        /// by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_SetVolume([Out, In] ref int volume);

        /// <summary>
        /// Returns a double directly instead of a VARIANT, so no boxing or type check is needed on
        /// the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        double MCAP_GetPos();

        /// <summary>
        /// MCAP_SetCompression and MCAP_SetCameraCompression take the same by-reference int index
        /// but have separate dispatch IDs, 0x60030029 and 0x60030042.
        /// </summary>
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCompression([Out, In] ref int codecIndex);

        [DispId(0x60030042), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCameraCompression([Out, In] ref int codecIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030043)]
        void MCAP_ShowCompressionDialog([Out, In] ref bool CameraDialog);

        /// <summary>
        /// Another Collection-valued property; like the others, it is marshaled as an interface
        /// pointer in both directions.
        /// </summary>
        [DispId(0x40030044)]
        Collection MCAP_ProfileList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030044)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030044)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// profileIndex is an int by reference, while several other selectors below take a short by
        /// value, so callers must match the declared type exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003005c)]
        void MCAP_SetWMVCompression([Out, In] ref int profileIndex);

        [DispId(0x4003005d)]
        string MCAP_SilentWMVProfile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003005d)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003005d)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030061)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [MarshalAs(UnmanagedType.BStr), In, Out] ref string DestFileName, [Out, In] ref int startMS, [In, Out] ref int endMS);

        /// <summary>
        /// Both arguments are [In] only and passed by value, so nothing is written back; the int
        /// result is the control's return code.
        /// </summary>
        [DispId(0x60030063), MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_ActivateOnline([In] int SecondsToWait, [In] int NistServerIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030065)]
        bool MCAP_IsActivated();

        [DispId(0x40030066)]
        int MCAP_ColorFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030066)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030066)] [param: In] set; }

        /// <summary>
        /// A bool by reference crosses as a pointer to a VARIANT_BOOL, and the caller's variable
        /// receives any value the control writes back.
        /// </summary>
        [DispId(0x6003006c), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetPreview([Out, In] ref bool onOrOff);

        [DispId(0x4003006d)]
        Collection MCAP_VideoFormatList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003006d)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003006d)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x4003006e)]
        Collection MCAP_VideoPortsList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003006e)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003006e)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x4003006f)]
        Collection MCAP_AudioDeviceList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003006f)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003006f)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x40030070)]
        Collection MCAP_AudioInputList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030070)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030070)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The short argument is passed by value; the result is a VARIANT like the other
        /// object-returning members.
        /// </summary>
        [DispId(0x60030073), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([In] short NotUsedCamNdx);

        /// <summary>
        /// These setters take their short index by value, so the caller's variable is never
        /// changed.
        /// </summary>
        [DispId(0x60030088), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetVideoInputPort([In] short portIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030089)]
        void MCAP_SetAudioInputPort([In] short portIndex);

        [DispId(0x6003008a), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetAudioDevice([In] short deviceIndex);

        /// <summary>
        /// Both strings are [In] by-value BSTRs, unlike most strings on this interface, so they are
        /// copied in and never written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008b)]
        void MCAP_SetVideoFormat([In] short videoFormatListIndex, [In, MarshalAs(UnmanagedType.BStr)] string WidthNotUSed, [In, MarshalAs(UnmanagedType.BStr)] string HeightNotUsed);

        [DispId(0x4003008c)]
        bool MCAP_CaptureAudio { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003008c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003008c)] [param: In] set; }

        /// <summary>
        /// The returned StdPicture is a COM object held by a runtime callable wrapper. Each call
        /// yields a reference that lives until it is collected or passed to
        /// Marshal.ReleaseComObject, which matters when frames are fetched in a loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StdPicture MCAP_GetFrameAsIPic();

        /// <summary>
        /// MyTitle is copied in by value, while KeyLokCode is passed by reference and may be
        /// rewritten; the string result comes back as a BSTR.
        /// </summary>
        [DispId(0x60030091), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MPL_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);

        /// <summary>
        /// Same signature as MPL_GetCode but reached through its own dispatch ID, 0x60030094.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030094)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MCAP_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [MarshalAs(UnmanagedType.BStr), In, Out] ref string KeyLokCode);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030097)]
        void MPL_FullScreen();

        /// <summary>
        /// Grid spacing is a 16-bit short, so values outside -32768 to 32767 cannot be set.
        /// </summary>
        [DispId(0x4003009b)]
        short MCAP_GridSpacing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003009b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003009b)] [param: In] set; }

        /// <summary>
        /// Button and Shift are shorts and x and y are single-precision floats. All four are by
        /// reference, so the caller must pass variables, and the control may alter them.
        /// </summary>
        [DispId(0x600300b2), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseMove([In, Out] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [Out, In] ref float y);

        /// <summary>
        /// Same parameter layout as MCAP_MouseMove, with its own dispatch ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300b4)]
        void MCAP_MouseUp([In, Out] ref short Button, [Out, In] ref short Shift, [In, Out] ref float x, [Out, In] ref float y);

        [DispId(0x400300b5)]
        string MCAP_drawingTool { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b5)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x400300b6)]
        bool MCAP_DisplayGrid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b6)] [param: In] set; }

        [DispId(0x400300b7)]
        bool MCAP_DisplayTarget { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b7)] [param: In] set; }

        /// <summary>
        /// Colors on this interface are plain 32-bit ints; no conversion is applied in either
        /// direction.
        /// </summary>
        [DispId(0x400300b8)]
        int MCAP_GridColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b8)] [param: In] set; }

        [DispId(0x400300b9)]
        int MCAP_drawingColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b9)] [param: In] set; }

        [DispId(0x400300ba)]
        short MCAP_drawingWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300ba)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300ba)] [param: In] set; }

        [DispId(0x400300bb)]
        bool MCAP_IsPlaying { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300bb)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300bb)] [param: In] set; }

        [DispId(0x400300bc)]
        int MCAP_VolumeLevel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300bc)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300bc)] [param: In] set; }

        [DispId(0x400300bd)]
        bool MCAP_DoDeinterlace { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300bd)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300bd)] [param: In] set; }

        [DispId(0x400300be)]
        string MCAP_AngleText { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300be)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300be)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x400300bf)]
        int MCAP_TextColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300bf)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300bf)] [param: In] set; }

        [DispId(0x400300c0)]
        string MCAP_Text { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300c0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300c0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x400300c1)]
        short MCAP_FontSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300c1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300c1)] [param: In] set; }

        /// <summary>
        /// MCAP_Undo and MCAP_Redo take no arguments and return VARIANTs; their IDs share low bits
        /// with MCAP_Text and MCAP_FontSize but differ in the method prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300c0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Undo();

        [DispId(0x600300c1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Redo();

        [DispId(0x600300ca), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ReDraw();

        [DispId(0x600300cb), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseFreeHand();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300cc)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseAll();

        [DispId(0x400300cd)]
        bool MCAP_UseHWAcceleration { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300cd)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300cd)] [param: In] set; }

        /// <summary>
        /// Takes the new mode by value and returns a short, so the result is the only way a value
        /// comes back from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300d0)]
        short MPL_GetSetVCRMode([In] short NewMode);

        /// <summary>
        /// Same shape as MCAP_ConnectCamera except that framesPerSecond is a double, so a
        /// fractional rate such as 29.97 can be passed.
        /// </summary>
        [DispId(0x600300d8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble([In, Out] ref short camIndex, [MarshalAs(UnmanagedType.BStr), In, Out] ref string videoFileName, [In, Out] ref double framesPerSecond, [Out, In] ref bool captureAudio);

        [DispId(0x400300d9)]
        bool MCAP_EmbedDrawings { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300d9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300d9)] [param: In] set; }

        /// <summary>
        /// Overlay-related values are plain ints with no marshaling conversion.
        /// </summary>
        [DispId(0x400300da)]
        int MCAP_OverlayImage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300da)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300da)] [param: In] set; }

        [DispId(0x400300db)]
        int MCAP_TransparentColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300db)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300db)] [param: In] set; }

        /// <summary>
        /// BitmapHandle is a 32-bit int passed by reference, so the control may write a different
        /// value back into the caller's variable.
        /// </summary>
        [DispId(0x600300e0), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay([In, Out] ref int BitmapHandle);

        /// <summary>
        /// Like the other bool properties, this one crosses as VARIANT_BOOL.
        /// </summary>
        [DispId(0x400300e1)]
        bool MCAP_FlipVideo { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300e1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300e1)] [param: In] set; }
    }
}
