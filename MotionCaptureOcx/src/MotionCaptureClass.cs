/*
 * Declares the managed side of a licensed ActiveX control. The class is ComImport with a fixed
 * Guid, so new MotionCaptureClass() asks COM for the registered class with that CLSID. Because
 * TypeLibType includes FLicensed, the class factory may refuse to create an instance without a
 * valid licence. ClassInterfaceType.None stops .NET generating a class interface, so callers work
 * through _MotionCapture, MotionCapture and __MotionCapture_Event. ComSourceInterfaces names the
 * __MotionCapture source interface in a null-separated, double-null-terminated list, and events
 * raised on it reach .NET handlers through __MotionCapture_Event. The state read and written
 * through these members lives in the COM object, and each call marshals its arguments into and out
 * of that object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace MotionCaptureOcx
{
    // Source interface: __MotionCapture
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("f14f66c4-e139-4f9d-85e2-c5f4a62e90e0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("MotionCaptureOcx.__MotionCapture\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class MotionCaptureClass : _MotionCapture, MotionCapture, __MotionCapture_Event
    {
        /// <summary>
        /// Every member is an extern InternalCall forwarded to the COM object, so no body can be
        /// added here; a change to the signature, marshalling or DispId has to match the registered
        /// type library, or calls fail at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_TrimFileAVS([In][Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [In][Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [In][Out] ref int startMS, [In][Out] ref int endMS);

        /// <summary>
        /// The string and int parameters are ref and [In][Out], so the control can write back to
        /// the caller's variables; pass locals rather than values that must stay unchanged. startMS
        /// and endMS are in milliseconds, so a 2.5 second cut starting 1 second in is startMS =
        /// 1000, endMS = 3500.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_TrimFile([In][Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [In][Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [In][Out] ref int startMS, [In][Out] ref int endMS);

        /// <summary>
        /// Methods that return object are marshalled as a VARIANT (UnmanagedType.Struct), so the
        /// caller gets whatever variant type the control puts there and should test it before
        /// casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809350)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_RefreshCaptureStats();

        /// <summary>
        /// Returns a bool rather than a VARIANT; COM interop marshals a bool return as a
        /// VARIANT_BOOL by default, so a nonzero value from the control becomes true and 0 becomes
        /// false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809351)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool MCAP_ShowCamSource();

        /// <summary>
        /// Takes no arguments and returns a VARIANT; if the control leaves the variant empty, the
        /// caller receives null, so test for null before using the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809352)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_ShowCamFormat();

        /// <summary>
        /// Takes no arguments. This wrapper keeps no closed flag of its own. The runtime callable
        /// wrapper stays alive until Marshal.ReleaseComObject or garbage collection releases it, so
        /// calling other members afterwards still reaches the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809353)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_Close();

        /// <summary>
        /// A no-argument query marshalled as a COM boolean. A failing HRESULT from the control
        /// surfaces as a COMException rather than as false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809354)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool MCAP_QueryConnected();

        /// <summary>
        /// Compare with the MCAP_IsCapturing property, which is declared as int. The two report
        /// through different types, so code that reads both must convert, for example by treating
        /// any nonzero int as true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809355)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool MCAP_QueryCapturing();

        /// <summary>
        /// camIndex, framesPerSecond and captureAudio go by reference as a 16-bit short and a COM
        /// boolean, so callers must declare variables of exactly those types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809356)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_ConnectCamera([In][Out] ref short camIndex, [In][Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, [In][Out] ref short framesPerSecond, [In][Out] ref bool captureAudio);

        /// <summary>
        /// Matched by name with MCAP_ConnectCamera and MCAP_ConnectCameraDouble, but it takes no
        /// camera index. The camera it acts on is the one held inside the COM object, not one
        /// chosen per call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809357)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_DisconnectCamera();

        /// <summary>
        /// Unlike most members here this returns a plain int rather than a variant; timeLimitSecs
        /// is a short, so the limit can be at most 32767 seconds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809358)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MCAP_StartCapture([In][Out] ref short timeLimitSecs);

        /// <summary>
        /// newFileName is copied into a BSTR for the call. When the call returns, the caller's
        /// variable is reassigned from whatever BSTR the control leaves there, which may be a
        /// different string from the one passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809359)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_NewCaptureFile([In][Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string newFileName);

        /// <summary>
        /// Takes no arguments. The wrapper does not check that a capture is running, so an
        /// out-of-order call reaches the control unguarded, and any failing HRESULT comes back as a
        /// COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809360)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_PauseCapture();

        /// <summary>
        /// Same shape as MCAP_PauseCapture: no arguments and a VARIANT result. Any paused state is
        /// held by the COM object, not by this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809361)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_ResumeCapture();

        /// <summary>
        /// Takes no file name or time limit. Everything it acts on must already be held by the COM
        /// object, for example from an earlier MCAP_ConnectCamera, MCAP_StartCapture or
        /// MCAP_NewCaptureFile call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809362)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_EndCapture();

        /// <summary>
        /// volume is a 32-bit int passed by reference, so the control can write a value back into
        /// the caller's variable. The MCAP_VolumeLevel property is also an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809363)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_SetVolume([In][Out] ref int volume);

        /// <summary>
        /// Returns a plain double rather than a VARIANT, so no type test is needed. MCAP_CurrentPos
        /// is also a double, but nothing in this class ties the two values together.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809364)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double MCAP_GetPos();

        /// <summary>
        /// DispIds skip ranges here and below; each value must match the control's type library
        /// exactly, because late-bound callers dispatch by number and a shifted id calls a
        /// different member or fails.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809385)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MCAP_SetCompression([In][Out] ref int codecIndex);

        /// <summary>
        /// Same signature as MCAP_SetCompression: a 32-bit index by reference and no return value.
        /// A failure can therefore surface only as a COMException, not through a result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809410)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MCAP_SetCameraCompression([In][Out] ref int codecIndex);

        /// <summary>
        /// CameraDialog is a by-reference COM boolean. C# does not let a constant or a property be
        /// passed by ref, so declare a local bool variable and pass that.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809411)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MCAP_ShowCompressionDialog([In][Out] ref bool CameraDialog);

        /// <summary>
        /// profileIndex is a 32-bit int. MCAP_ProfileList is the collection property with the
        /// matching name, but the wrapper does not check the index against it. VBA collections
        /// number their items from 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809436)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MCAP_SetWMVCompression([In][Out] ref int profileIndex);

        /// <summary>
        /// Takes the same arguments as MCAP_TrimFile (source and destination names, start and end
        /// in milliseconds), sent by reference the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809441)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_TrimFileSilentWMV([In][Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [In][Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [In][Out] ref int startMS, [In][Out] ref int endMS);

        /// <summary>
        /// Both arguments are passed by value ([In] only), unlike most members, so the control
        /// cannot change them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809443)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MCAP_ActivateOnline([In] int SecondsToWait, [In] int NistServerIndex);

        /// <summary>
        /// Returns a COM boolean marshalled to bool. MCAP_ActivateOnline returns an int instead, so
        /// the two results cannot be compared directly without a conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809445)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool MCAP_IsActivated();

        /// <summary>
        /// onOrOff is passed by reference, so it must be a bool variable, and the control may write
        /// a value back into it before the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809452)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MCAP_SetPreview([In][Out] ref bool onOrOff);

        /// <summary>
        /// The short argument goes by value; as its name says, it is not used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809459)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_DiscoverSettings([In] short NotUsedCamNdx);

        /// <summary>
        /// portIndex goes by value as a 16-bit short, so the control cannot change it. An int index
        /// must be cast, for example (short)3, and values above 32767 do not fit.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809480)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MCAP_SetVideoInputPort([In] short portIndex);

        /// <summary>
        /// Same by-value short shape as MCAP_SetVideoInputPort. MCAP_AudioInputList is the
        /// collection property with the matching name, and the wrapper does not check the index
        /// against it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809481)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MCAP_SetAudioInputPort([In] short portIndex);

        /// <summary>
        /// deviceIndex is a by-value short. MCAP_AudioDeviceList is the collection property with
        /// the matching name, and no bounds check against it happens in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809482)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MCAP_SetAudioDevice([In] short deviceIndex);

        /// <summary>
        /// Only videoFormatListIndex selects the format; as their names say, the two string
        /// arguments are not used, yet callers must still pass them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809483)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MCAP_SetVideoFormat([In] short videoFormatListIndex, [In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WidthNotUSed, [In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HeightNotUsed);

        /// <summary>
        /// Returns an OLE picture as an interface pointer (stdole.StdPicture); the caller gets a
        /// COM object and should release it when done.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809486)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern StdPicture MCAP_GetFrameAsIPic();

        /// <summary>
        /// MPL_GetCode and MCAP_GetCode share a signature: MyTitle goes in by value, KeyLokCode
        /// goes by reference and may be overwritten, and the result comes back as a BSTR string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809489)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string MPL_GetCode([In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, [In][Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);

        /// <summary>
        /// The BSTR returned by the control is converted to a managed string, and the marshaller
        /// frees the native copy. Unlike MCAP_GetFrameAsIPic, the caller has nothing to release.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809492)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string MCAP_GetCode([In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, [In][Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);

        /// <summary>
        /// Takes nothing and returns nothing. A failing HRESULT from a void COM method still
        /// becomes a COMException, and that is the only way an error from this call reaches the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809495)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MPL_FullScreen();

        /// <summary>
        /// Mouse arguments are all ref; Button and Shift are 16-bit values and x and y are
        /// single-precision floats, so event handlers must convert to these types before
        /// forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809522)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MCAP_MouseMove([In][Out] ref short Button, [In][Out] ref short Shift, [In][Out] ref float x, [In][Out] ref float y);

        /// <summary>
        /// Takes the same four by-reference arguments as MCAP_MouseMove. Because they are
        /// [In][Out], the variables passed in may hold different values after the call. Keep the
        /// event's original coordinates elsewhere if they are needed afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809524)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MCAP_MouseUp([In][Out] ref short Button, [In][Out] ref short Shift, [In][Out] ref float x, [In][Out] ref float y);

        /// <summary>
        /// Takes no arguments and returns a VARIANT. This class records no history, so what is
        /// undone depends entirely on the state the COM object keeps.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809536)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_Undo();

        /// <summary>
        /// Same no-argument, VARIANT-returning shape as MCAP_Undo. Any ordering between Undo and
        /// Redo calls is tracked, if at all, inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809537)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_Redo();

        /// <summary>
        /// Spelled with a capital D. IDispatch name lookups ignore case, but early-bound C# code
        /// must use this exact casing to compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809546)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_ReDraw();

        /// <summary>
        /// Takes no arguments, so it cannot select a single item. It acts on whatever the COM
        /// object currently holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809547)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_EraseFreeHand();

        /// <summary>
        /// Same no-argument, VARIANT-returning shape as MCAP_EraseFreeHand. In this wrapper the two
        /// differ only in name and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809548)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_EraseAll();

        /// <summary>
        /// Takes the new mode by value and returns a short.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short MPL_GetSetVCRMode([In] short NewMode);

        /// <summary>
        /// Same arguments as MCAP_ConnectCamera except that framesPerSecond is a double, so a
        /// fractional rate such as 29.97 can be passed; the short overload only takes whole
        /// numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809560)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object MCAP_ConnectCameraDouble([In][Out] ref short camIndex, [In][Out][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, [In][Out] ref double framesPerSecond, [In][Out] ref bool captureAudio);

        /// <summary>
        /// BitmapHandle is a 32-bit int passed by reference, so on a 64-bit process a handle value
        /// wider than 32 bits cannot be passed through this member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809568)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MCAP_SetBitmapOverlay([In][Out] ref int BitmapHandle);

        // The 44 properties of MotionCapture___v16, in the same extern COM form as the methods.
        [DispId(1073938432)]
        public virtual extern VBA.Collection MCAP_CameraList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938432)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938432)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Returned as a VBA.Collection COM interface, whose items are numbered from 1. The getter
        /// hands back a COM reference that the caller may release with Marshal.ReleaseComObject
        /// once finished.
        /// </summary>
        [DispId(1073938433)]
        public virtual extern VBA.Collection MCAP_CodecList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938433)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938433)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// A 32-bit int with both a getter and a setter. The setter passes the value [In] only, and
        /// whether the control keeps a written value is decided inside the COM object.
        /// </summary>
        [DispId(1073938434)]
        public virtual extern int MCAP_DroppedFrames { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938434)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938434)] [param: In] set; }

        /// <summary>
        /// If the count is in milliseconds, as the name says, an int reaches 2147483647 ms, about
        /// 24.8 days, before it would overflow.
        /// </summary>
        [DispId(1073938435)]
        public virtual extern int MCAP_CapturedMSecs { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938435)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938435)] [param: In] set; }

        /// <summary>
        /// Typed int, not bool, so C# will not accept it as an if condition without a comparison
        /// such as != 0.
        /// </summary>
        [DispId(1073938436)]
        public virtual extern int MCAP_IsCapturing { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938436)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938436)] [param: In] set; }

        /// <summary>
        /// Both the getter and the setter use BSTR. The lower-case v must be kept in C#, and each
        /// read returns a new managed string, so compare it with == or Equals, not by reference.
        /// </summary>
        [DispId(1073938437)]
        public virtual extern string MCAP_videoFileName { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938437)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938437)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Width and height are separate int properties, so a frame size is computed by the caller
        /// from two COM reads, for example 640 × 480 = 307200 pixels.
        /// </summary>
        [DispId(1073938438)]
        public virtual extern int MCAP_VideoWidth { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938438)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938438)] [param: In] set; }

        /// <summary>
        /// Read together with MCAP_VideoWidth. Each read is its own COM round trip.
        /// </summary>
        [DispId(1073938439)]
        public virtual extern int MCAP_VideoHeight { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938439)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938439)] [param: In] set; }

        /// <summary>
        /// A 32-bit int count. The wrapper does not tie it to MCAP_CurrentFrame or MCAP_TotalLenMS.
        /// </summary>
        [DispId(1073938440)]
        public virtual extern int MCAP_NumFrames { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938440)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938440)] [param: In] set; }

        /// <summary>
        /// Typed double, so fractional values survive. If it holds milliseconds per frame, as
        /// named, a 29.97 fps source gives 1000 / 29.97 ≈ 33.37.
        /// </summary>
        [DispId(1073938441)]
        public virtual extern double MCAP_FrameLenMS { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938441)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938441)] [param: In] set; }

        /// <summary>
        /// Same double type as the result of MCAP_GetPos, but exposed here with a setter too.
        /// Assigning it sends the new double to the control in a single call.
        /// </summary>
        [DispId(1073938442)]
        public virtual extern double MCAP_CurrentPos { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938442)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938442)] [param: In] set; }

        /// <summary>
        /// A double, so a length can carry fractions of a millisecond. Casting it to int truncates,
        /// for example 9990.6 becomes 9990.
        /// </summary>
        [DispId(1073938443)]
        public virtual extern double MCAP_TotalLenMS { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938443)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938443)] [param: In] set; }

        /// <summary>
        /// A 32-bit int with a setter. Writing it is one COM call, and the wrapper does not check
        /// it against MCAP_NumFrames.
        /// </summary>
        [DispId(1073938444)]
        public virtual extern int MCAP_CurrentFrame { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938444)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938444)] [param: In] set; }

        /// <summary>
        /// A BSTR string with a setter as well as a getter. Each read returns a new managed string
        /// converted from the control's BSTR.
        /// </summary>
        [DispId(1073938445)]
        public virtual extern string MCAP_Version { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938445)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938445)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A BSTR string in both directions. It can only be set on an instance that already exists,
        /// so it plays no part in the FLicensed check that COM makes while creating the object.
        /// </summary>
        [DispId(1073938446)]
        public virtual extern string MCAP_LicenseKey { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938446)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938446)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A 32-bit int whose range the wrapper does not limit.
        /// </summary>
        [DispId(1073938447)]
        public virtual extern int MCAP_TrimProgress { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938447)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938447)] [param: In] set; }

        /// <summary>
        /// A bool with a setter, so writing true is one COM call. The trim methods take no cancel
        /// argument, so this property is the only member here with that name.
        /// </summary>
        [DispId(1073938448)]
        public virtual extern bool MCAP_CancelTrim { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938448)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938448)] [param: In] set; }

        /// <summary>
        /// A VBA.Collection reference numbered from 1. Its position is not converted to the
        /// zero-based profileIndex convention or any other, so the caller decides how to map an
        /// item to MCAP_SetWMVCompression.
        /// </summary>
        [DispId(1073938500)]
        public virtual extern VBA.Collection MCAP_ProfileList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938500)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938500)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// A BSTR string whose name matches MCAP_TrimFileSilentWMV. The wrapper does not link the
        /// two; any link is inside the control.
        /// </summary>
        [DispId(1073938525)]
        public virtual extern string MCAP_SilentWMVProfile { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938525)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938525)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A 32-bit int that is marshalled as-is. Callers pass the raw value the control expects,
        /// since no enum is defined here.
        /// </summary>
        [DispId(1073938534)]
        public virtual extern int MCAP_ColorFormat { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938534)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938534)] [param: In] set; }

        /// <summary>
        /// A VBA.Collection whose items are numbered from 1. MCAP_SetVideoFormat takes a short
        /// index, so an int position must be cast and must stay at or below 32767.
        /// </summary>
        [DispId(1073938541)]
        public virtual extern VBA.Collection MCAP_VideoFormatList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938541)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938541)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// A VBA.Collection reference. MCAP_SetVideoInputPort is the by-value short setter whose
        /// name matches it.
        /// </summary>
        [DispId(1073938542)]
        public virtual extern VBA.Collection MCAP_VideoPortsList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938542)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938542)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// A VBA.Collection reference. MCAP_SetAudioDevice takes a short, so convert the chosen
        /// position before passing it.
        /// </summary>
        [DispId(1073938543)]
        public virtual extern VBA.Collection MCAP_AudioDeviceList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938543)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938543)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// A VBA.Collection reference matched by name with MCAP_SetAudioInputPort. Both are
        /// separate COM calls with no shared check in this class.
        /// </summary>
        [DispId(1073938544)]
        public virtual extern VBA.Collection MCAP_AudioInputList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938544)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938544)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// A bool property. MCAP_ConnectCamera also takes a captureAudio bool by reference, and
        /// nothing in this class keeps the two in step.
        /// </summary>
        [DispId(1073938572)]
        public virtual extern bool MCAP_CaptureAudio { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938572)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938572)] [param: In] set; }

        /// <summary>
        /// A 16-bit short, so values range from -32768 to 32767. An int must be cast before it is
        /// assigned.
        /// </summary>
        [DispId(1073938587)]
        public virtual extern short MCAP_GridSpacing { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938587)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938587)] [param: In] set; }

        /// <summary>
        /// A BSTR string whose name starts with a lower-case d, which C# code must match exactly.
        /// </summary>
        [DispId(1073938613)]
        public virtual extern string MCAP_drawingTool { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938613)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938613)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A bool marshalled as a COM boolean. Each read or write is a separate COM call.
        /// </summary>
        [DispId(1073938614)]
        public virtual extern bool MCAP_DisplayGrid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938614)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938614)] [param: In] set; }

        /// <summary>
        /// A bool with the same get and set marshalling as MCAP_DisplayGrid.
        /// </summary>
        [DispId(1073938615)]
        public virtual extern bool MCAP_DisplayTarget { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938615)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938615)] [param: In] set; }

        /// <summary>
        /// A color held in a 32-bit int. The wrapper does not convert System.Drawing.Color, so
        /// callers pass the raw int the control expects.
        /// </summary>
        [DispId(1073938616)]
        public virtual extern int MCAP_GridColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938616)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938616)] [param: In] set; }

        /// <summary>
        /// A 32-bit int color like MCAP_GridColor. The lower-case d in the name must be matched
        /// exactly in C#.
        /// </summary>
        [DispId(1073938617)]
        public virtual extern int MCAP_drawingColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938617)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938617)] [param: In] set; }

        /// <summary>
        /// A 16-bit short. Widths above 32767 cannot be expressed, and an int needs a cast before
        /// it is assigned.
        /// </summary>
        [DispId(1073938618)]
        public virtual extern short MCAP_drawingWidth { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938618)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938618)] [param: In] set; }

        /// <summary>
        /// A bool with a setter. Writing it is a COM call whose effect is decided by the control.
        /// </summary>
        [DispId(1073938619)]
        public virtual extern bool MCAP_IsPlaying { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938619)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938619)] [param: In] set; }

        /// <summary>
        /// A 32-bit int, the same type as the volume argument of MCAP_SetVolume. The wrapper does
        /// not keep the two in step.
        /// </summary>
        [DispId(1073938620)]
        public virtual extern int MCAP_VolumeLevel { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938620)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938620)] [param: In] set; }

        /// <summary>
        /// A bool marshalled as a COM boolean in both directions.
        /// </summary>
        [DispId(1073938621)]
        public virtual extern bool MCAP_DoDeinterlace { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938621)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938621)] [param: In] set; }

        /// <summary>
        /// A BSTR string. Assigning null sends a null BSTR, which the control may treat the same as
        /// an empty string.
        /// </summary>
        [DispId(1073938622)]
        public virtual extern string MCAP_AngleText { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938622)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938622)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A color held in a 32-bit int, passed without conversion just like MCAP_GridColor.
        /// </summary>
        [DispId(1073938623)]
        public virtual extern int MCAP_TextColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938623)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938623)] [param: In] set; }

        /// <summary>
        /// A BSTR string converted afresh on each get and set.
        /// </summary>
        [DispId(1073938624)]
        public virtual extern string MCAP_Text { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938624)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938624)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// A 16-bit short, so a size written from an int or float must be cast first, for example
        /// (short)12.
        /// </summary>
        [DispId(1073938625)]
        public virtual extern short MCAP_FontSize { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938625)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938625)] [param: In] set; }

        /// <summary>
        /// A bool. Whether a change takes effect immediately or later is decided inside the COM
        /// object.
        /// </summary>
        [DispId(1073938637)]
        public virtual extern bool MCAP_UseHWAcceleration { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938637)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938637)] [param: In] set; }

        /// <summary>
        /// A bool marshalled as a COM boolean, with both a getter and a setter.
        /// </summary>
        [DispId(1073938649)]
        public virtual extern bool MCAP_EmbedDrawings { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938649)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938649)] [param: In] set; }

        /// <summary>
        /// A 32-bit int, the same width as the BitmapHandle argument of MCAP_SetBitmapOverlay.
        /// </summary>
        [DispId(1073938650)]
        public virtual extern int MCAP_OverlayImage { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938650)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938650)] [param: In] set; }

        /// <summary>
        /// A color held in a 32-bit int, passed as-is with no conversion.
        /// </summary>
        [DispId(1073938651)]
        public virtual extern int MCAP_TransparentColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938651)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938651)] [param: In] set; }

        /// <summary>
        /// A bool with a getter and a setter; each access is a separate COM call.
        /// </summary>
        [DispId(1073938657)]
        public virtual extern bool MCAP_FlipVideo { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938657)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938657)] [param: In] set; }
    }
}
