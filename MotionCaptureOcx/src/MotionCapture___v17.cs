/*
 * Declares the managed view of a native COM automation interface, so .NET code can drive the
 * control through a runtime callable wrapper. Every member is a signature only. Calls cross into
 * the native object, which holds all state, and results come back through return values,
 * by-reference arguments and property getters. The members cover device, codec and profile lists
 * returned as VBA collections, capture and file-trim calls, playback position and frame counters,
 * and drawing, text and overlay settings. Strings travel as BSTRs and untyped results as VARIANTs.
 * By-reference arguments are copied in before each call and copied back out after it.
 */
namespace MotionCaptureOcx
{

    #region Interfaces

    /// <summary>
    /// ComImport and this Guid make the runtime treat the interface as the COM interface with that
    /// IID. Casting a wrapper to it therefore issues QueryInterface for exactly this GUID, and
    /// changing the GUID breaks that cast. With no InterfaceType attribute, the interface defaults
    /// to dual: early-bound calls use vtable slots in declaration order, so inserting, removing or
    /// reordering members shifts every later slot. TypeLibType 16 is the FHidden flag of
    /// TypeLibTypeFlags, which marks the type as one that type-library browsers should not display.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("A15B7784-8505-4C7D-9F8A-C9C236CC097B"), global::System.Runtime.InteropServices.TypeLibType((short)16)]
    public interface MotionCapture___v17
    {
        /// <summary>
        /// Each property has one DispId, which late-bound IDispatch callers use, and its get and
        /// set accessors repeat that number; keep all three equal when editing. The list arrives as
        /// a VBA.Collection, whose items are indexed from 1, so a Count of 3 means the valid
        /// indexes are 1, 2 and 3.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938432)]
        VBA.Collection MCAP_CameraList
        {
            // InternalCall leaves the accessor without a managed body, and the runtime routes the
            // call through the COM wrapper to the native getter. The returned interface pointer is
            // wrapped in a runtime callable wrapper. That wrapper keeps a reference on the native
            // collection until it is collected or released with Marshal.ReleaseComObject.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938432)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter hands the caller's collection to the control as an interface pointer. In
            // marks the argument as input only, so nothing is copied back into the caller's
            // variable after the call.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938432)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Uses the same collection marshaling as the camera list. MCAP_SetCompression and
        /// MCAP_SetCameraCompression take an int codecIndex, but these signatures alone do not say
        /// whether that index counts from 0 or from the collection's base of 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938433)]
        VBA.Collection MCAP_CodecList
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938433)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938433)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// A plain 32-bit signed property. An int is blittable, so apart from the COM call itself
        /// no conversion takes place, and counts above 2,147,483,647 cannot be represented.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938434)]
        int MCAP_DroppedFrames
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938434)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938434)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// A 32-bit signed millisecond value tops out at 2,147,483,647 ms. That is about 24.8 days
        /// (2,147,483,647 / 86,400,000 ≈ 24.86), which bounds any duration read through this
        /// property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938435)]
        int MCAP_CapturedMSecs
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938435)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938435)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Declared as int rather than bool, so callers receive a 32-bit number and must compare it
        /// themselves. MCAP_QueryCapturing further down returns a bool instead, converted from a
        /// VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938436)]
        int MCAP_IsCapturing
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938436)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938436)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// String properties marshal as BSTR. The getter's BSTR is copied into a managed string and
        /// then freed by the marshaler. The setter builds a BSTR from the managed string for the
        /// duration of the call. A null managed string crosses as a null BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938437)]
        string MCAP_videoFileName
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938437)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938437)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Width and height are separate properties, so reading or writing both takes two COM
        /// calls. Nothing in the interface sets the two values together in one step.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938438)]
        int MCAP_VideoWidth
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938438)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938438)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(1073938439)]
        int MCAP_VideoHeight
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938439)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938439)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// The frame count is a 32-bit signed integer, like the other counters in this interface,
        /// and crosses without conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938440)]
        int MCAP_NumFrames
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938440)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938440)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Declared as double, so fractional milliseconds survive. For example, a frame length of
        /// 33.366 ms is carried as it is rather than being cut to 33, as an int property would
        /// require.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938441)]
        double MCAP_FrameLenMS
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938441)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938441)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// The position is a double property. MCAP_GetPos further down also returns a double, but
        /// through a method call with its own DispId and vtable slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938442)]
        double MCAP_CurrentPos
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938442)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938442)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// The total length is a double, unlike the int millisecond counter MCAP_CapturedMSecs. It
        /// can therefore hold fractional values and durations beyond the 2,147,483,647 limit of an
        /// int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938443)]
        double MCAP_TotalLenMS
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938443)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938443)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// The current frame is an int, while the position properties above are doubles. Convert
        /// deliberately when comparing the two.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938444)]
        int MCAP_CurrentFrame
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938444)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938444)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// The version string has both a getter and a setter in the declaration. Its setter
        /// allocates a BSTR from the managed string for the call, just as every other string setter
        /// here does.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938445)]
        string MCAP_Version
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938445)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938445)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Reading this property copies the key into an ordinary managed string. That copy stays in
        /// managed memory until it is collected, independent of the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938446)]
        string MCAP_LicenseKey
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938446)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938446)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Trim progress is a 32-bit int. This signature does not define its range.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938447)]
        int MCAP_TrimProgress
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938447)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938447)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// bool properties on COM interop interfaces marshal as VARIANT_BOOL, where true crosses as
        /// -1 and false as 0. The runtime maps these to and from the managed bool on each get and
        /// set.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938448)]
        bool MCAP_CancelTrim
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938448)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938448)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// All four arguments are ByRef with In and Out, so their values are copied into the call
        /// and copied back afterwards. The caller's SrcFileName, DestFileName, startMS and endMS
        /// variables may hold new values after return. The times are int milliseconds, so 1 minute
        /// 30 seconds is passed as 90000. The VARIANT result maps to object, and VT_EMPTY becomes
        /// null, so test the result before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809348)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int startMS, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int endMS);

        /// <summary>
        /// Has exactly the same parameter list as MCAP_TrimFileAVS, but its own DispId and vtable
        /// slot. Replacing one call with the other still compiles, so only the member name selects
        /// which native routine runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809349)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFile([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int startMS, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int endMS);

        /// <summary>
        /// Takes no arguments and returns an untyped VARIANT. Treat the result as object and check
        /// its runtime type before using it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809350)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();

        /// <summary>
        /// Returns a bool, converted from VARIANT_BOOL, while most of the other parameterless calls
        /// here return object. A caller can use the result directly in a condition.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809351)]
        bool MCAP_ShowCamSource();

        /// <summary>
        /// The VARIANT result maps to object. Because HRESULT signatures are not preserved here, a
        /// failing HRESULT surfaces as an exception rather than as a special return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809352)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();

        /// <summary>
        /// Returns an untyped VARIANT like the other lifecycle calls. A VT_EMPTY result arrives as
        /// null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809353)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Close();

        /// <summary>
        /// Returns a bool converted from VARIANT_BOOL, so no numeric comparison is needed, unlike
        /// the int property MCAP_IsCapturing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809354)]
        bool MCAP_QueryConnected();

        /// <summary>
        /// A bool query whose result arrives as a managed bool converted from VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809355)]
        bool MCAP_QueryCapturing();

        /// <summary>
        /// framesPerSecond is a short, so it carries whole rates only. A rate of 30 fits, but 29.97
        /// cannot be passed and must go through MCAP_ConnectCameraDouble. All four arguments are
        /// ByRef In and Out, so camIndex, videoFileName, framesPerSecond and captureAudio may be
        /// rewritten on return. C# lets callers omit ref on ComImport members, in which case the
        /// compiler passes a temporary and any value written back is discarded.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809356)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ConnectCamera([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short camIndex, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short framesPerSecond, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref bool captureAudio);

        /// <summary>
        /// Takes no arguments and returns a VARIANT mapped to object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809357)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();

        /// <summary>
        /// Returns an int directly instead of a VARIANT. timeLimitSecs is a 16-bit short passed
        /// ByRef, so the largest limit it can carry is 32,767 seconds, about 9 hours 6 minutes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809358)]
        int MCAP_StartCapture([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short timeLimitSecs);

        /// <summary>
        /// newFileName is ByRef In and Out. The string goes in as a BSTR, and whatever BSTR the
        /// callee leaves behind is copied back into the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809359)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string newFileName);

        /// <summary>
        /// Pause, resume and end each take no arguments and return an untyped VARIANT. They are
        /// separate slots, so their declaration order must stay as it is.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809360)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_PauseCapture();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809361)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ResumeCapture();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809362)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EndCapture();

        /// <summary>
        /// volume is an int passed ByRef In and Out, so the caller's variable may change after the
        /// call. The accepted range is not stated in this signature. MCAP_VolumeLevel further down
        /// is a separate int property.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809363)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_SetVolume([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int volume);

        /// <summary>
        /// Returns a double directly, so the result needs no cast, unlike the VARIANT-returning
        /// methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809364)]
        double MCAP_GetPos();

        /// <summary>
        /// Returns void, so the only failure signal available to managed code is an exception
        /// raised from a failing HRESULT. The DispId jumps from the previous member here, so
        /// DispIds are not consecutive and do not indicate vtable position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809385)]
        void MCAP_SetCompression([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int codecIndex);

        /// <summary>
        /// Has the same shape as MCAP_SetCompression: an int index passed ByRef and no result.
        /// Which of the two is called decides which setting the index applies to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809410)]
        void MCAP_SetCameraCompression([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int codecIndex);
        /// <summary>
        /// CameraDialog is a bool passed ByRef as a VARIANT_BOOL. A value the callee writes back
        /// replaces the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809411)]
        void MCAP_ShowCompressionDialog([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref bool CameraDialog);

        /// <summary>
        /// A further VBA.Collection property with the same 1-based indexing and interface
        /// marshaling as the other lists.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938500)]
        VBA.Collection MCAP_ProfileList
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938500)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938500)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// profileIndex is an int passed ByRef. The signature alone does not say whether it counts
        /// from 0 or from MCAP_ProfileList's base of 1.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809436)]
        void MCAP_SetWMVCompression([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int profileIndex);
        /// <summary>
        /// A profile given as a string rather than an index, marshaled as a BSTR in both
        /// directions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938525)]
        string MCAP_SilentWMVProfile
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938525)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938525)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Has the same four ByRef arguments as the other trim calls, with millisecond times as
        /// ints, so 2.5 seconds is written as 2500.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809441)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrcFileName, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestFileName, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int startMS, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int endMS);

        /// <summary>
        /// Both arguments are In only and passed by value, so unlike most methods here nothing is
        /// copied back. The int result is returned directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809443)]
        int MCAP_ActivateOnline([global::System.Runtime.InteropServices.In] int SecondsToWait, [global::System.Runtime.InteropServices.In] int NistServerIndex);
        /// <summary>
        /// Returns a bool converted from VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809445)]
        bool MCAP_IsActivated();

        /// <summary>
        /// An int property; the meaning of each value is not listed in this declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938534)]
        int MCAP_ColorFormat
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938534)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938534)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// onOrOff is ByRef In and Out, so a literal cannot be passed without ref omission. The
        /// caller's variable may be rewritten.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809452)]
        void MCAP_SetPreview([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref bool onOrOff);

        /// <summary>
        /// Each of these lists is a VBA.Collection marshaled as an interface pointer and indexed
        /// from 1. Each returned wrapper holds a native reference until it is collected or
        /// released.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938541)]
        VBA.Collection MCAP_VideoFormatList
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938541)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938541)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Video ports use the same collection marshaling. MCAP_SetVideoInputPort takes a short
        /// index into some list, but its base is not stated in the signature.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938542)]
        VBA.Collection MCAP_VideoPortsList
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938542)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938542)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Audio devices use the same collection marshaling. The matching setter,
        /// MCAP_SetAudioDevice, takes a short deviceIndex.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938543)]
        VBA.Collection MCAP_AudioDeviceList
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938543)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938543)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Audio inputs use the same collection marshaling. The matching setter,
        /// MCAP_SetAudioInputPort, takes a short portIndex.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938544)]
        VBA.Collection MCAP_AudioInputList
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938544)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938544)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// The short argument is In and passed by value, and the result is an untyped VARIANT
        /// mapped to object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809459)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([global::System.Runtime.InteropServices.In] short NotUsedCamNdx);
        /// <summary>
        /// These setters take a short index by value. Indexes must lie within -32,768 to 32,767,
        /// and nothing is copied back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809480)]
        void MCAP_SetVideoInputPort([global::System.Runtime.InteropServices.In] short portIndex);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809481)]
        void MCAP_SetAudioInputPort([global::System.Runtime.InteropServices.In] short portIndex);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809482)]
        void MCAP_SetAudioDevice([global::System.Runtime.InteropServices.In] short deviceIndex);
        /// <summary>
        /// The two strings are In by value, so each is sent as a fresh BSTR and never written back
        /// into the caller's variables.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809483)]
        void MCAP_SetVideoFormat([global::System.Runtime.InteropServices.In] short videoFormatListIndex, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string WidthNotUSed, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string HeightNotUsed);

        /// <summary>
        /// A bool property, separate from the captureAudio argument of the connect calls. Both
        /// cross as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938572)]
        bool MCAP_CaptureAudio
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938572)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938572)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// Returns a stdole.StdPicture wrapper around the native picture object. The wrapper keeps
        /// the picture's reference alive until it is collected or released with
        /// Marshal.ReleaseComObject, which matters when frames are fetched repeatedly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809486)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();
        /// <summary>
        /// MyTitle is In by value, while KeyLokCode is ByRef In and Out and may come back changed.
        /// The BSTR result is copied into a managed string and freed by the marshaler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809489)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MPL_GetCode([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);
        /// <summary>
        /// Has exactly the same signature as MPL_GetCode, under a different DispId and vtable slot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809492)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MCAP_GetCode([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string MyTitle, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string KeyLokCode);
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure shows up only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809495)]
        void MPL_FullScreen();

        /// <summary>
        /// A 16-bit short, so the largest spacing it can carry is 32,767.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938587)]
        short MCAP_GridSpacing
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938587)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938587)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// Button and Shift are shorts, and x and y are single-precision floats with about 7
        /// significant digits, all passed ByRef In and Out. The caller's variables may therefore
        /// change. The coordinate units are not defined in this signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809522)]
        void MCAP_MouseMove([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short Button, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short Shift, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref float x, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref float y);
        /// <summary>
        /// Has the same four ByRef arguments as MCAP_MouseMove, with the same rules for copying
        /// values back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809524)]
        void MCAP_MouseUp([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short Button, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short Shift, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref float x, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref float y);

        /// <summary>
        /// The tool is chosen by a string value, marshaled as a BSTR. This declaration does not
        /// list the accepted values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938613)]
        string MCAP_drawingTool
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938613)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938613)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// These bool switches cross as VARIANT_BOOL, with true as -1 and false as 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938614)]
        bool MCAP_DisplayGrid
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938614)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938614)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(1073938615)]
        bool MCAP_DisplayTarget
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938615)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938615)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Colors are plain 32-bit ints. This declaration does not define how channels are packed
        /// inside the value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938616)]
        int MCAP_GridColor
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938616)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938616)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// The drawing color is a 32-bit int like the grid color, with no packing defined here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938617)]
        int MCAP_drawingColor
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938617)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938617)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// The width is a 16-bit short, giving a range of -32,768 to 32,767.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938618)]
        short MCAP_drawingWidth
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938618)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938618)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Declared with a setter as well as a getter, so the flag can be written through this
        /// interface as well as read.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938619)]
        bool MCAP_IsPlaying
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938619)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938619)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// The volume level is an int property, separate from the ByRef argument of MCAP_SetVolume.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938620)]
        int MCAP_VolumeLevel
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938620)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938620)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(1073938621)]
        bool MCAP_DoDeinterlace
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938621)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938621)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Text properties marshal as BSTR in both directions. A null managed string crosses as a
        /// null BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938622)]
        string MCAP_AngleText
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938622)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938622)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The text color is a 32-bit int, with no channel layout defined in this declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938623)]
        int MCAP_TextColor
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938623)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938623)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(1073938624)]
        string MCAP_Text
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938624)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938624)]
            [param: global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The font size is a short, limited to 32,767.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938625)]
        short MCAP_FontSize
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938625)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938625)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// Undo and Redo take no arguments and return untyped VARIANTs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809536)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Undo();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809537)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_Redo();
        /// <summary>
        /// Redraw and the two erase calls also return VARIANTs mapped to object, and a VT_EMPTY
        /// result arrives as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809546)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ReDraw();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809547)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EraseFreeHand();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809548)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_EraseAll();

        /// <summary>
        /// A bool property marshaled as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938637)]
        bool MCAP_UseHWAcceleration
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938637)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938637)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// One call both sends NewMode by value and returns a short, so the caller gets a result
        /// without any ByRef argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809552)]
        short MPL_GetSetVCRMode([global::System.Runtime.InteropServices.In] short NewMode);
        /// <summary>
        /// Identical to MCAP_ConnectCamera except that framesPerSecond is a double. Fractional
        /// rates such as 29.97 or 59.94 can therefore be passed. It is still ByRef, so the caller's
        /// value may change.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809560)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref short camIndex, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string videoFileName, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref double framesPerSecond, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref bool captureAudio);

        /// <summary>
        /// A bool property marshaled as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938649)]
        bool MCAP_EmbedDrawings
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938649)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938649)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// The overlay and transparent color are 32-bit ints. How they are interpreted is not
        /// stated in this declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938650)]
        int MCAP_OverlayImage
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938650)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938650)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(1073938651)]
        int MCAP_TransparentColor
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938651)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938651)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// The bitmap handle crosses as a 32-bit int passed ByRef. A caller holding an IntPtr must
        /// convert it, and IntPtr.ToInt32 throws OverflowException when the value does not fit in
        /// 32 bits.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809568)]
        void MCAP_SetBitmapOverlay([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int BitmapHandle);

        /// <summary>
        /// The last member, so it takes the final vtable slot. New members must be appended after
        /// it to keep the earlier slots where they are.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1073938657)]
        bool MCAP_FlipVideo
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938657)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1073938657)]
            [param: global::System.Runtime.InteropServices.In]
            set;
        }
    }
    #endregion
}
