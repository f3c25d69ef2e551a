/*
 * Declares the managed COM interop view of a video capture and playback control, so C# code can
 * drive it through a runtime-callable wrapper. No member has a managed body: each call is
 * forwarded to the COM object, with the marshaling described by the attributes. Properties expose
 * capture state, file and format details, and overlay drawing settings, each with a getter and
 * setter under one DispId. Several VBA.Collection lists sit beside methods that take a numeric
 * index such as camIndex, codecIndex, profileIndex or portIndex. Nothing on the managed side
 * checks call order; the methods suggest a connect, configure, capture and trim cycle.
 */
namespace MotionCaptureOcx {
    
    
    /// <summary>
    /// The COM interface for the control. ComImport means instances come only from casting a COM
    /// object, and the GUID below is the interface ID used for that cast, so changing it makes the
    /// cast throw InvalidCastException. With no InterfaceTypeAttribute the interface is treated as
    /// dual, so calls through it use vtable slots in declaration order, and moving, inserting or
    /// removing a member shifts every later slot. The TypeLibType value 16 is
    /// TypeLibTypeFlags.FHidden. DispIds must stay exactly as declared, gaps included, because
    /// late-bound callers dispatch by these numbers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4487AE82-93B3-41E7-B847-C06B02BA8AB8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public interface MotionCapture___v12 {
        
