/*
 * Declares the COM interface that managed code uses to reach a native control. Every member is an
 * InternalCall stub with no managed body, so each read, write or call passes through the runtime
 * callable wrapper into the component's own implementation. Strings cross as BSTRs, lists as VBA
 * Collection interface pointers and object results as VARIANTs. Many method arguments go by
 * reference, so the component can write back into the caller's variables. Each property's getter
 * and setter share one DispId and each method has its own; these ids and the member order must
 * agree with the component's type library.
 */
namespace MotionCaptureOcx {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Together with ComImport and the Guid on the next lines, this marks the interface as defined
    /// in COM. The runtime never looks for a managed implementation and matches the interface by
    /// that IID when a COM object is cast to it, so a changed Guid makes such casts fail with
    /// InvalidCastException. The TypeLibType flags only carry type-library metadata and don't
    /// change how calls are made.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.GuidAttribute("41E8F332-A07D-4C55-A8A5-B9EE77FD6C41")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface MotionCapture___v20 {
        
        /// <summary>
        /// With no InterfaceType attribute the runtime treats this interface as dual, so
        /// declaration order fixes each member's vtable slot, get before set inside each property.
        /// Inserting, removing or reordering any member shifts every later slot and sends
        /// early-bound calls to the wrong native method even when the DispIds are right.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        VBA.Collection MCAP_CameraList {
            // Get and set carry the property's DispId because IDispatch tells reading from writing
            // by invocation flags, not by id. The returned pointer is wrapped as a VBA.Collection
            // runtime callable wrapper rather than turned into a managed list, so items are read
            // through the Collection's own Item and Count members.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes a Collection interface pointer into the component; being [In]
            // only, nothing is marshaled back, so the caller's reference stays as it was whatever
            // the component does with it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// A VBA Collection counts its items from 1, so Item(1) is its first entry; an int index
        /// taken by a method elsewhere in this interface need not follow that same base, as nothing
        /// here ties the two together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        VBA.Collection MCAP_CodecList {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// An int here is the 32-bit COM long; no managed code sits between caller and component,
        /// so whatever value the component reports, negative included, reaches the caller
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
        int MCAP_DroppedFrames {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A millisecond count held in an int tops out at 2,147,483,647, about 24.8 days, which is
        /// the longest span this property's type can express.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
        int MCAP_CapturedMSecs {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Typed int, while MCAP_QueryCapturing below returns bool; a test for a literal 1 would
        /// miss a component value of -1, so testing for non-zero covers either convention.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
        int MCAP_IsCapturing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The getter's BSTR is copied into a new managed string and freed by the marshaler, and
        /// the setter allocates a BSTR for the call; a null managed string crosses as a null BSTR
        /// rather than an empty one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
        string MCAP_videoFileName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Width and height are separate properties, so setting both takes two COM calls and the
        /// component sees one new value before the other arrives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
        int MCAP_VideoWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938438)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938438)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
        int MCAP_VideoHeight {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938439)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938439)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A 32-bit count with its own DispId; reading it and MCAP_CurrentFrame are two separate
        /// round trips, so the component's values can change between the reads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
        int MCAP_NumFrames {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938440)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938440)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Being a double, this length can hold fractional milliseconds such as 33.333, which int
        /// millisecond members such as MCAP_CapturedMSecs cannot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
        double MCAP_FrameLenMS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938441)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938441)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A double property; MCAP_GetPos below also returns a double, but the two are separate
        /// members with their own DispIds, and nothing here states that they return the same value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
        double MCAP_CurrentPos {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938442)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938442)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A double, so it can exceed the int range of MCAP_CapturedMSecs without overflow; a
        /// double holds whole numbers exactly up to 2^53.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
        double MCAP_TotalLenMS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938443)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938443)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// An int, unlike the double position members beside it, so it carries whole values only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
        int MCAP_CurrentFrame {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938444)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938444)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Any call on this interface that ends in a failing HRESULT, this setter included,
        /// surfaces in the caller as a COMException or a mapped exception type, not as a return
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
        string MCAP_Version {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938445)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938445)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Marshaled as BSTR in both directions like the other string properties; the text passes
        /// to the component with no conversion on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
        string MCAP_LicenseKey {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938446)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938446)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Each read is a fresh COM call returning a plain 32-bit int, so polling it in a loop
        /// costs one round trip per read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
        int MCAP_TrimProgress {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938447)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938447)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Inside COM interfaces the runtime marshals bool as VARIANT_BOOL, 0 for false and -1 for
        /// true, not as the 4-byte Win32 BOOL that platform invoke uses by default; the same holds
        /// for every bool member here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
        bool MCAP_CancelTrim {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938448)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938448)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// All four arguments are [In, Out] by reference: the component receives pointers, and
        /// anything it writes to them is copied back into the caller's variables, so pass copies of
        /// values that must stay unchanged. startMS and endMS are int milliseconds, e.g. 90000 for
        /// a minute and a half.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFileAVS(
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int startMS, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int endMS);
        
        /// <summary>
        /// Same signature as MCAP_TrimFileAVS and MCAP_TrimFileSilentWMV, so only the DispId and
        /// vtable slot decide which native routine runs; swapping two of these declarations still
        /// compiles but calls the other routine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFile(
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int startMS, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int endMS);
        
        /// <summary>
        /// The VARIANT result comes back as a boxed object: VT_EMPTY becomes null and VT_NULL
        /// becomes DBNull.Value, so a caller should test for those before casting; the same holds
        /// for every object-returning method here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();
        
        /// <summary>
        /// Returns bool directly rather than a VARIANT, so the result is a plain true or false with
        /// no null case to test.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        bool MCAP_ShowCamSource();
        
        /// <summary>
        /// Returns a VARIANT like MCAP_RefreshCaptureStats, so its actual type and any null case
        /// are known only at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();
        
        /// <summary>
        /// Takes no arguments; the managed wrapper remains after this call, since releasing the COM
        /// reference is a separate Marshal.ReleaseComObject step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Close();
        
        /// <summary>
        /// A bool marshaled from VARIANT_BOOL; unlike the int MCAP_IsCapturing property, the caller
        /// gets true or false with no numeric convention to interpret.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        bool MCAP_QueryConnected();
        
        /// <summary>
        /// Separate from the MCAP_IsCapturing property with its own DispId, so each call is its own
        /// round trip to the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        bool MCAP_QueryCapturing();
        
        /// <summary>
        /// short is the 16-bit COM type, so camIndex and framesPerSecond must fit -32,768 to
        /// 32,767, and framesPerSecond cannot express a rate like 29.97, which
        /// MCAP_ConnectCameraDouble accepts as a double. All four arguments go by reference, so the
        /// component may overwrite any of them, the file name included.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ConnectCamera(
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short camIndex, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short framesPerSecond, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool captureAudio);
        
        /// <summary>
        /// No arguments; its object result is a VARIANT and may arrive as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();
        
        /// <summary>
        /// Returns int directly instead of a VARIANT. timeLimitSecs is a short passed by reference,
        /// so the longest limit it can carry is 32,767 seconds, 9 hours 6 minutes 7 seconds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        int MCAP_StartCapture([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short timeLimitSecs);
        
        /// <summary>
        /// A by-reference BSTR: the marshaler passes a pointer to a BSTR built from the caller's
        /// string, and if the component replaces it, the new text is copied back into the caller's
        /// variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string newFileName);
        
        /// <summary>
        /// No arguments and an object result, the same shape as MCAP_ResumeCapture and
        /// MCAP_EndCapture below, each under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_PauseCapture();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ResumeCapture();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EndCapture();
        
        /// <summary>
        /// volume is an int by reference, so the variable the caller passes may hold a different
        /// value after the call; this declaration sets no range for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_SetVolume([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int volume);
        
        /// <summary>
        /// Returns the double directly rather than wrapped in a VARIANT, so no unboxing or null
        /// check is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        double MCAP_GetPos();
        
        /// <summary>
        /// DispIds jump here from 1610809364 to 1610809385; gaps are harmless because each call is
        /// matched by its own id, but vtable slots still run in declaration order with no gaps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        void MCAP_SetCompression([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int codecIndex);
        
        /// <summary>
        /// Shares the by-reference int codecIndex shape with MCAP_SetCompression; only the DispId
        /// and slot tell them apart, so the two declarations must not be swapped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809410)]
        void MCAP_SetCameraCompression([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int codecIndex);
        
        /// <summary>
        /// A by-reference bool, marshaled as a pointer to a VARIANT_BOOL, so a value the component
        /// writes back replaces the caller's flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809411)]
        void MCAP_ShowCompressionDialog([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool CameraDialog);
        
        /// <summary>
        /// Declared among the methods, so its accessors take the vtable slots between
        /// MCAP_ShowCompressionDialog and MCAP_SetWMVCompression; moving it next to the other list
        /// properties would shift those slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
        VBA.Collection MCAP_ProfileList {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938500)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938500)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Another by-reference int index; the variable the caller passes may hold a different
        /// value afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809436)]
        void MCAP_SetWMVCompression([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int profileIndex);
        
        /// <summary>
        /// Each read yields a new managed string built from the returned BSTR, so compare values
        /// with string equality, not by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
        string MCAP_SilentWMVProfile {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938525)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938525)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The third trim method with the same four by-reference arguments; its int start and end
        /// values cap at 2,147,483,647 milliseconds, about 24.8 days.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809441)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV(
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int startMS, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int endMS);
        
        /// <summary>
        /// Both arguments are [In] by value, so nothing is copied back, unlike most methods here,
        /// and the outcome returns as a plain int; SecondsToWait as an int can hold up to
        /// 2,147,483,647.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809443)]
        int MCAP_ActivateOnline(
                    [System.Runtime.InteropServices.In()] int SecondsToWait, 
                    [System.Runtime.InteropServices.In()] int NistServerIndex);
        
        /// <summary>
        /// Returns bool directly from a VARIANT_BOOL; nothing on the managed side caches it, so
        /// each call asks the component again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809445)]
        bool MCAP_IsActivated();
        
        /// <summary>
        /// A 32-bit int whose accepted values this declaration doesn't limit; any int the caller
        /// writes is passed on without a managed range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
        int MCAP_ColorFormat {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938534)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938534)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// onOrOff goes by reference as a pointer to a VARIANT_BOOL, so the caller must pass a
        /// variable, and its value after the call is whatever the component left there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809452)]
        void MCAP_SetPreview([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool onOrOff);
        
        /// <summary>
        /// Read through Collection.Item from 1 up to Count, like the other lists; an empty list has
        /// Count 0, and asking it for Item(1) raises an error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
        VBA.Collection MCAP_VideoFormatList {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938541)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938541)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Each list property has its own DispId, so reading several of them costs one COM round
        /// trip apiece.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
        VBA.Collection MCAP_VideoPortsList {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938542)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938542)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
        VBA.Collection MCAP_AudioDeviceList {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938543)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938543)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
        VBA.Collection MCAP_AudioInputList {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938544)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938544)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The short argument goes by value and [In] only, so nothing is copied back; its range is
        /// -32,768 to 32,767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809459)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([System.Runtime.InteropServices.In()] short NotUsedCamNdx);
        
        /// <summary>
        /// A by-value short index; unlike the by-reference arguments elsewhere, a constant can be
        /// passed directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809480)]
        void MCAP_SetVideoInputPort([System.Runtime.InteropServices.In()] short portIndex);
        
        /// <summary>
        /// Same by-value short shape as MCAP_SetVideoInputPort, told apart only by DispId and slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809481)]
        void MCAP_SetAudioInputPort([System.Runtime.InteropServices.In()] short portIndex);
        
        /// <summary>
        /// By-value short, so the largest index it can carry is 32,767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809482)]
        void MCAP_SetAudioDevice([System.Runtime.InteropServices.In()] short deviceIndex);
        
        /// <summary>
        /// The two strings go by value as BSTRs: the marshaler allocates each for the call and
        /// frees it afterwards, and nothing is copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809483)]
        void MCAP_SetVideoFormat(
                    [System.Runtime.InteropServices.In()] short videoFormatListIndex, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WidthNotUSed, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HeightNotUsed);
        
        /// <summary>
        /// A bool property separate from the captureAudio argument of MCAP_ConnectCamera; nothing
        /// in this declaration links the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
        bool MCAP_CaptureAudio {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938572)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938572)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Returns an interface pointer wrapped as a stdole.StdPicture runtime callable wrapper;
        /// the native picture stays alive until that wrapper is collected or released with
        /// Marshal.ReleaseComObject, so repeated calls hold one native picture per wrapper not yet
        /// released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809486)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();
        
        /// <summary>
        /// MyTitle goes [In] by value while the second string goes by reference and may be
        /// rewritten; the result is a BSTR copied into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809489)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MPL_GetCode(
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);
        
        /// <summary>
        /// Identical in signature to MPL_GetCode, so only DispId 1610809492 and its slot separate
        /// the two calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809492)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MCAP_GetCode(
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);
        
        /// <summary>
        /// No arguments and no result, so a failure can only reach the caller as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809495)]
        void MPL_FullScreen();
        
        /// <summary>
        /// A short holds -32,768 to 32,767; a larger int needs a cast, and the cast wraps, e.g.
        /// (short)40000 becomes -25,536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
        short MCAP_GridSpacing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938587)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938587)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Button and Shift are shorts and x and y single-precision floats, all passed by
        /// reference, so the component can change them in the caller's variables; a float keeps
        /// about seven significant digits, so 1234.5678 arrives as about 1234.568.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809522)]
        void MCAP_MouseMove(
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Button, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Shift, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref float x, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref float y);
        
        /// <summary>
        /// Same four by-reference arguments as MCAP_MouseMove, under its own DispId and slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809524)]
        void MCAP_MouseUp(
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Button, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Shift, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref float x, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref float y);
        
        /// <summary>
        /// A BSTR property; this declaration doesn't limit the accepted strings, so any text the
        /// caller sets is passed through.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
        string MCAP_drawingTool {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938613)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938613)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Marshaled as VARIANT_BOOL through both accessors, like every bool member here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
        bool MCAP_DisplayGrid {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938614)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938614)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Another VARIANT_BOOL property with its own DispId and slot pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
        bool MCAP_DisplayTarget {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938615)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938615)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Colors cross as plain 32-bit ints with no conversion from System.Drawing.Color, so a
        /// managed color has to be packed into an int, in the layout the component expects, before
        /// it is set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
        int MCAP_GridColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938616)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938616)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Same int color shape as MCAP_GridColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
        int MCAP_drawingColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938617)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938617)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A short width, limited to -32,768 to 32,767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
        short MCAP_drawingWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938618)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938618)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Declared with a setter as well as a getter, so writing it is a valid COM call; what the
        /// component does with a written value lies outside this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
        bool MCAP_IsPlaying {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938619)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938619)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// An int property separate from MCAP_SetVolume; each has its own DispId, and setting one
        /// doesn't call the other on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
        int MCAP_VolumeLevel {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938620)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938620)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A VARIANT_BOOL flag read and written through its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
        bool MCAP_DoDeinterlace {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938621)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938621)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// BSTR-marshaled text; a null managed string reaches the component as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
        string MCAP_AngleText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938622)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938622)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// An int color packed by the caller, the same shape as MCAP_GridColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
        int MCAP_TextColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938623)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938623)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Another BSTR string property; each write allocates a new BSTR for the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
        string MCAP_Text {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938624)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938624)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A short size, so values above 32,767 can't be stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
        short MCAP_FontSize {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938625)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938625)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Undo and Redo take no arguments and return VARIANTs, so success shows only through the
        /// result's contents or a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809536)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Undo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809537)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Redo();
        
        /// <summary>
        /// Another argument-free call with an object result that may be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809546)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ReDraw();
        
        /// <summary>
        /// EraseFreeHand and EraseAll share the same empty signature and VARIANT result under
        /// separate DispIds; swapping their declarations would call the other one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809547)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EraseFreeHand();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809548)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EraseAll();
        
        /// <summary>
        /// A VARIANT_BOOL flag with its own DispId and slot pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
        bool MCAP_UseHWAcceleration {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938637)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938637)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Takes a short by value and returns a short directly, both limited to 16 bits, so no
        /// VARIANT unboxing is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809552)]
        short MPL_GetSetVCRMode([System.Runtime.InteropServices.In()] short NewMode);
        
        /// <summary>
        /// Matches MCAP_ConnectCamera except that framesPerSecond is a by-reference double, so a
        /// fractional rate such as 29.97 can be passed; as in the short version, any of the four
        /// arguments may be written back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809560)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble(
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short camIndex, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref double framesPerSecond, 
                    [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool captureAudio);
        
        /// <summary>
        /// A VARIANT_BOOL property with its own DispId and slot pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
        bool MCAP_EmbedDrawings {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938649)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938649)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// An int property; any 32-bit value the caller sets passes through with no conversion on
        /// the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
        int MCAP_OverlayImage {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938650)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938650)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Another int color packed by the caller, like MCAP_GridColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
        int MCAP_TransparentColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938651)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938651)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// BitmapHandle is a 32-bit int passed by reference, so the caller passes a variable
        /// holding the value and may find it changed after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809568)]
        void MCAP_SetBitmapOverlay([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int BitmapHandle);
        
        /// <summary>
        /// The last member, so its get and set take the last two vtable slots; a new member added
        /// after it leaves every existing slot in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
        bool MCAP_FlipVideo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938657)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
             System.Runtime.InteropServices.DispIdAttribute(1073938657)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
