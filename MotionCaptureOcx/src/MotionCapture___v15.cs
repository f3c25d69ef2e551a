/*
 * Declares the managed view of a COM control's dual interface, so .NET code can drive an unmanaged
 * object through typed calls instead of late binding. Being ComImport, it has no managed
 * implementation: a caller casts the control's COM object to this type, and each call is routed to
 * the slot in the object's vtable that matches the member's position here. Late-bound clients
 * reach the same members through the listed DispIds. Strings cross as BSTRs, collections and
 * pictures as COM interface pointers, object results as VARIANTs. Many methods take [In, Out]
 * by-reference arguments, so the control can write values back into the caller's variables.
 */
namespace MotionCaptureOcx {
    
    
    /// <summary>
    /// ComImport makes the runtime treat this as an existing COM interface: no managed class
    /// implements it, and an instance comes only from casting a COM object, which triggers
    /// QueryInterface with the GUID below. With no InterfaceType attribute the runtime assumes a
    /// dual interface, so early-bound calls use vtable slots that follow IDispatch's, in
    /// declaration order, and a failing HRESULT from any member is thrown as a COMException rather
    /// than returned.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.GuidAttribute("57665D00-E562-4ACD-AD4F-257A69FA9862")]
    public interface MotionCapture___v15 {
        