        /// <summary>
        /// Collection of camera entries, passed as a COM interface pointer to a VBA.Collection. VBA
        /// collections read with Item start at 1, so check which base camIndex in
        /// MCAP_ConnectCamera expects before turning a position in this list into that argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        VBA.Collection MCAP_CameraList {
            // The getter and setter repeat the property's DispId because IDispatch tells a
            // property get from a put by its invoke flag, not by a separate number; giving the
            // accessors different ids would break late-bound access.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter is one-way (In) and passes the collection as an interface pointer;
            // assigning null passes a null pointer, and what the control does with it is up to the
            // control.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Collection of codecs, marshaled like MCAP_CameraList. The int codecIndex taken by
        /// MCAP_SetCompression and MCAP_SetCameraCompression selects a codec by number; the same
        /// 1-based caution applies when converting a collection position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        VBA.Collection MCAP_CodecList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Dropped-frame count as a 32-bit int. It is writable as well as readable, so a caller can
        /// reset or overwrite it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
        int MCAP_DroppedFrames {
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Captured time as a 32-bit int. Its ceiling of 2,147,483,647 is about 24.8 days when
        /// counted in milliseconds, so any value beyond that would not fit this type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
        int MCAP_CapturedMSecs {
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Capture state as an int, while MCAP_QueryCapturing returns a bool; callers using this
        /// property compare a number, not true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
        int MCAP_IsCapturing {
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Capture file name, marshaled as a BSTR in both directions. MCAP_ConnectCamera and
        /// MCAP_ConnectCameraDouble also take a videoFileName by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
        string MCAP_videoFileName {
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Video width as a 32-bit int, settable as well as readable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
        int MCAP_VideoWidth {
            [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Video height as a 32-bit int, the companion of MCAP_VideoWidth.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
        int MCAP_VideoHeight {
            [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Frame count as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
        int MCAP_NumFrames {
            [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Frame length as a double, so fractional values survive. For example, 1000 divided by 30
        /// gives about 33.333, which an int property would have cut to 33.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
        double MCAP_FrameLenMS {
            [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Current position as a double. MCAP_GetPos also returns a double, so there are two routes
        /// for reading a position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
        double MCAP_CurrentPos {
            [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Total length as a double, read and written through the same DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
        double MCAP_TotalLenMS {
            [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Current frame as a 32-bit int, unlike MCAP_CurrentPos, which is a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
        int MCAP_CurrentFrame {
            [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Version string marshaled as a BSTR. The interface also declares a setter for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
        string MCAP_Version {
            [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// License key string marshaled as a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
        string MCAP_LicenseKey {
            [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Trim progress as a 32-bit int. It is declared near MCAP_CancelTrim and the trim methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
        int MCAP_TrimProgress {
            [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A bool, marshaled by COM interop as a VARIANT_BOOL, so the control sees true as -1 and
        /// false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
        bool MCAP_CancelTrim {
            [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Trims a file. All four arguments are ref with In and Out, so C# callers must pass
        /// variables, not literals, and after the call those variables hold whatever the control
        /// wrote back. startMS and endMS are 32-bit ints; with millisecond values, cutting from 1.5
        /// s to 4 s passes 1500 and 4000. The result is a VARIANT turned into object, and an empty
        /// VARIANT comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int startMS, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int endMS);
        
        /// <summary>
        /// Same four by-reference arguments and VARIANT result as MCAP_TrimFileAVS, under its own
        /// DispId. Callers that reuse the same variables for a second call should reset them, since
        /// either call may have changed them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int startMS, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int endMS);
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT as object. Its effect on the capture statistics
        /// properties is handled inside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();
        
        /// <summary>
        /// Returns a bool directly, marshaled as a VARIANT_BOOL, rather than a VARIANT like most of
        /// the other action methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_ShowCamSource();
        
        /// <summary>
        /// Returns a VARIANT as object; no arguments are passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();
        
        /// <summary>
        /// No arguments; the VARIANT result arrives as object and is null when the control returns
        /// an empty VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Close();
        
        /// <summary>
        /// Connection state as a bool, marshaled as a VARIANT_BOOL return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_QueryConnected();
        
        /// <summary>
        /// Capture state as a bool; compare MCAP_IsCapturing, which carries the state as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_QueryCapturing();
        
        /// <summary>
        /// Connects a camera. camIndex and framesPerSecond are 16-bit shorts, so the frame rate can
        /// only be a whole number from -32768 to 32767; a rate like 29.97 must be cast, and
        /// (short)29.97 gives 29. MCAP_ConnectCameraDouble takes a double rate instead. All four
        /// arguments are ref, so pass variables and expect them to be overwritable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ConnectCamera([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short camIndex, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short framesPerSecond, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool captureAudio);
        
        /// <summary>
        /// No arguments; returns a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();
        
        /// <summary>
        /// timeLimitSecs is a 16-bit short passed by reference, so the largest limit that fits is
        /// 32767 seconds, about 9.1 hours. Unlike the neighboring capture calls, the result is a
        /// plain int, not a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MCAP_StartCapture([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short timeLimitSecs);
        
        /// <summary>
        /// newFileName is a BSTR passed by reference, so the string variable the caller passes may
        /// hold a different value after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string newFileName);
        
        /// <summary>
        /// No arguments; returns a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_PauseCapture();
        
        /// <summary>
        /// No arguments; returns a VARIANT as object, like MCAP_PauseCapture.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ResumeCapture();
        
        /// <summary>
        /// No arguments; returns a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EndCapture();
        
        /// <summary>
        /// volume is a 32-bit int passed by reference, so a variable is required. The
        /// MCAP_VolumeLevel property also carries a volume as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_SetVolume([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int volume);
        
        /// <summary>
        /// Returns a position as a double, the same type as the MCAP_CurrentPos property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double MCAP_GetPos();
        
        /// <summary>
        /// The DispId jumps from 1610809364 to 1610809385 here; the numbers are not meant to be
        /// contiguous and must not be renumbered. codecIndex is a by-reference int, and nothing is
        /// returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetCompression([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int codecIndex);
        
        /// <summary>
        /// Same by-reference int codecIndex shape as MCAP_SetCompression, under a separate DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809410)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetCameraCompression([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int codecIndex);
        
        /// <summary>
        /// CameraDialog is a bool by reference, so even a constant choice must go through a local
        /// variable, for example bool cam = true; followed by passing ref cam.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809411)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_ShowCompressionDialog([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool CameraDialog);
        
        /// <summary>
        /// Collection of profiles, marshaled as an interface pointer. MCAP_SetWMVCompression takes
        /// an int profileIndex that chooses an entry by number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
        VBA.Collection MCAP_ProfileList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// profileIndex is a by-reference int; nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809436)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetWMVCompression([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int profileIndex);
        
        /// <summary>
        /// A string property marshaled as a BSTR, readable and writable under one DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
        string MCAP_SilentWMVProfile {
            [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same four by-reference arguments and VARIANT result as the other trim methods; startMS
        /// and endMS are 32-bit ints and both file names are BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809441)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int startMS, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int endMS);
        
        /// <summary>
        /// Both arguments are passed by value with In only, so literals can be passed and nothing
        /// is written back. SecondsToWait is a 32-bit int; the int result is returned unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809443)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MCAP_ActivateOnline([System.Runtime.InteropServices.In()] int SecondsToWait, [System.Runtime.InteropServices.In()] int NistServerIndex);
        
        /// <summary>
        /// Returns a bool, marshaled as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809445)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_IsActivated();
        
        /// <summary>
        /// Color format as a 32-bit int; the shown code defines no named values for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
        int MCAP_ColorFormat {
            [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// onOrOff is a bool by reference, so a local variable is needed even to pass a fixed true
        /// or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809452)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetPreview([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool onOrOff);
        
        /// <summary>
        /// Collection of video formats. MCAP_SetVideoFormat takes a short videoFormatListIndex,
        /// whose 16-bit range caps it at 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
        VBA.Collection MCAP_VideoFormatList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Collection of video ports, beside MCAP_SetVideoInputPort, which takes a short portIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
        VBA.Collection MCAP_VideoPortsList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Collection of audio devices, beside MCAP_SetAudioDevice, which takes a short
        /// deviceIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
        VBA.Collection MCAP_AudioDeviceList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Collection of audio inputs, beside MCAP_SetAudioInputPort, which takes a short
        /// portIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
        VBA.Collection MCAP_AudioInputList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Takes its short argument by value (In only) and returns a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809459)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([System.Runtime.InteropServices.In()] short NotUsedCamNdx);
        
        /// <summary>
        /// portIndex is a short passed by value, so unlike most setters here a literal can be
        /// passed and nothing is written back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809480)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetVideoInputPort([System.Runtime.InteropServices.In()] short portIndex);
        
        /// <summary>
        /// Same by-value short shape as MCAP_SetVideoInputPort, under its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809481)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetAudioInputPort([System.Runtime.InteropServices.In()] short portIndex);
        
        /// <summary>
        /// deviceIndex is a by-value short; nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809482)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetAudioDevice([System.Runtime.InteropServices.In()] short deviceIndex);
        
        /// <summary>
        /// The first argument is a by-value short index; the other two are strings passed by value
        /// as BSTRs, not numbers, so any width or height text must be formatted by the caller. A
        /// null string passes a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809483)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetVideoFormat([System.Runtime.InteropServices.In()] short videoFormatListIndex, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WidthNotUSed, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HeightNotUsed);
        
        /// <summary>
        /// A bool marshaled as a VARIANT_BOOL. MCAP_ConnectCamera also carries a captureAudio bool
        /// by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
        bool MCAP_CaptureAudio {
            [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Returns a stdole.StdPicture interface pointer wrapped in a runtime-callable wrapper. The
        /// wrapper holds a COM reference until it is collected, and Marshal.ReleaseComObject can
        /// release it sooner.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809486)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();
        
        /// <summary>
        /// MyTitle goes in by value as a BSTR, KeyLokCode goes in and out by reference, and the
        /// result is a separate BSTR, so the call can yield two strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809489)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MPL_GetCode([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);
        
        /// <summary>
        /// Same argument and return shape as MPL_GetCode under the MCAP_ prefix and a different
        /// DispId, so the two cannot be swapped at the dispatch level.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809492)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MCAP_GetCode([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);
        
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809495)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MPL_FullScreen();
        
        /// <summary>
        /// Grid spacing as a 16-bit short, so values above 32767 cannot be set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
        short MCAP_GridSpacing {
            [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Button and Shift are shorts and x and y are floats, matching the argument types of a
        /// Visual Basic mouse event handler. All four are by reference, so pass variables, for
        /// example copies of the host control's event arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809522)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_MouseMove([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Button, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Shift, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref float x, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref float y);
        
        /// <summary>
        /// Same four by-reference arguments as MCAP_MouseMove.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809524)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_MouseUp([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Button, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Shift, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref float x, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref float y);
        
        /// <summary>
        /// Drawing tool as a BSTR string; the shown code defines no set of accepted names.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
        string MCAP_drawingTool {
            [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A bool marshaled as a VARIANT_BOOL; MCAP_GridSpacing and MCAP_GridColor hold the related
        /// grid settings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
        bool MCAP_DisplayGrid {
            [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A bool marshaled as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
        bool MCAP_DisplayTarget {
            [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A color held in a 32-bit int; the shown code does not define how the color is packed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
        int MCAP_GridColor {
            [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Drawing color as a 32-bit int, like MCAP_GridColor and MCAP_TextColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
        int MCAP_drawingColor {
            [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Drawing width as a 16-bit short, so at most 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
        short MCAP_drawingWidth {
            [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A bool with both getter and setter, so playback state can be written as well as read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
        bool MCAP_IsPlaying {
            [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Volume as a 32-bit int, alongside the MCAP_SetVolume method, which passes its int by
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
        int MCAP_VolumeLevel {
            [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A bool marshaled as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
        bool MCAP_DoDeinterlace {
            [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A string marshaled as a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
        string MCAP_AngleText {
            [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Text color as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
        int MCAP_TextColor {
            [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Text marshaled as a BSTR; MCAP_TextColor and MCAP_FontSize hold the related settings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
        string MCAP_Text {
            [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Font size as a 16-bit short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
        short MCAP_FontSize {
            [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// No arguments; returns a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809536)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Undo();
        
        /// <summary>
        /// No arguments; returns a VARIANT as object, like MCAP_Undo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809537)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Redo();
        
        /// <summary>
        /// No arguments; returns a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809546)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ReDraw();
        
        /// <summary>
        /// No arguments; returns a VARIANT as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809547)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EraseFreeHand();
        
        /// <summary>
        /// No arguments; returns a VARIANT as object, and an empty VARIANT comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809548)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EraseAll();
        
        /// <summary>
        /// A bool marshaled as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
        bool MCAP_UseHWAcceleration {
            [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Takes a short by value and returns a short, so one call carries both a new value in and
        /// a value out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short MPL_GetSetVCRMode([System.Runtime.InteropServices.In()] short NewMode);
        
        /// <summary>
        /// Same argument list as MCAP_ConnectCamera except framesPerSecond is a double, so a rate
        /// like 29.97 reaches the control intact instead of being cut to 29. All four arguments are
        /// still by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809560)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short camIndex, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref double framesPerSecond, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool captureAudio);
        
        /// <summary>
        /// A bool marshaled as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
        bool MCAP_EmbedDrawings {
            [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A 32-bit int property; the shown code does not define what its values select.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
        int MCAP_OverlayImage {
            [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A color as a 32-bit int, read and written under one DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
        int MCAP_TransparentColor {
            [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BitmapHandle is a 32-bit int passed by reference, so the caller's variable may be
        /// overwritten by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809568)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int BitmapHandle);
        
        /// <summary>
        /// A bool marshaled as a VARIANT_BOOL. It is the last slot in the dual vtable, so new
        /// members added after it leave earlier slots where they are.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
        bool MCAP_FlipVideo {
            [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
