/*
 * Declares the COM contract through which .NET code drives a video capture, playback, trimming and
 * on-screen drawing component. No member here has a body: each is marked InternalCall, so the
 * runtime forwards every call to the COM object the caller obtained. Strings cross as BSTR, object
 * results as VARIANT, lists as VBA Collection interface pointers, and bool as VARIANT_BOOL.
 * Property ids use the 0x4003 prefix and method ids the 0x6003 prefix. The interface sets no order
 * of calls; any ordering rules live inside the component.
 */
namespace MotionCaptureOcx
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime query the COM object for exactly this interface
    /// id, so the Guid must match the one the component registers. TypeLibType 0x10 sets the hidden
    /// flag. With no InterfaceType attribute the interface is dual, so calls go through the vtable
    /// and the declaration order below fixes each slot. Inserting, removing or reordering members,
    /// or swapping a property's get and set, shifts every later slot and sends calls to the wrong
    /// native method.
    /// </summary>
    [ComImport, Guid("B4B01D4F-425F-43C2-B01C-56A15C99031E"), TypeLibType((short) 0x10)]
    public interface MotionCapture___v3
    {
        /// <summary>
        /// Getter and setter share one DispId; IDispatch tells them apart by the property-get or
        /// property-put flag, not by id. The collection comes back as a COM interface pointer
        /// rather than a .NET collection, and its items arrive as object.
        /// </summary>
        [DispId(0x40030000)]
        VBA.Collection MCAP_CameraList { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x40030000), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030000)] set; }

        [DispId(0x40030001)]
        VBA.Collection MCAP_CodecList { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x40030001), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)] set; }

        /// <summary>
        /// A 32-bit int tops out at 2,147,483,647, which as milliseconds for MCAP_CapturedMSecs is
        /// about 596 hours.
        /// </summary>
        [DispId(0x40030002)]
        int MCAP_DroppedFrames { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)] set; }

        [DispId(0x40030003)]
        int MCAP_CapturedMSecs { [DispId(0x40030003), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)] set; }

        /// <summary>
        /// This is a 32-bit int, unlike the bool returned by MCAP_QueryCapturing, so callers need
        /// an explicit comparison rather than using it as a condition. The set accessor is written
        /// first here, and that order counts toward slot layout.
        /// </summary>
        [DispId(0x40030004)]
        int MCAP_IsCapturing { [param: In] [DispId(0x40030004), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)] get; }

        /// <summary>
        /// A null .NET string is marshaled as a null BSTR, and the component decides how it treats
        /// that.
        /// </summary>
        [DispId(0x40030005)]
        string MCAP_videoFileName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030005)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030005)] set; }

        [DispId(0x40030006)]
        int MCAP_VideoWidth { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030006)] set; [DispId(0x40030006), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x40030007)]
        int MCAP_VideoHeight { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030007)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030007)] get; }

        [DispId(0x40030008)]
        int MCAP_NumFrames { [param: In] [DispId(0x40030008), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030008)] get; }

        /// <summary>
        /// These timing values are 8-byte doubles, so fractional milliseconds pass through intact,
        /// unlike the int-typed frame counters.
        /// </summary>
        [DispId(0x40030009)]
        double MCAP_FrameLenMS { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030009)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030009)] set; }

        [DispId(0x4003000A)]
        double MCAP_CurrentPos { [param: In] [DispId(0x4003000A), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000A)] get; }

        [DispId(0x4003000B)]
        double MCAP_TotalLenMS { [param: In] [DispId(0x4003000B), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000B)] get; }

        [DispId(0x4003000C)]
        int MCAP_CurrentFrame { [DispId(0x4003000C), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000C)] set; }

        [DispId(0x4003000D)]
        string MCAP_Version { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x4003000D), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000D)] set; }

        /// <summary>
        /// Like every string property here, this one is passed as a BSTR in both directions.
        /// </summary>
        [DispId(0x4003000E)]
        string MCAP_LicenseKey { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x4003000E), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000E)] set; }

        [DispId(0x4003000F)]
        int MCAP_TrimProgress { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003000F)] set; [DispId(0x4003000F), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Setting true sends a VARIANT_BOOL of -1, and on reading any nonzero value becomes true.
        /// </summary>
        [DispId(0x40030010)]
        bool MCAP_CancelTrim { [param: In] [DispId(0x40030010), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030010)] get; }

        /// <summary>
        /// All four arguments are In, Out by reference, so the component can write back into the
        /// caller's variables. Callers must pass assignable variables and should not rely on them
        /// being unchanged after the call. The VARIANT result becomes null for VT_EMPTY, or a boxed
        /// value otherwise.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [Out, In] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// This has the same signature and marshaling as MCAP_TrimFileAVS, with only the DispId and
        /// slot different. A failing HRESULT from any member surfaces as a COMException instead of
        /// a return value.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [Out, In] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// This takes no arguments; any outcome comes back only in the VARIANT converted to object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();
        /// <summary>
        /// The VARIANT_BOOL result is mapped to a .NET bool, with zero becoming false and any other
        /// value true.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_ShowCamSource();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        object MCAP_ShowCamFormat();
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Close();
        [DispId(0x6003000A), MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryConnected();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000B)]
        bool MCAP_QueryCapturing();
        /// <summary>
        /// camIndex and framesPerSecond are 16-bit shorts, so the rate is a whole number up to
        /// 32767. A rate such as 29.97 cannot be expressed here and needs MCAP_ConnectCameraDouble.
        /// All four arguments are by reference and may be rewritten by the component.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000C)]
        object MCAP_ConnectCamera([In, Out] ref short camIndex, [MarshalAs(UnmanagedType.BStr), In, Out] ref string videoFileName, [Out, In] ref short framesPerSecond, [Out, In] ref bool captureAudio);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();
        /// <summary>
        /// timeLimitSecs is a 16-bit short, so the largest limit that can be passed is 32767
        /// seconds, about 9.1 hours. The result is a 32-bit int, not a VARIANT like most control
        /// calls.
        /// </summary>
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_StartCapture([In, Out] ref short timeLimitSecs);
        /// <summary>
        /// newFileName is passed by reference, so the caller's string may hold a different value
        /// after the call.
        /// </summary>
        [DispId(0x6003000F), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([MarshalAs(UnmanagedType.BStr), In, Out] ref string newFileName);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_PauseCapture();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ResumeCapture();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EndCapture();
        /// <summary>
        /// The level goes by reference as a 32-bit int. This is separate from the MCAP_VolumeLevel
        /// property, which has its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_SetVolume([In, Out] ref int volume);
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        double MCAP_GetPos();
        /// <summary>
        /// These void members report nothing on success; a failure arrives only as an exception
        /// from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)]
        void MCAP_SetCompression([In, Out] ref int codecIndex);
        [DispId(0x60030042), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCameraCompression([In, Out] ref int codecIndex);
        /// <summary>
        /// CameraDialog is a by-reference VARIANT_BOOL, so a literal cannot be passed and the flag
        /// may change after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030043)]
        void MCAP_ShowCompressionDialog([In, Out] ref bool CameraDialog);
        /// <summary>
        /// This list sits far from the other collections in slot order because the declaration
        /// order, not the DispId, decides the vtable position.
        /// </summary>
        [DispId(0x40030044)]
        VBA.Collection MCAP_ProfileList { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x40030044), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030044)] set; }

        [DispId(0x6003005C), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetWMVCompression([In, Out] ref int profileIndex);
        [DispId(0x4003005D)]
        string MCAP_SilentWMVProfile { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x4003005D), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003005D)] set; }

        /// <summary>
        /// This is the third trim entry point with the same four by-reference arguments. Its
        /// DestFileName is marked Out, In rather than In, Out, which is the same marshaling.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030061)]
        object MCAP_TrimFileSilentWMV([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [Out, In] ref int endMS);
        /// <summary>
        /// Unlike most members, both arguments here are plain In ints passed by value, so literals
        /// work and nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030063)]
        int MCAP_ActivateOnline([In] int SecondsToWait, [In] int NistServerIndex);
        /// <summary>
        /// The answer comes back as VARIANT_BOOL converted to bool, and takes no input.
        /// </summary>
        [DispId(0x60030065), MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_IsActivated();
        [DispId(0x40030066)]
        int MCAP_ColorFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030066)] get; [param: In] [DispId(0x40030066), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x6003006C), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetPreview([In, Out] ref bool onOrOff);
        /// <summary>
        /// This setter is declared before its getter, and that written order is kept in the emitted
        /// accessor methods that define the slots.
        /// </summary>
        [DispId(0x4003006D)]
        VBA.Collection MCAP_VideoFormatList { [param: In, MarshalAs(UnmanagedType.Interface)] [DispId(0x4003006D), MethodImpl(MethodImplOptions.InternalCall)] set; [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x4003006D), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x4003006E)]
        VBA.Collection MCAP_VideoPortsList { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x4003006E), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface), In] [DispId(0x4003006E), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x4003006F)]
        VBA.Collection MCAP_AudioDeviceList { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x4003006F), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface), In] [DispId(0x4003006F), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x40030070)]
        VBA.Collection MCAP_AudioInputList { [param: MarshalAs(UnmanagedType.Interface), In] [DispId(0x40030070), MethodImpl(MethodImplOptions.InternalCall)] set; [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x40030070), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The short goes by value, so the caller's variable is never changed by the call.
        /// </summary>
        [DispId(0x60030073), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([In] short NotUsedCamNdx);
        /// <summary>
        /// These port and device setters take a 16-bit index by value and return nothing, so
        /// invalid indexes show up only as exceptions from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030088)]
        void MCAP_SetVideoInputPort([In] short portIndex);
        [DispId(0x60030089), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetAudioInputPort([In] short portIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008A)]
        void MCAP_SetAudioDevice([In] short deviceIndex);
        /// <summary>
        /// The two strings are In-only BSTRs by value, so any change the component makes to them is
        /// not copied back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008B)]
        void MCAP_SetVideoFormat([In] short videoFormatListIndex, [MarshalAs(UnmanagedType.BStr), In] string WidthNotUSed, [In, MarshalAs(UnmanagedType.BStr)] string HeightNotUsed);
        [DispId(0x4003008C)]
        bool MCAP_CaptureAudio { [DispId(0x4003008C), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x4003008C), MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The picture comes back as an OLE interface wrapped in a runtime callable wrapper, which
        /// holds the COM reference until it is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [DispId(0x6003008E), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();
        /// <summary>
        /// MyTitle is In-only by value while KeyLokCode is by reference, so only the second can be
        /// changed for the caller. The result is a separate BSTR.
        /// </summary>
        [DispId(0x60030091), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MPL_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        /// <summary>
        /// This has the same signature as MPL_GetCode but a separate DispId and vtable slot.
        /// </summary>
        [DispId(0x60030094), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MCAP_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        [DispId(0x60030097), MethodImpl(MethodImplOptions.InternalCall)]
        void MPL_FullScreen();
        /// <summary>
        /// Grid spacing is a 16-bit short, limiting values to the range -32768 to 32767.
        /// </summary>
        [DispId(0x4003009B)]
        short MCAP_GridSpacing { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003009B)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003009B)] get; }

        /// <summary>
        /// Button and Shift are 16-bit shorts and x, y are 4-byte floats. All four are passed by
        /// reference, as is MCAP_MouseUp below.
        /// </summary>
        [DispId(0x600300B2), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [Out, In] ref float x, [Out, In] ref float y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300B4)]
        void MCAP_MouseUp([In, Out] ref short Button, [Out, In] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        [DispId(0x400300B5)]
        string MCAP_drawingTool { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300B5)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300B5)] set; }

        [DispId(0x400300B6)]
        bool MCAP_DisplayGrid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300B6)] get; [param: In] [DispId(0x400300B6), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x400300B7)]
        bool MCAP_DisplayTarget { [param: In] [DispId(0x400300B7), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(0x400300B7), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Colors cross as 32-bit ints, and the component interprets the bits.
        /// </summary>
        [DispId(0x400300B8)]
        int MCAP_GridColor { [param: In] [DispId(0x400300B8), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300B8)] get; }

        [DispId(0x400300B9)]
        int MCAP_drawingColor { [param: In] [DispId(0x400300B9), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300B9)] get; }

        [DispId(0x400300BA)]
        short MCAP_drawingWidth { [param: In] [DispId(0x400300BA), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(0x400300BA), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x400300BB)]
        bool MCAP_IsPlaying { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300BB)] set; [DispId(0x400300BB), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x400300BC)]
        int MCAP_VolumeLevel { [param: In] [DispId(0x400300BC), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(0x400300BC), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x400300BD)]
        bool MCAP_DoDeinterlace { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300BD)] get; [param: In] [DispId(0x400300BD), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x400300BE)]
        string MCAP_AngleText { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x400300BE), MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300BE)] set; }

        [DispId(0x400300BF)]
        int MCAP_TextColor { [param: In] [DispId(0x400300BF), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300BF)] get; }

        [DispId(0x400300C0)]
        string MCAP_Text { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x400300C0), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300C0)] set; }

        [DispId(0x400300C1)]
        short MCAP_FontSize { [param: In] [DispId(0x400300C1), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(0x400300C1), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The method DispIds 0x600300C0 and 0x600300C1 share their low parts with MCAP_Text
        /// (0x400300C0) and MCAP_FontSize (0x400300C1), but the different prefixes keep them
        /// distinct for IDispatch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x600300C0), MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_Undo();
        [DispId(0x600300C1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Redo();
        /// <summary>
        /// Like the undo calls, these take nothing and report through a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300CA)]
        object MCAP_ReDraw();
        [DispId(0x600300CB), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseFreeHand();
        [DispId(0x600300CC), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseAll();
        /// <summary>
        /// Setting this sends a VARIANT_BOOL just like the other bool properties.
        /// </summary>
        [DispId(0x400300CD)]
        bool MCAP_UseHWAcceleration { [param: In] [DispId(0x400300CD), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(0x400300CD), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// NewMode goes in by value as a short, and the result is a separate short rather than a
        /// write-back into the argument.
        /// </summary>
        [DispId(0x600300D0), MethodImpl(MethodImplOptions.InternalCall)]
        short MPL_GetSetVCRMode([In] short NewMode);
        /// <summary>
        /// This matches MCAP_ConnectCamera except that framesPerSecond is a double, so a rate such
        /// as 29.97 survives. It has its own slot and DispId.
        /// </summary>
        [DispId(0x600300D8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble([Out, In] ref short camIndex, [MarshalAs(UnmanagedType.BStr), Out, In] ref string videoFileName, [Out, In] ref double framesPerSecond, [In, Out] ref bool captureAudio);
        [DispId(0x400300D9)]
        bool MCAP_EmbedDrawings { [param: In] [DispId(0x400300D9), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(0x400300D9), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x400300DA)]
        int MCAP_OverlayImage { [param: In] [DispId(0x400300DA), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300DA)] get; }

        [DispId(0x400300DB)]
        int MCAP_TransparentColor { [param: In] [DispId(0x400300DB), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300DB)] get; }

        /// <summary>
        /// The handle goes by reference as a 32-bit int, so the component can write back into the
        /// caller's variable.
        /// </summary>
        [DispId(0x600300E0), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay([In, Out] ref int BitmapHandle);
        /// <summary>
        /// This is the last slot; new members belong after it so that every earlier slot keeps its
        /// position.
        /// </summary>
        [DispId(0x400300E1)]
        bool MCAP_FlipVideo { [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300E1)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300E1)] get; }
    }
}