        /// <summary>
        /// A property's getter and setter share one DispId: a late-bound caller picks the accessor
        /// with a property-get or property-put flag, while early-bound code uses two adjacent
        /// vtable slots, getter first. Inserting, removing or reordering members here, or swapping
        /// accessors, shifts every later slot and sends calls to the wrong native function with no
        /// compile-time error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        VBA.Collection MCAP_CameraList {
            // With UnmanagedType.Interface the returned collection is a runtime-callable wrapper
            // around whatever COM object the control hands back; marshaling wraps the pointer and
            // does not copy the items, and the wrapper holds a reference until it is collected or
            // released with Marshal.ReleaseComObject.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the caller's collection in as an interface pointer; [In] means
            // nothing is marshaled back, so the caller's variable still refers to the same wrapper
            // after the assignment.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Same marshaling pattern as the camera list. VBA.Collection numbers its items from 1,
        /// while MCAP_SetCompression and MCAP_SetCameraCompression take a 32-bit codecIndex whose
        /// mapping onto these items is left to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        VBA.Collection MCAP_CodecList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// A 32-bit integer maps directly to a COM long, so no MarshalAs is needed. The interface
        /// gives it a setter as well, so nothing in this declaration makes it read-only to callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
        int MCAP_DroppedFrames {
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A signed 32-bit value tops out at 2,147,483,647; read as milliseconds, as the name has
        /// it, that is about 2,147,483 seconds, roughly 596 hours or 24.8 days, before the value
        /// would wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
        int MCAP_CapturedMSecs {
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Typed as int rather than bool, so no VARIANT_BOOL conversion is applied: the caller
        /// receives the raw 32-bit value, and a VARIANT_BOOL true stored by the control would
        /// arrive as -1, not 1. MCAP_QueryCapturing further down returns bool and is converted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
        int MCAP_IsCapturing {
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// On set, the runtime allocates a BSTR from the managed string and frees it after the
        /// call; on get, it turns the returned BSTR into a new managed string and frees the native
        /// one. A null managed string is passed as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
        string MCAP_videoFileName {
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Width and height are separate 32-bit properties; changing both takes two COM calls, and
        /// nothing in this declaration groups them, so between the two calls the control holds the
        /// new width with the old height.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
        int MCAP_VideoWidth {
            [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Counterpart of MCAP_VideoWidth with the same get and put slots pattern; a 640 by 480
        /// format means two assignments, 640 here after or before 480 there, each crossing into the
        /// control on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
        int MCAP_VideoHeight {
            [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Frame counts are 32-bit ints like the current-frame property below, while lengths and
        /// positions use double; mixing them in arithmetic on the managed side promotes the int to
        /// double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
        int MCAP_NumFrames {
            [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A double crosses as an 8-byte floating-point value without conversion, so it can hold
        /// fractional lengths such as 33.3 that an int could not.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
        double MCAP_FrameLenMS {
            [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Same type as the value returned by MCAP_GetPos, but a separate member with its own
        /// DispId and vtable slots, and unlike MCAP_GetPos it also has a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
        double MCAP_CurrentPos {
            [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Another 8-byte double property; get and put go through two adjacent vtable slots, as for
        /// the other properties here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
        double MCAP_TotalLenMS {
            [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Settable 32-bit integer; the setter's [In] attribute means the value is passed by value
        /// and no result is copied back through the parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
        int MCAP_CurrentFrame {
            [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A string property with both accessors, marshaled as a BSTR each way; each read produces
        /// a fresh managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
        string MCAP_Version {
            [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The value crosses as a BSTR in both directions; what the control does with it happens in
        /// native code behind the setter slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
        string MCAP_LicenseKey {
            [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This interface declares no event for this value, so the only way to observe it is to
        /// read the property again, each read being a separate COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
        int MCAP_TrimProgress {
            [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Marshaled as VARIANT_BOOL: false crosses as 0 and true as -1, and on reading any nonzero
        /// value the control returns becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
        bool MCAP_CancelTrim {
            [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// All four arguments are [In, Out] by reference, so C# callers must pass assignable
        /// variables with ref, not literals or properties, and the control may change any of them,
        /// including both file names. startMS and endMS are signed 32-bit ints. The VARIANT result
        /// becomes a managed object, with an empty VARIANT arriving as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int startMS, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int endMS);
        
        /// <summary>
        /// Identical signature to MCAP_TrimFileAVS but a different DispId and vtable slot; because
        /// the argument types match exactly, calling one in place of the other compiles without
        /// warning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int startMS, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int endMS);
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT; since PreserveSig is not set, a failing
        /// HRESULT from the control surfaces as a COMException instead of being visible in the
        /// returned object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();
        
        /// <summary>
        /// The bool return is converted from VARIANT_BOOL, so any nonzero native value reads as
        /// true and only 0 reads as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_ShowCamSource();
        
        /// <summary>
        /// Parameterless call whose VARIANT result is converted to a managed object; callers that
        /// ignore the result lose nothing marshaling-wise.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();
        
        /// <summary>
        /// Parameterless method returning a VARIANT; like other members, it is reached through its
        /// fixed vtable slot on the early-bound path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Close();
        
        /// <summary>
        /// Returns bool marshaled from VARIANT_BOOL, unlike the int-typed capturing property above,
        /// which is passed through unconverted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_QueryConnected();
        
        /// <summary>
        /// The converted bool result differs from reading MCAP_IsCapturing: this member yields true
        /// or false, that one yields the raw integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_QueryCapturing();
        
        /// <summary>
        /// camIndex and framesPerSecond are 16-bit shorts, so a rate must be a whole number from
        /// -32,768 to 32,767: 30 fits, 29.97 cannot be expressed and needs
        /// MCAP_ConnectCameraDouble. Each argument goes by reference with [In, Out], so the control
        /// may rewrite the index, file name, rate or audio flag, and captureAudio crosses as a
        /// by-reference VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ConnectCamera([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short camIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short framesPerSecond, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool captureAudio);
        
        /// <summary>
        /// Parameterless; its VARIANT result is converted to a managed object, and failure is
        /// reported by exception, not by the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();
        
        /// <summary>
        /// timeLimitSecs is a by-reference 16-bit short, so the largest value it can carry is
        /// 32,767; read as seconds, that is about 9.1 hours (32,767 / 3,600). The int result comes
        /// back directly rather than wrapped in a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MCAP_StartCapture([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short timeLimitSecs);
        
        /// <summary>
        /// newFileName is an in/out BSTR, so the caller's string variable may be replaced by the
        /// control's value when the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string newFileName);
        
        /// <summary>
        /// Parameterless call with a VARIANT result, placed before MCAP_ResumeCapture; their vtable
        /// positions follow this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_PauseCapture();
        
        /// <summary>
        /// Same shape as MCAP_PauseCapture: no arguments, VARIANT result converted to a managed
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ResumeCapture();
        
        /// <summary>
        /// Parameterless method returning a VARIANT; like every member, its slot position in this
        /// list must match the control's interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EndCapture();
        
        /// <summary>
        /// volume is an in/out 32-bit int, so a C# caller cannot pass a literal such as 50
        /// directly; it needs a local passed with ref, which the control may overwrite.
        /// MCAP_VolumeLevel below is a separate int property with its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_SetVolume([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int volume);
        
        /// <summary>
        /// Returns the double directly, not as a VARIANT, and takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double MCAP_GetPos();
        
        /// <summary>
        /// Returns nothing, so the only failure signal is a COMException raised from the HRESULT.
        /// codecIndex is passed by reference and may be rewritten by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetCompression([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int codecIndex);
        
        /// <summary>
        /// DispIds in this interface are not contiguous; late binding uses exactly the listed
        /// value, so each one must match the control's own number for that member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809410)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetCameraCompression([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int codecIndex);
        
        /// <summary>
        /// CameraDialog is a by-reference VARIANT_BOOL, so even a simple true/false choice must be
        /// passed through a bool variable with ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809411)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_ShowCompressionDialog([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool CameraDialog);
        
        /// <summary>
        /// A further interface-pointer collection with the shared get/put DispId pattern; its items
        /// are reached through the VBA.Collection wrapper on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
        VBA.Collection MCAP_ProfileList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// profileIndex goes by reference as a 32-bit int; as with the codec setters, how it maps
        /// onto the 1-based items of MCAP_ProfileList is decided by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809436)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetWMVCompression([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int profileIndex);
        
        /// <summary>
        /// String property marshaled as a BSTR both ways, used as stated by its name only as far as
        /// the control defines.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
        string MCAP_SilentWMVProfile {
            [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Third trim method with the same four in/out arguments as MCAP_TrimFile and
        /// MCAP_TrimFileAVS; the caller's file-name and time variables may all be changed on
        /// return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809441)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int startMS, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int endMS);
        
        /// <summary>
        /// Unlike most methods here, both arguments are by-value [In] ints, so literals can be
        /// passed directly and nothing is written back; the 32-bit result is returned as a plain
        /// int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809443)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MCAP_ActivateOnline([System.Runtime.InteropServices.In()] int SecondsToWait, [System.Runtime.InteropServices.In()] int NistServerIndex);
        
        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool, so a nonzero native value reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809445)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_IsActivated();
        
        /// <summary>
        /// A 32-bit integer property; which values the control accepts is not constrained by this
        /// declaration, since any int marshals unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
        int MCAP_ColorFormat {
            [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The on/off switch travels by reference, so C# code cannot write true in the call; it
        /// needs a bool local passed with ref, which the control may overwrite.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809452)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetPreview([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool onOrOff);
        
        /// <summary>
        /// Interface-pointer collection; a setter exists here too, so assignment hands the control
        /// a collection object rather than a list of values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
        VBA.Collection MCAP_VideoFormatList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Same get/put pattern as the other lists; MCAP_SetVideoInputPort takes a 16-bit portIndex
        /// by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
        VBA.Collection MCAP_VideoPortsList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Collection paired by type with MCAP_SetAudioDevice, which takes a short deviceIndex by
        /// value rather than by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
        VBA.Collection MCAP_AudioDeviceList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Read through a VBA.Collection wrapper whose items are numbered from 1;
        /// MCAP_SetAudioInputPort takes a short index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
        VBA.Collection MCAP_AudioInputList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Takes a 16-bit short by value, so a literal can be passed and no value is written back;
        /// the result is a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809459)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([System.Runtime.InteropServices.In()] short NotUsedCamNdx);
        
        /// <summary>
        /// By-value short, unlike the by-reference int codec and profile indexes above, so indexes
        /// here range from -32,768 to 32,767 and nothing comes back through the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809480)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetVideoInputPort([System.Runtime.InteropServices.In()] short portIndex);
        
        /// <summary>
        /// Same calling shape as MCAP_SetVideoInputPort: one by-value short and no return value, so
        /// failures surface only as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809481)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetAudioInputPort([System.Runtime.InteropServices.In()] short portIndex);
        
        /// <summary>
        /// One by-value 16-bit index, no result; as a void method, any failure the control reports
        /// arrives as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809482)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetAudioDevice([System.Runtime.InteropServices.In()] short deviceIndex);
        
        /// <summary>
        /// The index is a by-value short and the other two arguments are by-value BSTRs, so each
        /// string is allocated for the call and freed afterwards without anything copied back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809483)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetVideoFormat([System.Runtime.InteropServices.In()] short videoFormatListIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WidthNotUSed, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HeightNotUsed);
        
        /// <summary>
        /// VARIANT_BOOL property; MCAP_ConnectCamera and MCAP_ConnectCameraDouble also take a
        /// captureAudio flag, by reference, as a separate argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
        bool MCAP_CaptureAudio {
            [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Each call returns a COM picture object wrapped in an RCW; it keeps the native picture
        /// and its resources alive until the wrapper is released or collected, so frequent calls
        /// pile up native objects unless the caller releases them with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809486)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();
        
        /// <summary>
        /// MyTitle is a by-value BSTR, while KeyLokCode is in/out, so the caller's string variable
        /// may be replaced; the result is a new managed string made from the returned BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809489)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MPL_GetCode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);
        
        /// <summary>
        /// Same signature as MPL_GetCode but a different name, DispId and vtable slot, so the two
        /// cannot be told apart by argument types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809492)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MCAP_GetCode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);
        
        /// <summary>
        /// No arguments and no result; any error is reported only as a COMException from the
        /// HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809495)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MPL_FullScreen();
        
        /// <summary>
        /// A 16-bit short property, so values range from -32,768 to 32,767; assigning from an int
        /// needs an explicit cast on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
        short MCAP_GridSpacing {
            [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Button and Shift are 16-bit shorts and x and y 4-byte floats, all by reference, so the
        /// caller must place the values in variables before the call and may find them changed
        /// afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809522)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_MouseMove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Button, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Shift, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float x, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float y);
        
        /// <summary>
        /// Same argument layout as MCAP_MouseMove but its own DispId and slot; arguments are again
        /// passed by reference with [In, Out].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809524)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_MouseUp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Button, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Shift, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float x, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float y);
        
        /// <summary>
        /// String property crossing as a BSTR; the interface gives no fixed set of values, so any
        /// managed string is passed through.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
        string MCAP_drawingTool {
            [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Boolean property marshaled as VARIANT_BOOL: setting true sends -1 and false sends 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
        bool MCAP_DisplayGrid {
            [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Another VARIANT_BOOL property with shared get/put DispId, independent of
        /// MCAP_DisplayGrid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
        bool MCAP_DisplayTarget {
            [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Colours in this interface are plain 32-bit ints; the declaration imposes no channel
        /// layout, so the caller must supply whatever packing the control expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
        int MCAP_GridColor {
            [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// 32-bit int colour, typed like MCAP_GridColor and MCAP_TextColor; each is a separate
        /// property with its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
        int MCAP_drawingColor {
            [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A 16-bit short, so widths beyond 32,767 cannot be set and an int value needs an explicit
        /// cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
        short MCAP_drawingWidth {
            [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A settable VARIANT_BOOL property; the setter exists in the interface, so writing it is a
        /// normal property-put call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
        bool MCAP_IsPlaying {
            [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// 32-bit int property with its own DispId, distinct from the by-reference volume argument
        /// of MCAP_SetVolume.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
        int MCAP_VolumeLevel {
            [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// VARIANT_BOOL property; reading converts any nonzero value from the control to true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
        bool MCAP_DoDeinterlace {
            [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// BSTR string property; the setter allocates a native copy for the call and frees it
        /// after.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
        string MCAP_AngleText {
            [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A 32-bit integer colour like the other colour properties; the value passes unchanged in
        /// both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
        int MCAP_TextColor {
            [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// String property marshaled as BSTR; separate from MCAP_AngleText, with its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
        string MCAP_Text {
            [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// 16-bit short, so a caller holding an int size must cast it, and values above 32,767
        /// cannot be represented.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
        short MCAP_FontSize {
            [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Parameterless call with a VARIANT result; paired in order with MCAP_Redo, whose slot
        /// follows this one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809536)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Undo();
        
        /// <summary>
        /// Same shape as MCAP_Undo: no arguments, VARIANT result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809537)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Redo();
        
        /// <summary>
        /// Parameterless method whose VARIANT result becomes a managed object, null when the
        /// control returns an empty VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809546)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ReDraw();
        
        /// <summary>
        /// No arguments; the returned VARIANT is converted and failures arrive as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809547)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EraseFreeHand();
        
        /// <summary>
        /// Parameterless, with a VARIANT result like the other drawing commands placed before it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809548)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EraseAll();
        
        /// <summary>
        /// VARIANT_BOOL property with get and put on one DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
        bool MCAP_UseHWAcceleration {
            [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// NewMode is a by-value short and the result is a short returned directly, so the caller
        /// gets a value back without passing a reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short MPL_GetSetVCRMode([System.Runtime.InteropServices.In()] short NewMode);
        
        /// <summary>
        /// Same as MCAP_ConnectCamera except framesPerSecond is an 8-byte double by reference, so
        /// fractional rates such as 29.97 or 12.5 can be passed; through the short version 29.97
        /// could not be expressed, and 12.5 would have to become 12 or 13.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809560)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short camIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double framesPerSecond, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool captureAudio);
        
        /// <summary>
        /// VARIANT_BOOL property; a nonzero value from the control reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
        bool MCAP_EmbedDrawings {
            [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A 32-bit integer property; any int passes through unchanged in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
        int MCAP_OverlayImage {
            [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Colour stored as a plain 32-bit int, with the same lack of enforced layout as the other
        /// colour properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
        int MCAP_TransparentColor {
            [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// BitmapHandle is a 32-bit int passed by reference, so the caller's variable may be
        /// rewritten by the control when the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809568)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int BitmapHandle);
        
        /// <summary>
        /// Last member of the interface, so its get and put occupy the final two vtable slots;
        /// adding members belongs after it to keep earlier slots in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
        bool MCAP_FlipVideo {
            [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
