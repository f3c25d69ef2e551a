/*
 * Declares a hidden COM interface through which managed code drives an external control. Its
 * members are named for camera and audio device lists, connecting a camera, running, pausing and
 * ending capture, trimming files, choosing compression, activation, and an on-screen drawing
 * layer. No member has a managed body, so every call is marshaled by the runtime to the COM
 * object, and any state the properties expose lives in that object. The VBA alias binds
 * VBA.Collection to the global VBA interop namespace, so it cannot resolve to a nested namespace
 * of the same name under MotionCaptureOcx. The declarations enforce no call order; any sequencing
 * rules belong to the COM object.
 */
namespace MotionCaptureOcx {
    using System.Runtime.InteropServices;
    using VBA = global::VBA;
    
    
    /// <summary>
    /// ComImport means an existing COM object implements this interface and managed code never
    /// does. The Guid is the interface ID the runtime asks the object for when a wrapper is cast to
    /// this type, so changing it makes that cast fail. FHidden keeps the interface out of
    /// type-library browsers. With no InterfaceType attribute the interface is treated as dual, so
    /// vtable slots follow declaration order, each property taking a getter slot and then a setter
    /// slot. Reordering, inserting or removing members shifts every later slot and sends
    /// early-bound calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D2612EB5-576D-4711-A290-BFABF76821EB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface MotionCapture___v6 {
        
