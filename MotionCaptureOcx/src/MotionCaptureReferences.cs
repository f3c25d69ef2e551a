/*
 * Declares the managed view of a COM capture control: a dual interface whose methods the host
 * calls, a dispatch-only interface through which the control raises its events, and delegate types
 * shaped like those events. No member has a body here. Each call goes through the runtime callable
 * wrapper, which marshals strings as BSTR, object results as VARIANT and bool as VARIANT_BOOL. The
 * GUIDs, DispIds and, for the dual interface, the member order must match the control's type
 * library, or calls reach the wrong member or fail.
 */
namespace MotionCaptureOcx
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// Because the interface is dual, early-bound calls use vtable slots in declaration order,
    /// while late-bound callers use the DispIds. A member must therefore not be moved, removed or
    /// inserted anywhere but the end unless the control changes too. FNonExtensible means callers
    /// cannot add members at run time through IDispatch.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("DCEDC61C-D1AA-4784-AE83-85B99AEF769A")]
    public interface _MotionCapture
    {
        /// <summary>
        /// An object result marked UnmanagedType.Struct arrives as a VARIANT, so the caller gets
        /// whatever type the control stored, and null for an empty VARIANT. The ref BSTR and int
        /// parameters are copied back after the call: if startMS is passed as 1000 and the control
        /// writes 1500, the caller's variable reads 1500.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060004)]
        object MCAP_TrimFileAVS([MarshalAs(UnmanagedType.BStr), In, Out] ref string SrcFileName, [MarshalAs(UnmanagedType.BStr), In, Out] ref string DestFileName, [Out, In] ref int startMS, [Out, In] ref int endMS);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60060005), MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_TrimFile([MarshalAs(UnmanagedType.BStr), Out, In] ref string SrcFileName, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [Out, In] ref int endMS);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060006)]
        object MCAP_RefreshCaptureStats();
        /// <summary>
        /// With no MarshalAs, this bool return is a VARIANT_BOOL: 0 becomes false and any other
        /// value, usually -1, becomes true.
        /// </summary>
        [DispId(0x60060007), MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_ShowCamSource();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060008)]
        object MCAP_ShowCamFormat();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060009)]
        object MCAP_Close();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000a)]
        bool MCAP_QueryConnected();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000b)]
        bool MCAP_QueryCapturing();
        /// <summary>
        /// camIndex and framesPerSecond are 16-bit shorts, so a fractional rate such as 29.97
        /// cannot be expressed here and must be rounded, for example to 30.
        /// MCAP_ConnectCameraDouble takes the rate as a double.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000c)]
        object MCAP_ConnectCamera([In, Out] ref short camIndex, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [Out, In] ref short framesPerSecond, [In, Out] ref bool captureAudio);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000d)]
        object MCAP_DisconnectCamera();
        /// <summary>
        /// timeLimitSecs is a short, so the longest limit it can carry is 32767 seconds, about 9.1
        /// hours. Unlike most methods here, the result is a plain int rather than a VARIANT.
        /// </summary>
        [DispId(0x6006000e), MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_StartCapture([Out, In] ref short timeLimitSecs);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006000f)]
        object MCAP_NewCaptureFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string newFileName);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060010)]
        object MCAP_PauseCapture();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60060011), MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_ResumeCapture();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60060012), MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_EndCapture();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060013)]
        object MCAP_SetVolume([Out, In] ref int volume);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060014)]
        double MCAP_GetPos();
        /// <summary>
        /// PreserveSig is not set on this interface, so a failing HRESULT from the control surfaces
        /// as a COMException even on void methods like this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060029)]
        void MCAP_SetCompression([Out, In] ref int codecIndex);
        [DispId(0x60060042), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCameraCompression([Out, In] ref int codecIndex);
        [DispId(0x60060043), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_ShowCompressionDialog([Out, In] ref bool CameraDialog);
        [DispId(0x6006005c), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetWMVCompression([Out, In] ref int profileIndex);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060061)]
        object MCAP_TrimFileSilentWMV([MarshalAs(UnmanagedType.BStr), In, Out] ref string SrcFileName, [MarshalAs(UnmanagedType.BStr), In, Out] ref string DestFileName, [Out, In] ref int startMS, [Out, In] ref int endMS);
        /// <summary>
        /// Both arguments are by-value [In] ints, so nothing is copied back to the caller, unlike
        /// the ref parameters elsewhere in this interface.
        /// </summary>
        [DispId(0x60060063), MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_ActivateOnline([In] int SecondsToWait, [In] int NistServerIndex);
        [DispId(0x60060065), MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_IsActivated();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6006006c)]
        void MCAP_SetPreview([Out, In] ref bool onOrOff);
        /// <summary>
        /// The short is passed by value and the result comes back as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060073)]
        object MCAP_DiscoverSettings([In] short NotUsedCamNdx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060088)]
        void MCAP_SetVideoInputPort([In] short portIndex);
        [DispId(0x60060089), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetAudioInputPort([In] short portIndex);
        [DispId(0x6006008a), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetAudioDevice([In] short deviceIndex);
        /// <summary>
        /// The index and both BSTRs are passed by value, so the control cannot replace the caller's
        /// strings.
        /// </summary>
        [DispId(0x6006008b), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetVideoFormat([In] short videoFormatListIndex, [In, MarshalAs(UnmanagedType.BStr)] string WidthNotUSed, [In, MarshalAs(UnmanagedType.BStr)] string HeightNotUsed);
        /// <summary>
        /// The picture comes back as an interface pointer wrapped in the StdPicture type from
        /// stdole, which is why the file imports that namespace.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6006008e), MethodImpl(MethodImplOptions.InternalCall)]
        StdPicture MCAP_GetFrameAsIPic();
        /// <summary>
        /// MyTitle goes in by value only, while KeyLokCode is by reference and may be replaced by
        /// the control; the returned BSTR becomes a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60060091), MethodImpl(MethodImplOptions.InternalCall)]
        string MPL_GetCode([MarshalAs(UnmanagedType.BStr), In] string MyTitle, [MarshalAs(UnmanagedType.BStr), In, Out] ref string KeyLokCode);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060094)]
        string MCAP_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060097)]
        void MPL_FullScreen();
        /// <summary>
        /// Button, Shift, x and y have the same types and by-ref passing as the MouseDownXY,
        /// MouseUpXY and MouseMoveXY events, so a handler's arguments can be passed straight into
        /// this call.
        /// </summary>
        [DispId(0x600600b2), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseMove([Out, In] ref short Button, [In, Out] ref short Shift, [Out, In] ref float x, [Out, In] ref float y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600600b4)]
        void MCAP_MouseUp([Out, In] ref short Button, [Out, In] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600600c0)]
        object MCAP_Undo();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600600c1)]
        object MCAP_Redo();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600600ca)]
        object MCAP_ReDraw();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x600600cb), MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_EraseFreeHand();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600600cc)]
        object MCAP_EraseAll();
        /// <summary>
        /// Takes a short by value and returns a short directly, with no VARIANT wrapping.
        /// </summary>
        [DispId(0x600600d0), MethodImpl(MethodImplOptions.InternalCall)]
        short MPL_GetSetVCRMode([In] short NewMode);
        /// <summary>
        /// Same shape as MCAP_ConnectCamera except framesPerSecond is a double, so a rate like
        /// 29.97 passes through unrounded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x600600d8), MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_ConnectCameraDouble([In, Out] ref short camIndex, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In, Out] ref double framesPerSecond, [In, Out] ref bool captureAudio);
        /// <summary>
        /// The handle travels as a 32-bit int by reference.
        /// </summary>
        [DispId(0x600600e0), MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay([Out, In] ref int BitmapHandle);
    }

    /// <summary>
    /// InterfaceIsIDispatch means every call goes through IDispatch::Invoke matched by DispId, so
    /// declaration order does not matter. That is why DispIds 8 to 10 can appear before 6 and 7. An
    /// object implementing this interface can be given to the control as its event sink.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport, Guid("3D6D494B-F159-4E3D-B8C8-6B46669EC8FA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __MotionCapture
    {
        /// <summary>
        /// PreserveSig keeps each event method's signature exactly as declared, with no
        /// HRESULT-to-exception translation.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VideoCaptureEnd();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void VideoCaptureReady();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void MouseDown();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove();
        /// <summary>
        /// The ref parameters let a sink write new values that the control reads once the event
        /// returns, such as a changed x coordinate.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void MouseDownXY([In, Out] ref short Button, [Out, In] ref short Shift, [In, Out] ref float x, [Out, In] ref float y);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUpXY([Out, In] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [Out, In] ref float y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void MouseMoveXY([In, Out] ref short Button, [Out, In] ref short Shift, [Out, In] ref float x, [In, Out] ref float y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void TrimComplete();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TrimProgress();
        /// <summary>
        /// KeyAscii is by reference, so a handler can overwrite the key code and the control
        /// receives the new value after the event.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress([Out, In] ref short KeyAscii);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any exported type library, so only managed
    /// code uses them. Each delegate's parameters mirror its event method, including the ref
    /// parameters, so a handler's changes can flow back.
    /// </summary>
    [ComVisible(false)]
    public delegate void __MotionCapture_KeyPressEventHandler([Out, In] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void __MotionCapture_MouseDownEventHandler();

    /// <summary>
    /// Same parameter order and by-ref types as the MouseDownXY event, DispId 8.
    /// </summary>
    [ComVisible(false)]
    public delegate void __MotionCapture_MouseDownXYEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [Out, In] ref float x, [In, Out] ref float y);

    [ComVisible(false)]
    public delegate void __MotionCapture_MouseMoveEventHandler();

    [ComVisible(false)]
    public delegate void __MotionCapture_MouseMoveXYEventHandler([Out, In] ref short Button, [Out, In] ref short Shift, [In, Out] ref float x, [Out, In] ref float y);

    [ComVisible(false)]
    public delegate void __MotionCapture_MouseUpEventHandler();

    [ComVisible(false)]
    public delegate void __MotionCapture_MouseUpXYEventHandler([Out, In] ref short Button, [Out, In] ref short Shift, [In, Out] ref float x, [Out, In] ref float y);

    [ComVisible(false)]
    public delegate void __MotionCapture_TrimCompleteEventHandler();

    [ComVisible(false)]
    public delegate void __MotionCapture_TrimProgressEventHandler();

    [ComVisible(false)]
    public delegate void __MotionCapture_VideoCaptureEndEventHandler();

    /// <summary>
    /// Parameterless, matching VideoCaptureReady, DispId 2.
    /// </summary>
    [ComVisible(false)]
    public delegate void __MotionCapture_VideoCaptureReadyEventHandler();
}
