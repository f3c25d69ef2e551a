/*
 * Declares, for managed callers, the COM interface of an external capture control, so that C# code
 * can use its properties and methods through a runtime-callable wrapper without any managed
 * implementation. Every member is a signature only, and the runtime forwards each call to the COM
 * object. Strings are marshaled as BSTRs, collections and pictures as interface pointers, and
 * untyped results as VARIANTs. All state, such as the lists, positions, counters and drawing
 * settings, lives in the COM object, and this interface only reads and writes it. Many methods
 * take arguments by reference with in and out marshaling, so the object can write new values back
 * into the caller's variables.
 */
namespace MotionCaptureOcx {
    using System.Runtime.InteropServices;

    /// <summary>
    /// This GUID is the interface identifier the runtime requests from the COM object through
    /// QueryInterface when a wrapper is cast to this type. It must match the identifier in the
    /// object's type library, or the cast throws InvalidCastException.
    /// </summary>
    [GuidAttribute("A528AE44-80FE-4E08-85D1-819BCB7BADC4")]
    [TypeLibTypeAttribute(((short)(16)))]
    [ComImportAttribute()]
    public interface MotionCapture___v19 {

        /// <summary>
        /// The get and the set repeat the property's DispId, so a late-bound caller reaches both
        /// through IDispatch with a single id. The value crosses as a VBA.Collection interface
        /// pointer, not a managed list, so items are read through that COM collection, whose
        /// indexes start at 1.
        /// </summary>
        [DispIdAttribute(1073938432)]
        VBA.Collection MCAP_CameraList {
            // InternalCall marks the accessor as having no managed body; the runtime supplies the
            // call into the COM method.
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938432)]
            get;
            // The setter passes the new collection in as an interface pointer. The In attribute
            // means nothing is marshaled back through this parameter.
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938432)]
            set;
        }

        /// <summary>
        /// This property has the same shape as the camera list: a VBA.Collection interface pointer,
        /// with a get and a set that share one DispId. The get must stay ahead of the set, because
        /// each accessor occupies its own vtable slot in declaration order.
        /// </summary>
        [DispIdAttribute(1073938433)]
        VBA.Collection MCAP_CodecList {
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938433)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938433)]
            set;
        }

        /// <summary>
        /// A 32-bit signed int crosses as a COM long with no MarshalAs needed. Each read is a
        /// separate call into the object, so a loop that polls it pays that cost every time. Copy
        /// it to a local when one stable value is needed.
        /// </summary>
        [DispIdAttribute(1073938434)]
        int MCAP_DroppedFrames {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938434)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938434)]
            set;
        }

        /// <summary>
        /// An int holds at most 2,147,483,647. Counted in milliseconds, that is 2,147,483,647 /
        /// 86,400,000, or about 24.8 days, before the value would overflow.
        /// </summary>
        [DispIdAttribute(1073938435)]
        int MCAP_CapturedMSecs {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938435)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938435)]
            set;
        }

        /// <summary>
        /// This is typed int, not bool, while MCAP_QueryCapturing returns bool. A caller must
        /// compare this one with a number and cannot use it directly as a C# condition.
        /// </summary>
        [DispIdAttribute(1073938436)]
        int MCAP_IsCapturing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938436)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938436)]
            set;
        }

        /// <summary>
        /// BStr marshaling applies in both directions. The getter's BSTR becomes a managed string,
        /// and the setter converts the managed string to a BSTR for the call. A null C# string
        /// crosses as a null BSTR.
        /// </summary>
        [DispIdAttribute(1073938437)]
        string MCAP_videoFileName {
            // The return attribute controls how the getter's value is converted; the param
            // attributes on the setter control the opposite direction.
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938437)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938437)]
            set;
        }

        /// <summary>
        /// Width and height are separate int properties. A caller that changes both makes two
        /// calls, and the object sees the first change before the second arrives.
        /// </summary>
        [DispIdAttribute(1073938438)]
        int MCAP_VideoWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938438)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938438)]
            set;
        }

        /// <summary>
        /// This property pairs with MCAP_VideoWidth: it is an int with its own DispId and its own
        /// vtable slots directly after the width's.
        /// </summary>
        [DispIdAttribute(1073938439)]
        int MCAP_VideoHeight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938439)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938439)]
            set;
        }

        /// <summary>
        /// This is an int count read and written through two accessors that share one DispId.
        /// </summary>
        [DispIdAttribute(1073938440)]
        int MCAP_NumFrames {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938440)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938440)]
            set;
        }

        /// <summary>
        /// A double crosses as a COM double, so fractional values survive the call. For example,
        /// 1000 / 30 gives 33.333..., which an int property would cut to 33.
        /// </summary>
        [DispIdAttribute(1073938441)]
        double MCAP_FrameLenMS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938441)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938441)]
            set;
        }

        /// <summary>
        /// This is a double position. MCAP_GetPos also returns a double, but through a different
        /// DispId and slot, so the two are separate calls into the object.
        /// </summary>
        [DispIdAttribute(1073938442)]
        double MCAP_CurrentPos {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938442)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938442)]
            set;
        }

        /// <summary>
        /// This is a double, like MCAP_FrameLenMS, so it can carry fractional milliseconds.
        /// </summary>
        [DispIdAttribute(1073938443)]
        double MCAP_TotalLenMS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938443)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938443)]
            set;
        }

        /// <summary>
        /// This is an int, unlike MCAP_CurrentPos, which is a double. A whole-number index and a
        /// fractional position are exposed as two separate properties.
        /// </summary>
        [DispIdAttribute(1073938444)]
        int MCAP_CurrentFrame {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938444)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938444)]
            set;
        }

        /// <summary>
        /// This string property declares a setter as well as a getter, so assignment compiles. The
        /// value is forwarded to the object like any other BSTR.
        /// </summary>
        [DispIdAttribute(1073938445)]
        string MCAP_Version {
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938445)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938445)]
            set;
        }

        /// <summary>
        /// The value travels as a BSTR like the other string properties, in both directions.
        /// </summary>
        [DispIdAttribute(1073938446)]
        string MCAP_LicenseKey {
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938446)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938446)]
            set;
        }

        /// <summary>
        /// This is an int read through a getter that shares its DispId with the setter.
        /// </summary>
        [DispIdAttribute(1073938447)]
        int MCAP_TrimProgress {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938447)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938447)]
            set;
        }

        /// <summary>
        /// On a COM interface, bool marshals as VARIANT_BOOL by default: 16 bits, with true stored
        /// as -1. The runtime converts in both directions, so C# code sees an ordinary bool.
        /// </summary>
        [DispIdAttribute(1073938448)]
        bool MCAP_CancelTrim {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938448)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938448)]
            set;
        }

        /// <summary>
        /// All four arguments are passed by reference with In and Out, so the caller's strings and
        /// ints may be replaced when the call returns. Pass copies if the originals must stay
        /// unchanged. The Struct return is a VARIANT unpacked into object, and an empty VARIANT
        /// comes back as null, so check for null before unboxing.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809348)]
        object MCAP_TrimFileAVS([InAttribute(), OutAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] ref string SrcFileName, [InAttribute(), OutAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] ref string DestFileName, [InAttribute(), OutAttribute()] ref int startMS, [InAttribute(), OutAttribute()] ref int endMS);
        
        /// <summary>
        /// This has exactly the same signature as MCAP_TrimFileAVS and MCAP_TrimFileSilentWMV and
        /// differs only by DispId and slot. The compiler cannot catch a call to the wrong one of
        /// the three.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809349)]
        object MCAP_TrimFile([InAttribute(), OutAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] ref string SrcFileName, [InAttribute(), OutAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] ref string DestFileName, [InAttribute(), OutAttribute()] ref int startMS, [InAttribute(), OutAttribute()] ref int endMS);
        
        /// <summary>
        /// This takes no arguments. The result is a VARIANT boxed into object, so an empty result
        /// arrives as null.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809350)]
        object MCAP_RefreshCaptureStats();
        
        /// <summary>
        /// This returns bool without MarshalAs, so the result crosses as VARIANT_BOOL and is not
        /// wrapped in a VARIANT like the object-returning methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809351)]
        bool MCAP_ShowCamSource();
        
        /// <summary>
        /// The result is a VARIANT boxed into object, as with the other no-argument methods that
        /// return object.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809352)]
        object MCAP_ShowCamFormat();
        
        /// <summary>
        /// This is a call into the object and does not release the managed wrapper.
        /// Marshal.ReleaseComObject or FinalReleaseComObject is what drops the runtime's reference.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809353)]
        object MCAP_Close();
        
        /// <summary>
        /// This returns a plain VARIANT_BOOL mapped to bool, so the result can be used directly in
        /// a condition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809354)]
        bool MCAP_QueryConnected();
        
        /// <summary>
        /// This returns bool, while the MCAP_IsCapturing property is an int. The two are separate
        /// members with separate DispIds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809355)]
        bool MCAP_QueryCapturing();
        
        /// <summary>
        /// camIndex and framesPerSecond are shorts, 16-bit values with a maximum of 32,767, so int
        /// variables need a cast. All four arguments are by reference, so each must be a local
        /// variable, and any of them may change on return. Casting 29.97 to short truncates it to
        /// 29, which is why fractional rates go through MCAP_ConnectCameraDouble.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809356)]
        object MCAP_ConnectCamera([InAttribute(), OutAttribute()] ref short camIndex, [InAttribute(), OutAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] ref string videoFileName, [InAttribute(), OutAttribute()] ref short framesPerSecond, [InAttribute(), OutAttribute()] ref bool captureAudio);
       
        /// <summary>
        /// This takes no arguments and returns a VARIANT boxed into object.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809357)]
        object MCAP_DisconnectCamera();
        
        /// <summary>
        /// timeLimitSecs is a by-reference short, so it holds at most 32,767 seconds: 32,767 /
        /// 3,600 is about 9.1 hours. Unlike most methods here, the result comes back directly as an
        /// int, not as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809358)]
        int MCAP_StartCapture([InAttribute(), OutAttribute()] ref short timeLimitSecs);
        
        /// <summary>
        /// The new file name is a by-reference BSTR, so the caller's string variable may hold a
        /// different value after the call.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809359)]
        object MCAP_NewCaptureFile([InAttribute(), OutAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] ref string newFileName);

        /// <summary>
        /// This takes no arguments and returns a VARIANT boxed into object.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809360)]
        object MCAP_PauseCapture();

        /// <summary>
        /// This has the same signature as MCAP_PauseCapture, with the next DispId and the next
        /// vtable slot.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809361)]
        object MCAP_ResumeCapture();

        /// <summary>
        /// This takes no arguments and returns a VARIANT. An empty result arrives as null.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809362)]
        object MCAP_EndCapture();

        /// <summary>
        /// volume is a by-reference int, so the caller's variable may be rewritten. The
        /// MCAP_VolumeLevel property is a separate member with its own DispId.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809363)]
        object MCAP_SetVolume([InAttribute(), OutAttribute()] ref int volume);
        
        /// <summary>
        /// This returns a double directly, with no VARIANT wrapping, so no unboxing or null check
        /// is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809364)]
        double MCAP_GetPos();

        /// <summary>
        /// This is void, so nothing comes back except through the by-reference codecIndex, or as an
        /// exception if the HRESULT fails. DispIds here are not consecutive, and late binding looks
        /// each member up by its exact value, so none may be renumbered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809385)]
        void MCAP_SetCompression([InAttribute(), OutAttribute()] ref int codecIndex);

        /// <summary>
        /// This has the same signature as MCAP_SetCompression: a by-reference int index and no
        /// return value. Only the DispId and slot tell the two apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809410)]
        void MCAP_SetCameraCompression([InAttribute(), OutAttribute()] ref int codecIndex);
        
        /// <summary>
        /// CameraDialog crosses as a pointer to a VARIANT_BOOL, so the object can write a new bool
        /// back into the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809411)]
        void MCAP_ShowCompressionDialog([InAttribute(), OutAttribute()] ref bool CameraDialog);
        
        /// <summary>
        /// This is another VBA.Collection property, marshaled as an interface pointer. As with the
        /// other collections, its indexes start at 1.
        /// </summary>
        [DispIdAttribute(1073938500)]
        VBA.Collection MCAP_ProfileList {
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938500)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938500)]
            set;
        }

        /// <summary>
        /// profileIndex is a by-reference int, and the method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809436)]
        void MCAP_SetWMVCompression([InAttribute(), OutAttribute()] ref int profileIndex);

        /// <summary>
        /// This string property uses BSTR marshaling in both directions, like the other string
        /// properties.
        /// </summary>
        [DispIdAttribute(1073938525)]
        string MCAP_SilentWMVProfile {
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938525)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938525)]
            set;
        }

        /// <summary>
        /// This has the same four by-reference arguments as MCAP_TrimFile. Both file names and both
        /// int bounds may be rewritten on return.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809441)]
        object MCAP_TrimFileSilentWMV([InAttribute(), OutAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] ref string SrcFileName, [InAttribute(), OutAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] ref string DestFileName, [InAttribute(), OutAttribute()] ref int startMS, [InAttribute(), OutAttribute()] ref int endMS);

        /// <summary>
        /// Both ints are passed by value with In only, so unlike the by-reference methods, nothing
        /// is written back to the caller's variables. The result is a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809443)]
        int MCAP_ActivateOnline([InAttribute()] int SecondsToWait, [InAttribute()] int NistServerIndex);
        
        /// <summary>
        /// This returns VARIANT_BOOL mapped to bool and takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809445)]
        bool MCAP_IsActivated();

        /// <summary>
        /// This is an int property with a getter and setter sharing one DispId.
        /// </summary>
        [DispIdAttribute(1073938534)]
        int MCAP_ColorFormat {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938534)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938534)]
            set;
        }
        
        /// <summary>
        /// onOrOff is a by-reference bool, so it must be a variable, and the object may change it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809452)]
        void MCAP_SetPreview([InAttribute(), OutAttribute()] ref bool onOrOff);

        /// <summary>
        /// This is a VBA.Collection interface pointer with indexes starting at 1. Its position in
        /// the list is read as the short videoFormatListIndex given to MCAP_SetVideoFormat.
        /// </summary>
        [DispIdAttribute(1073938541)]
        VBA.Collection MCAP_VideoFormatList {
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938541)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938541)]
            set;
        }

        /// <summary>
        /// This collection is typed and marshaled the same way as the other lists, with its own
        /// DispId.
        /// </summary>
        [DispIdAttribute(1073938542)]
        VBA.Collection MCAP_VideoPortsList {
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938542)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938542)]
            set;
        }

        /// <summary>
        /// This is another VBA.Collection property, with a get and a set sharing one DispId.
        /// </summary>
        [DispIdAttribute(1073938543)]
        VBA.Collection MCAP_AudioDeviceList {
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938543)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938543)]
            set;
        }

        /// <summary>
        /// This has the same collection shape as the audio device list, with the next DispId.
        /// </summary>
        [DispIdAttribute(1073938544)]
        VBA.Collection MCAP_AudioInputList {
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938544)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938544)]
            set;
        }

        /// <summary>
        /// The short is passed by value with In only, so the caller's variable is never rewritten.
        /// The result is a VARIANT boxed into object.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809459)]
        object MCAP_DiscoverSettings([InAttribute()] short NotUsedCamNdx);
        
        /// <summary>
        /// portIndex is a short passed by value. A constant int literal within the short range
        /// converts implicitly, but an int variable needs an explicit cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809480)]
        void MCAP_SetVideoInputPort([InAttribute()] short portIndex);
       
        /// <summary>
        /// This has the same by-value short signature as MCAP_SetVideoInputPort, with a different
        /// DispId and slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809481)]
        void MCAP_SetAudioInputPort([InAttribute()] short portIndex);
        
        /// <summary>
        /// deviceIndex is a by-value short, and the method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809482)]
        void MCAP_SetAudioDevice([InAttribute()] short deviceIndex);
       
        /// <summary>
        /// The index is a by-value short, and the two strings are by-value BSTRs with In only, so
        /// none of the three is written back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809483)]
        void MCAP_SetVideoFormat([InAttribute()] short videoFormatListIndex, [InAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] string WidthNotUSed, [InAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] string HeightNotUsed);

        /// <summary>
        /// This is a bool property marshaled as VARIANT_BOOL. MCAP_ConnectCamera also takes a
        /// captureAudio argument, through a separate by-reference parameter.
        /// </summary>
        [DispIdAttribute(1073938572)]
        bool MCAP_CaptureAudio {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938572)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938572)]
            set;
        }

        /// <summary>
        /// This returns a stdole.StdPicture interface pointer. Each call hands back a COM reference
        /// held by a runtime wrapper, so when frames are fetched in a loop, release each one with
        /// Marshal.ReleaseComObject instead of waiting for garbage collection.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809486)]
        stdole.StdPicture MCAP_GetFrameAsIPic();

        /// <summary>
        /// The first string is by value with In only. The second is a by-reference BSTR that may be
        /// replaced on return. The result is a BSTR converted to a managed string.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809489)]
        string MPL_GetCode([InAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] string MyTitle, [InAttribute(), OutAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] ref string KeyLokCode);

        /// <summary>
        /// This has exactly the same signature as MPL_GetCode, with a different DispId and slot.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809492)]
        string MCAP_GetCode([InAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] string MyTitle, [InAttribute(), OutAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] ref string KeyLokCode);

        /// <summary>
        /// This takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809495)]
        void MPL_FullScreen();

        /// <summary>
        /// This is a 16-bit short property, so values are limited to the range -32,768 to 32,767.
        /// </summary>
        [DispIdAttribute(1073938587)]
        short MCAP_GridSpacing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938587)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938587)]
            set;
        }
        
        /// <summary>
        /// Button and Shift are by-reference shorts, and x and y are by-reference 32-bit floats.
        /// Each must be a variable of exactly that type, so double coordinates must be cast to
        /// float first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809522)]
        void MCAP_MouseMove([InAttribute(), OutAttribute()] ref short Button, [InAttribute(), OutAttribute()] ref short Shift, [InAttribute(), OutAttribute()] ref float x, [InAttribute(), OutAttribute()] ref float y);
        
        /// <summary>
        /// This has the same four by-reference arguments as MCAP_MouseMove, so the same type rules
        /// apply to each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809524)]
        void MCAP_MouseUp([InAttribute(), OutAttribute()] ref short Button, [InAttribute(), OutAttribute()] ref short Shift, [InAttribute(), OutAttribute()] ref float x, [InAttribute(), OutAttribute()] ref float y);

        /// <summary>
        /// This string property uses BSTR marshaling both ways.
        /// </summary>
        [DispIdAttribute(1073938613)]
        string MCAP_drawingTool {
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938613)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938613)]
            set;
        }

        /// <summary>
        /// This is a bool property marshaled as VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(1073938614)]
        bool MCAP_DisplayGrid {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938614)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938614)]
            set;
        }

        /// <summary>
        /// This is a bool property with the next DispId after MCAP_DisplayGrid.
        /// </summary>
        [DispIdAttribute(1073938615)]
        bool MCAP_DisplayTarget {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938615)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938615)]
            set;
        }

        /// <summary>
        /// This is an int property. The value is passed through as 32 bits with no conversion.
        /// </summary>
        [DispIdAttribute(1073938616)]
        int MCAP_GridColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938616)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938616)]
            set;
        }

        /// <summary>
        /// This is an int property with the same shape as MCAP_GridColor.
        /// </summary>
        [DispIdAttribute(1073938617)]
        int MCAP_drawingColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938617)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938617)]
            set;
        }

        /// <summary>
        /// This is a short property, so an int value needs a cast before assignment.
        /// </summary>
        [DispIdAttribute(1073938618)]
        short MCAP_drawingWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938618)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938618)]
            set;
        }

        /// <summary>
        /// This is a bool property with both a get and a set declared.
        /// </summary>
        [DispIdAttribute(1073938619)]
        bool MCAP_IsPlaying {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938619)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938619)]
            set;
        }

        /// <summary>
        /// This is an int property. MCAP_SetVolume is a separate method that takes a by-reference
        /// int.
        /// </summary>
        [DispIdAttribute(1073938620)]
        int MCAP_VolumeLevel {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938620)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938620)]
            set;
        }

        /// <summary>
        /// This is a bool property marshaled as VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(1073938621)]
        bool MCAP_DoDeinterlace {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938621)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938621)]
            set;
        }

        /// <summary>
        /// This string property uses BSTR marshaling in both directions.
        /// </summary>
        [DispIdAttribute(1073938622)]
        string MCAP_AngleText {
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938622)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938622)]
            set;
        }

        /// <summary>
        /// This is an int property, passed through as 32 bits.
        /// </summary>
        [DispIdAttribute(1073938623)]
        int MCAP_TextColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938623)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938623)]
            set;
        }

        /// <summary>
        /// This string property converts to and from BSTR on each access.
        /// </summary>
        [DispIdAttribute(1073938624)]
        string MCAP_Text {
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938624)]
            get;
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938624)]
            set;
        }

        /// <summary>
        /// This is a short property, limited to the range -32,768 to 32,767.
        /// </summary>
        [DispIdAttribute(1073938625)]
        short MCAP_FontSize {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938625)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938625)]
            set;
        }
        
        /// <summary>
        /// This takes no arguments and returns a VARIANT boxed into object, which is null when
        /// empty.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809536)]
        object MCAP_Undo();
        
        /// <summary>
        /// This has the same signature as MCAP_Undo, with the next DispId.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809537)]
        object MCAP_Redo();
        
        /// <summary>
        /// This takes no arguments and returns a VARIANT.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809546)]
        object MCAP_ReDraw();
        
        /// <summary>
        /// This has the same no-argument, VARIANT-returning shape as MCAP_ReDraw.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809547)]
        object MCAP_EraseFreeHand();
        
        /// <summary>
        /// This takes no arguments and returns a VARIANT.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809548)]
        object MCAP_EraseAll();

        /// <summary>
        /// This is a bool property marshaled as VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(1073938637)]
        bool MCAP_UseHWAcceleration {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938637)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938637)]
            set;
        }

        /// <summary>
        /// NewMode is a by-value short, and the result is returned directly as a short. Both are
        /// 16-bit, so int values need casts on the way in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809552)]
        short MPL_GetSetVCRMode([InAttribute()] short NewMode);
        
        /// <summary>
        /// This is the same as MCAP_ConnectCamera except that framesPerSecond is a by-reference
        /// double, so a rate such as 29.97 crosses without being cut to 29. The double must be a
        /// variable of type double.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809560)]
        object MCAP_ConnectCameraDouble([InAttribute(), OutAttribute()] ref short camIndex, [InAttribute(), OutAttribute(), MarshalAsAttribute(UnmanagedType.BStr)] ref string videoFileName, [InAttribute(), OutAttribute()] ref double framesPerSecond, [InAttribute(), OutAttribute()] ref bool captureAudio);

        /// <summary>
        /// This is a bool property with a get and a set sharing one DispId.
        /// </summary>
        [DispIdAttribute(1073938649)]
        bool MCAP_EmbedDrawings {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938649)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938649)]
            set;
        }
        
        /// <summary>
        /// This is an int property, passed through as 32 bits.
        /// </summary>
        [DispIdAttribute(1073938650)]
        int MCAP_OverlayImage {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938650)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938650)]
            set;
        }

        /// <summary>
        /// This is an int property with the DispId after MCAP_OverlayImage.
        /// </summary>
        [DispIdAttribute(1073938651)]
        int MCAP_TransparentColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938651)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938651)]
            set;
        }
        
        /// <summary>
        /// BitmapHandle is a by-reference int, so it must be a variable, and the object may write a
        /// new value into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809568)]
        void MCAP_SetBitmapOverlay([InAttribute(), OutAttribute()] ref int BitmapHandle);

        /// <summary>
        /// This is the last member, so its slots close the vtable. A new member has to be added
        /// after it so that no earlier slot moves.
        /// </summary>
        [DispIdAttribute(1073938657)]
        bool MCAP_FlipVideo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938657)]
            get;
            [param: InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispIdAttribute(1073938657)]
            set;
        }
    }
}