        /// <summary>
        /// Each property carries one dispatch ID that its getter and setter repeat. Late-bound
        /// callers look members up by that number, so it must equal the ID the COM object
        /// publishes. The collection crosses as a COM interface pointer, not as a managed list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        VBA.Collection MCAP_CameraList {
            // MarshalAs Interface on the return hands the caller a runtime callable wrapper over
            // the object's collection, so members like Count and Item are calls into COM.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter's argument is In-only, so the reference goes to the COM object and
            // nothing is marshaled back into the caller's variable.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Same marshaling as MCAP_CameraList: a VBA.Collection read or replaced as an interface
        /// pointer under its own dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        VBA.Collection MCAP_CodecList {
            // Getter returns the object's current collection through a COM wrapper; a null result
            // means the object returned no collection.
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Plain int properties need no MarshalAs, because a C# int maps directly to a 32-bit
        /// signed COM long with no conversion on either side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
        int MCAP_DroppedFrames {
            // Read-only use is typical for a count like this, but the setter exists in the vtable
            // and must stay, or every later slot shifts.
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A 32-bit signed int tops out at 2,147,483,647; counted in milliseconds, as the name
        /// suggests, that is about 24.8 days before the value cannot grow further.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
        int MCAP_CapturedMSecs {
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Declared as int, not bool, so callers compare it as a number. It is a separate member
        /// from the bool-returning MCAP_QueryCapturing, and nothing in the interface ties the two
        /// values together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
        int MCAP_IsCapturing {
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// BStr marshaling turns the .NET string into a length-prefixed COM BSTR on set, and the
        /// returned BSTR into a new managed string on get. A null string crosses as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
        string MCAP_videoFileName {
            // The getter allocates a fresh managed string on each read, so repeated reads yield
            // equal but distinct string objects.
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Width and height are separate 32-bit ints. A caller that needs both makes two COM round
        /// trips, and the object may change in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
        int MCAP_VideoWidth {
            [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938438)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Paired with MCAP_VideoWidth; the interface gives no atomic way to read both dimensions
        /// together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
        int MCAP_VideoHeight {
            [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938439)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Frame counts are 32-bit ints, so they cannot exceed 2,147,483,647.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
        int MCAP_NumFrames {
            [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938440)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Declared as double, so fractional lengths survive the boundary. For example, 1000 / 30 =
        /// 33.333… ms would be cut to 33 by an int, losing one millisecond every three frames.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
        double MCAP_FrameLenMS {
            [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938441)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A double property with its own dispatch ID. MCAP_GetPos further down also returns a
        /// double through a different ID, and the interface does not state that the two agree.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
        double MCAP_CurrentPos {
            [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938442)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A double total length lets a value such as 90 frames × 33.333… ms = 2999.99… ms stay
        /// unrounded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
        double MCAP_TotalLenMS {
            [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938443)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// An int frame index, unlike the double MCAP_CurrentPos; converting between them is left
        /// to the COM object or the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
        int MCAP_CurrentFrame {
            [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938444)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Marshaled as BStr like every string property here, and it has a setter even though
        /// callers usually only read it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
        string MCAP_Version {
            [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938445)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Another BStr property. The key text goes to the COM object on set and is copied back
        /// into a new managed string on get.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
        string MCAP_LicenseKey {
            [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938446)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// An int progress value that the caller reads by polling; the interface declares no event
        /// to push updates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
        int MCAP_TrimProgress {
            [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938447)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A bool with no MarshalAs, so in a COM interface it uses the default VARIANT_BOOL form:
        /// true crosses as -1 and false as 0. Setting it is a single call into the object, and when
        /// the object acts on it is up to the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
        bool MCAP_CancelTrim {
            // Reads go back to the COM object every time, so the getter reflects the object's
            // current flag rather than a cached managed value.
            [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938448)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// All four arguments are ref with both In and Out, so the object receives the caller's
        /// values and may write new ones back into the caller's variables, including the file names
        /// and the millisecond bounds. Pass copies if the originals must stay unchanged. The return
        /// uses UnmanagedType.Struct, meaning a VARIANT, so the result can be any variant type; an
        /// empty VARIANT arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref int startMS, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref int endMS);
        
        /// <summary>
        /// Same parameter shape and VARIANT return as MCAP_TrimFileAVS, reached through a different
        /// dispatch ID. Passing startMS 1000 and endMS 5000 hands the object a 4000 ms span, and
        /// both ints may be overwritten on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFile([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref int startMS, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref int endMS);
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT. Stat properties such as MCAP_DroppedFrames are
        /// separate members, so any refresh this triggers shows up only on later property reads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();
        
        /// <summary>
        /// Returns a plain bool marshaled as VARIANT_BOOL, unlike the neighbouring methods that
        /// return a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_ShowCamSource();
        
        /// <summary>
        /// Returns an untyped VARIANT, so check for null before casting the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();
        
        /// <summary>
        /// A parameterless VARIANT-returning call. The managed wrapper around the COM object is not
        /// released by this call; that is a separate runtime concern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Close();
        
        /// <summary>
        /// A bool query with no arguments, distinct from any state property, so each call asks the
        /// object afresh.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_QueryConnected();
        
        /// <summary>
        /// Returns bool, while MCAP_IsCapturing exposes an int; both are separate round trips to
        /// the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_QueryCapturing();
        
        /// <summary>
        /// camIndex and framesPerSecond are 16-bit shorts, so frame rates are whole numbers between
        /// -32,768 and 32,767. A rate of 29.97 cannot be passed here and would have to be rounded
        /// to 30; MCAP_ConnectCameraDouble takes a double instead. Every argument is ref In/Out, so
        /// the object may rewrite the caller's index, file name, rate and audio flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ConnectCamera([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref short camIndex, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref short framesPerSecond, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref bool captureAudio);
        
        /// <summary>
        /// No arguments and a VARIANT result; callers that need the connection state afterwards ask
        /// MCAP_QueryConnected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();
        
        /// <summary>
        /// timeLimitSecs is a short passed by reference, capping the limit at 32,767 seconds, about
        /// 9 hours 6 minutes. Unlike most methods here it returns a plain int rather than a
        /// VARIANT, and the object may write a different limit back into the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MCAP_StartCapture([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref short timeLimitSecs);
        
        /// <summary>
        /// The new name goes in by reference as a BSTR, and whatever string the object leaves there
        /// replaces the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string newFileName);
        
        /// <summary>
        /// Pause, resume and end are three parameterless VARIANT-returning calls with separate
        /// dispatch IDs; nothing in the interface checks that they arrive in a sensible sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_PauseCapture();
        
        /// <summary>
        /// Same shape as MCAP_PauseCapture, differing only in dispatch ID and vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ResumeCapture();
        
        /// <summary>
        /// Returns a VARIANT like the other capture controls; state such as MCAP_CapturedMSecs is
        /// read through its own property afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EndCapture();
        
        /// <summary>
        /// The volume is a 32-bit int passed by reference, so the object may replace the caller's
        /// value. The property MCAP_VolumeLevel is a separate member with its own ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_SetVolume([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref int volume);
        
        /// <summary>
        /// A double result returned directly, not wrapped in a VARIANT, so no null check or cast is
        /// needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double MCAP_GetPos();
        
        /// <summary>
        /// Dispatch IDs need not be consecutive, as the jump from the previous method shows. Each
        /// one must equal the ID the COM object reports. The index is a ref int the object may
        /// overwrite, and the method returns void.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetCompression([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref int codecIndex);
        
        /// <summary>
        /// Same signature as MCAP_SetCompression but a different ID and slot; swapping the two
        /// declarations would swap which native method each name calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809410)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetCameraCompression([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref int codecIndex);
        
        /// <summary>
        /// CameraDialog is a ref bool marshaled as VARIANT_BOOL, and the object may write a changed
        /// flag back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809411)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_ShowCompressionDialog([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref bool CameraDialog);
        
        /// <summary>
        /// A fourth VBA.Collection property, marshaled as an interface pointer both ways like
        /// MCAP_CameraList.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
        VBA.Collection MCAP_ProfileList {
            // Getter hands back the object's collection through a COM wrapper.
            [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938500)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// profileIndex is a ref int; the caller's variable may hold a different value after the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809436)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetWMVCompression([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref int profileIndex);
        
        /// <summary>
        /// A BStr string property; null and empty strings stay distinct, since null crosses as a
        /// null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
        string MCAP_SilentWMVProfile {
            [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938525)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same four ref In/Out parameters and VARIANT return as MCAP_TrimFile and
        /// MCAP_TrimFileAVS, behind its own dispatch ID, so the same copy-before-calling caution
        /// applies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809441)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref int startMS, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref int endMS);
        
        /// <summary>
        /// Both arguments are In-only ints passed by value, so nothing comes back through them; the
        /// only output is the int return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809443)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MCAP_ActivateOnline([System.Runtime.InteropServices.InAttribute()] int SecondsToWait, [System.Runtime.InteropServices.InAttribute()] int NistServerIndex);
        
        /// <summary>
        /// A bool result marshaled as VARIANT_BOOL with no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809445)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MCAP_IsActivated();
        
        /// <summary>
        /// An int property whose values the interface does not enumerate, so any accepted set is
        /// defined by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
        int MCAP_ColorFormat {
            [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938534)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// onOrOff is a ref bool, so the object may flip the caller's variable on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809452)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetPreview([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref bool onOrOff);
        
        /// <summary>
        /// Collection property marshaled like the others. Items are read through VBA.Collection
        /// members, which are themselves COM calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
        VBA.Collection MCAP_VideoFormatList {
            // Each read goes to the object, so the returned collection reflects whatever the
            // object holds at that moment.
            [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938541)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Another interface-marshaled VBA.Collection with its own dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
        VBA.Collection MCAP_VideoPortsList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938542)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Same get and set pattern; the setter's In attribute means the replacement travels one
        /// way only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
        VBA.Collection MCAP_AudioDeviceList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938543)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Last of the collection properties, marshaled exactly like MCAP_CameraList.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
        VBA.Collection MCAP_AudioInputList {
            [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938544)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The short argument is In-only and passed by value; the result comes back as a VARIANT
        /// that may be null when empty.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809459)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([System.Runtime.InteropServices.InAttribute()] short NotUsedCamNdx);
        
        /// <summary>
        /// These three setters take a 16-bit index by value, unlike the compression setters' ref
        /// int, so the caller's variable cannot be changed by the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809480)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetVideoInputPort([System.Runtime.InteropServices.InAttribute()] short portIndex);
        
        /// <summary>
        /// Same by-value short shape as MCAP_SetVideoInputPort, under a different ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809481)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetAudioInputPort([System.Runtime.InteropServices.InAttribute()] short portIndex);
        
        /// <summary>
        /// Index limited to the 16-bit signed range, -32,768 to 32,767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809482)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetAudioDevice([System.Runtime.InteropServices.InAttribute()] short deviceIndex);
        
        /// <summary>
        /// One short index plus two strings, all In-only and by value; the strings are converted to
        /// BSTRs for the call, and nothing returns through any argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809483)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetVideoFormat([System.Runtime.InteropServices.InAttribute()] short videoFormatListIndex, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WidthNotUSed, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HeightNotUsed);
        
        /// <summary>
        /// A bool property in VARIANT_BOOL form. It is separate from the captureAudio argument of
        /// MCAP_ConnectCamera, and the interface does not link the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
        bool MCAP_CaptureAudio {
            [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938572)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Returns a stdole.StdPicture marshaled as an interface, so the caller gets a COM picture
        /// object rather than managed pixel data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809486)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();
        
        /// <summary>
        /// MyTitle goes in by value as a BSTR, while KeyLokCode is ref In/Out and may be replaced.
        /// The method also returns a separate BSTR string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809489)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MPL_GetCode([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);
        
        /// <summary>
        /// Identical signature to MPL_GetCode but a different dispatch ID and vtable slot, so the
        /// two names reach different native entries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809492)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MCAP_GetCode([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);
        
        /// <summary>
        /// No arguments and no result; only a COM failure, raised as an exception, reports a
        /// problem.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809495)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MPL_FullScreen();
        
        /// <summary>
        /// A 16-bit short, so spacing values lie between -32,768 and 32,767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
        short MCAP_GridSpacing {
            [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938587)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Button and Shift are shorts and x and y are 32-bit floats, all passed by reference with
        /// In and Out, so the object may rewrite every one of the caller's variables. Pass copies
        /// when forwarding event values that are still needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809522)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_MouseMove([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref float x, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref float y);
        
        /// <summary>
        /// Same four-argument shape as MCAP_MouseMove through a different ID; float coordinates
        /// keep fractional positions such as 12.5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809524)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_MouseUp([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref short Button, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref short Shift, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref float x, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref float y);
        
        /// <summary>
        /// The tool is chosen by string, marshaled as BStr; the interface defines no list of
        /// accepted names.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
        string MCAP_drawingTool {
            [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938613)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Two bool display switches in VARIANT_BOOL form, each its own dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
        bool MCAP_DisplayGrid {
            [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938614)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Independent of MCAP_DisplayGrid; setting one does not touch the other from the managed
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
        bool MCAP_DisplayTarget {
            [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938615)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Colors are plain 32-bit ints with no conversion applied by the marshaler, so the bits
        /// arrive at the object exactly as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
        int MCAP_GridColor {
            [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938616)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Same int color shape as MCAP_GridColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
        int MCAP_drawingColor {
            [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938617)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Width is a 16-bit short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
        short MCAP_drawingWidth {
            [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938618)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Settable bool; writing it is a call into the object, and reading it back reflects
        /// whatever the object then reports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
        bool MCAP_IsPlaying {
            [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938619)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// An int property alongside the MCAP_SetVolume method; they use different IDs and are
        /// separate entry points.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
        int MCAP_VolumeLevel {
            [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938620)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// bool flag in VARIANT_BOOL form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
        bool MCAP_DoDeinterlace {
            [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938621)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Text properties cross as BSTRs and come back as new managed strings on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
        string MCAP_AngleText {
            [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938622)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Another raw 32-bit int color.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
        int MCAP_TextColor {
            [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938623)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// BStr string property, separate from MCAP_AngleText.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
        string MCAP_Text {
            [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938624)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Font size is a short, so 16-bit limits apply.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
        short MCAP_FontSize {
            [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938625)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Undo, Redo, ReDraw and the two erase calls are all parameterless and return VARIANTs, so
        /// each result needs a null check before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809536)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Undo();
        
        /// <summary>
        /// Same shape as MCAP_Undo under the next dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809537)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Redo();
        
        /// <summary>
        /// Parameterless VARIANT call; any repaint it causes happens inside the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809546)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ReDraw();
        
        /// <summary>
        /// Same parameterless VARIANT shape as the other drawing edits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809547)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EraseFreeHand();
        
        /// <summary>
        /// Last of the drawing-edit calls, again returning a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809548)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EraseAll();
        
        /// <summary>
        /// A bool setting read and written through the object like the other flags.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
        bool MCAP_UseHWAcceleration {
            [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938637)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A single short goes in by value and a short comes back as the return value, so one call
        /// both passes a mode and reports one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short MPL_GetSetVCRMode([System.Runtime.InteropServices.InAttribute()] short NewMode);
        
        /// <summary>
        /// Mirrors MCAP_ConnectCamera but takes framesPerSecond as a ref double, so a rate such as
        /// 29.97 passes without rounding. All four arguments may be rewritten by the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809560)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref short camIndex, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref double framesPerSecond, [System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref bool captureAudio);
        
        /// <summary>
        /// bool flag in VARIANT_BOOL form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
        bool MCAP_EmbedDrawings {
            [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938649)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// An int property, read and written directly with no marshaling conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
        int MCAP_OverlayImage {
            [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938650)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A raw 32-bit int color like the other color properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
        int MCAP_TransparentColor {
            [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938651)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The handle crosses as a 32-bit int by reference with In and Out, so the object may write
        /// a different value back into the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809568)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay([System.Runtime.InteropServices.InAttribute, System.Runtime.InteropServices.OutAttribute()] ref int BitmapHandle);
        
        /// <summary>
        /// Final property, a VARIANT_BOOL flag. Members added after it take new vtable slots
        /// without moving the existing ones.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
        bool MCAP_FlipVideo {
            [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938657)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
