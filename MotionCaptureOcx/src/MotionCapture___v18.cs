/*
 * Declares a managed interface over an existing COM object so C# code can read and set its
 * properties and call its methods. No member has a body. Each one carries InternalCall, so the
 * runtime forwards every call to the COM object, and each is matched to that object's member by
 * its DispId rather than by its name. The marshaling attributes fix how data crosses the boundary:
 * strings travel as BSTR, collection and picture objects as interface pointers, untyped results as
 * VARIANT, and ref parameters marked In and Out carry values both ways. The interface keeps no
 * state of its own; all state lives in the COM object behind it.
 */
namespace MotionCaptureOcx
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VBA;

    /// <summary>
    /// ComImport with a Guid means the runtime never constructs this type; it is obtained by
    /// casting a COM object, and the cast succeeds only if that object answers QueryInterface for
    /// this Guid. With no InterfaceType attribute the interface is treated as dual, so the order of
    /// the members below must match the COM object's layout. Reordering, inserting or removing a
    /// member sends early-bound calls to the wrong slot.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10), Guid("5B9EB33E-B364-4B9A-86C7-2DDB2C1431DC")]
    public interface MotionCapture___v18
    {
        /// <summary>
        /// Collection properties hand the VBA Collection held by the COM object across as an
        /// interface pointer. The setter's value is marked In only, so nothing flows back through
        /// it. The DispId on the property must match the one on both accessors, or the get and set
        /// reach different members.
        /// </summary>
        [DispId(0x40030000)]
        Collection MCAP_CameraList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030000)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030000)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x40030001)]
        Collection MCAP_CodecList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030001)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Plain int properties need no MarshalAs, since a 32-bit integer has the same form on both
        /// sides. Reads and writes go straight to the COM object on every access, so two reads in a
        /// row can return different values.
        /// </summary>
        [DispId(0x40030002)]
        int MCAP_DroppedFrames { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030002)] [param: In] set; }
        [DispId(0x40030003)]
        int MCAP_CapturedMSecs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030003)] [param: In] set; }
        [DispId(0x40030004)]
        int MCAP_IsCapturing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030004)] [param: In] set; }
        /// <summary>
        /// String properties marshal as BSTR in both directions. Each read yields a new managed
        /// string built from the BSTR the COM side returns.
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
        /// Double properties cross as 8-byte floating point values, so fractional values survive
        /// the round trip unchanged.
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
        /// Without MarshalAs, bool crosses a COM interface as VARIANT_BOOL, so the COM side sees
        /// true as -1 and false as 0.
        /// </summary>
        [DispId(0x40030010)]
        bool MCAP_CancelTrim { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030010)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030010)] [param: In] set; }
        /// <summary>
        /// UnmanagedType.Struct on an object return marshals the result as a VARIANT, so the caller
        /// gets a boxed value or null and must check its type before casting. All four parameters
        /// are In and Out by ref, so after the call the caller's variables hold whatever the COM
        /// side left in them. Pass copies if the originals must stay unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// Same signature and marshaling as the call above; both stay in step with the silent WMV
        /// trim further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// Takes no arguments; any result comes back only through the VARIANT return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();
        /// <summary>
        /// Returns bool directly rather than as a VARIANT, so the caller needs no cast. The value
        /// still crosses as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        bool MCAP_ShowCamSource();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();
        /// <summary>
        /// Because the declarations don't use PreserveSig, a failing HRESULT from the COM side
        /// surfaces as an exception rather than as a return value. That holds for this and every
        /// other member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Close();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        bool MCAP_QueryConnected();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        bool MCAP_QueryCapturing();
        /// <summary>
        /// camIndex and framesPerSecond are 16-bit shorts, so values above 32767 cannot be passed.
        /// For example, a rate of 29.97 must be rounded to 30 here, while the double variant
        /// further down can pass it unrounded. All four arguments are In and Out, so any of them
        /// may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCamera([In, Out] ref short camIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In, Out] ref short framesPerSecond, [In, Out] ref bool captureAudio);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();
        /// <summary>
        /// Unlike most actions this one returns a plain int. timeLimitSecs is a ref short, so the
        /// longest limit it can express is 32767 seconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        int MCAP_StartCapture([In, Out] ref short timeLimitSecs);
        /// <summary>
        /// The new file name is passed In and Out by ref, so the caller's string may be replaced by
        /// the COM side's version on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string newFileName);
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
        /// volume is sent by ref, so the COM side may write a changed level back into the caller's
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_SetVolume([In, Out] ref int volume);
        /// <summary>
        /// Returns the position as a raw double, not a VARIANT, so no unboxing is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        double MCAP_GetPos();
        /// <summary>
        /// Void methods report nothing back except through their ref argument and, on failure, an
        /// exception. codecIndex is In and Out, so its value may differ after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)]
        void MCAP_SetCompression([In, Out] ref int codecIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030042)]
        void MCAP_SetCameraCompression([In, Out] ref int codecIndex);
        /// <summary>
        /// CameraDialog is passed by ref as VARIANT_BOOL and may be changed by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030043)]
        void MCAP_ShowCompressionDialog([In, Out] ref bool CameraDialog);
        [DispId(0x40030044)]
        Collection MCAP_ProfileList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030044)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030044)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// profileIndex is a 32-bit ref int, unlike the 16-bit indexes used by the port and device
        /// setters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003005c)]
        void MCAP_SetWMVCompression([In, Out] ref int profileIndex);
        [DispId(0x4003005d)]
        string MCAP_SilentWMVProfile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003005d)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003005d)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Same four In and Out ref parameters and VARIANT result as the other two trim calls, so
        /// the same care with the caller's variables applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030061)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// Both arguments are In and passed by value, so unlike most methods here nothing flows
        /// back through them; the only output is the int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030063)]
        int MCAP_ActivateOnline([In] int SecondsToWait, [In] int NistServerIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030065)]
        bool MCAP_IsActivated();
        [DispId(0x40030066)]
        int MCAP_ColorFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030066)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030066)] [param: In] set; }
        /// <summary>
        /// onOrOff is passed by ref, so a literal cannot be used; the caller must pass a bool
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003006c)]
        void MCAP_SetPreview([In, Out] ref bool onOrOff);
        [DispId(0x4003006d)]
        Collection MCAP_VideoFormatList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003006d)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003006d)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x4003006e)]
        Collection MCAP_VideoPortsList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003006e)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003006e)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x4003006f)]
        Collection MCAP_AudioDeviceList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003006f)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003006f)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x40030070)]
        Collection MCAP_AudioInputList { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030070)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030070)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The index is passed by value as a 16-bit short, and any outcome comes back as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030073)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([In] short NotUsedCamNdx);
        /// <summary>
        /// These setters take their index by value as a short, so nothing is written back and
        /// indexes are limited to 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030088)]
        void MCAP_SetVideoInputPort([In] short portIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030089)]
        void MCAP_SetAudioInputPort([In] short portIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008a)]
        void MCAP_SetAudioDevice([In] short deviceIndex);
        /// <summary>
        /// Both strings are In BSTRs passed by value, not ref, so any change the COM side makes to
        /// them is not seen by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008b)]
        void MCAP_SetVideoFormat([In] short videoFormatListIndex, [In, MarshalAs(UnmanagedType.BStr)] string WidthNotUSed, [In, MarshalAs(UnmanagedType.BStr)] string HeightNotUsed);
        [DispId(0x4003008c)]
        bool MCAP_CaptureAudio { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003008c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003008c)] [param: In] set; }
        /// <summary>
        /// Returns the picture as a runtime callable wrapper around a COM interface pointer. The
        /// underlying COM object stays alive until that wrapper is released or collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003008e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();
        /// <summary>
        /// MyTitle goes in by value, while KeyLokCode is In and Out by ref and may be rewritten.
        /// The string result is a separate BSTR converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030091)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MPL_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        /// <summary>
        /// Same signature and marshaling as MPL_GetCode just above; only the DispId and name
        /// differ, so each reaches a different COM member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030094)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MCAP_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030097)]
        void MPL_FullScreen();
        /// <summary>
        /// A 16-bit short property; values written outside its range cannot be represented.
        /// </summary>
        [DispId(0x4003009b)]
        short MCAP_GridSpacing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003009b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003009b)] [param: In] set; }
        /// <summary>
        /// Button and Shift are shorts and x and y are single-precision floats, all In and Out by
        /// ref. The COM side may adjust any of them before the caller reads them again. MouseUp
        /// below uses the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300b2)]
        void MCAP_MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300b4)]
        void MCAP_MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        [DispId(0x400300b5)]
        string MCAP_drawingTool { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b5)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x400300b6)]
        bool MCAP_DisplayGrid { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b6)] [param: In] set; }
        [DispId(0x400300b7)]
        bool MCAP_DisplayTarget { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300b7)] [param: In] set; }
        /// <summary>
        /// Colors are stored as plain 32-bit ints; no conversion to or from a managed color type
        /// happens at this boundary.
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
        /// Each of these drawing actions returns only a VARIANT, whose content the caller must
        /// inspect before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300c0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Undo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300c1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Redo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300ca)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ReDraw();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300cb)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseFreeHand();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300cc)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseAll();
        [DispId(0x400300cd)]
        bool MCAP_UseHWAcceleration { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300cd)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300cd)] [param: In] set; }
        /// <summary>
        /// Takes a new mode by value and returns a short from the COM side, so one call both sends
        /// a value and receives one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300d0)]
        short MPL_GetSetVCRMode([In] short NewMode);
        /// <summary>
        /// Identical to ConnectCamera except that framesPerSecond is a double, so fractional frame
        /// rates pass through without rounding to a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300d8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble([In, Out] ref short camIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In, Out] ref double framesPerSecond, [In, Out] ref bool captureAudio);
        [DispId(0x400300d9)]
        bool MCAP_EmbedDrawings { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300d9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300d9)] [param: In] set; }
        [DispId(0x400300da)]
        int MCAP_OverlayImage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300da)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300da)] [param: In] set; }
        [DispId(0x400300db)]
        int MCAP_TransparentColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300db)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300db)] [param: In] set; }
        /// <summary>
        /// BitmapHandle travels as a 32-bit ref int, so the COM side may write a different value
        /// back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300e0)]
        void MCAP_SetBitmapOverlay([In, Out] ref int BitmapHandle);
        /// <summary>
        /// Like the other bool properties, it is read and written as VARIANT_BOOL, and every access
        /// reaches the COM object directly.
        /// </summary>
        [DispId(0x400300e1)]
        bool MCAP_FlipVideo { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300e1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300e1)] [param: In] set; }
    }
}
