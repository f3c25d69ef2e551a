/*
 * Declares the managed view of a COM automation interface, so .NET code can drive the COM object
 * through the runtime's interop layer without any managed implementation. Its properties and
 * methods cover camera and codec lists, capture state, file trimming, compression, device and port
 * selection, and drawing and overlay settings on the displayed video. Values cross as COM types:
 * BSTR strings, VARIANT results, VARIANT_BOOL flags, 16- and 32-bit integers, doubles and
 * interface pointers. Every member carries a fixed DispId. With no InterfaceType attribute the
 * interface is treated as dual, so both the dispatch ids and the declaration order have to match
 * the COM type exactly.
 */
namespace MotionCaptureOcx
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System;


    /// <summary>
    /// ComImport tells the runtime this interface already exists in COM. The members have no
    /// managed bodies, and calls made on a COM object cast to this type are forwarded by the
    /// runtime.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(16)))]
    [Guid("370D8A6D-943F-408B-AFB5-99297F7AD218")]
    public interface MotionCapture___v5
    {
        /// <summary>
        /// Property DispIds start at 1073938432 (0x40030000) and rise by one per property through
        /// MCAP_CancelTrim. Later properties jump to other values, so an id cannot be computed from
        /// position and must be copied exactly.
        /// </summary>
        [DispId(1073938432)]
        VBA.Collection MCAP_CameraList
        {
            // The getter and setter repeat the property's DispId. A late-bound caller uses this
            // one id for both accessors and picks get or put by the kind of invoke.
            [DispId(1073938432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            // The setter hands a collection interface pointer to the COM object. Because it is
            // marked In only, no replaced reference is copied back to the caller.
            [DispId(1073938432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1073938433)]
        VBA.Collection MCAP_CodecList
        {
            [DispId(1073938433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [DispId(1073938433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// An int here is a 32-bit signed integer on the COM side. Nothing in this declaration
        /// limits its range.
        /// </summary>
        [DispId(1073938434)]
        int MCAP_DroppedFrames
        {
            [DispId(1073938434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938435)]
        int MCAP_CapturedMSecs
        {
            [DispId(1073938435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// This property is declared int, not bool, so callers test a numeric value.
        /// MCAP_QueryCapturing returns a bool through a separate member and id, and this
        /// declaration does not tie the two together.
        /// </summary>
        [DispId(1073938436)]
        int MCAP_IsCapturing
        {
            [DispId(1073938436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Strings cross as BSTRs. The getter's BSTR is converted to a managed string and freed by
        /// the marshaller, and the setter's string is copied into a BSTR just for the call.
        /// </summary>
        [DispId(1073938437)]
        string MCAP_videoFileName
        {
            [DispId(1073938437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [DispId(1073938437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938438)]
        int MCAP_VideoWidth
        {
            [DispId(1073938438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938439)]
        int MCAP_VideoHeight
        {
            [DispId(1073938439)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938439)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938440)]
        int MCAP_NumFrames
        {
            [DispId(1073938440)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938440)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// A double maps to an 8-byte floating-point value, so fractional milliseconds survive the
        /// call unchanged.
        /// </summary>
        [DispId(1073938441)]
        double MCAP_FrameLenMS
        {
            [DispId(1073938441)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938441)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// This property and the MCAP_GetPos method both carry a double position but have separate
        /// ids. Reading one does not involve the other as far as this interface shows.
        /// </summary>
        [DispId(1073938442)]
        double MCAP_CurrentPos
        {
            [DispId(1073938442)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938442)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938443)]
        double MCAP_TotalLenMS
        {
            [DispId(1073938443)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938443)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938444)]
        int MCAP_CurrentFrame
        {
            [DispId(1073938444)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938444)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938445)]
        string MCAP_Version
        {
            [DispId(1073938445)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [DispId(1073938445)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938446)]
        string MCAP_LicenseKey
        {
            [DispId(1073938446)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [DispId(1073938446)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938447)]
        int MCAP_TrimProgress
        {
            [DispId(1073938447)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938447)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// A bool on this interface marshals by default as a VARIANT_BOOL, where true is -1 and
        /// false is 0. Any nonzero value coming back from COM reads as true.
        /// </summary>
        [DispId(1073938448)]
        bool MCAP_CancelTrim
        {
            [DispId(1073938448)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938448)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// A return declared object with MarshalAs Struct arrives as a VARIANT converted to a
        /// managed value. An empty result becomes null, and numbers come back boxed, so callers
        /// must check the type before using it. Method DispIds start at 1610809348 (0x60030004) and
        /// have gaps, such as 1610809364 to 1610809385.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In()] [Out()] ref int startMS, [In()] [Out()] ref int endMS);

        /// <summary>
        /// Each ref parameter marked In and Out is copied into the call and copied back afterwards.
        /// Callers must pass variables rather than constants or properties, and may find
        /// SrcFileName, DestFileName, startMS or endMS changed on return. This method shares its
        /// exact signature with the two other trim methods, each under its own id.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFile([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In()] [Out()] ref int startMS, [In()] [Out()] ref int endMS);

        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();

        /// <summary>
        /// Returns a plain bool rather than a VARIANT, so no type check is needed on the result.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_ShowCamSource();

        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();

        /// <summary>
        /// Like the other VARIANT-returning methods, its result may be null when the COM side
        /// returns an empty VARIANT.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Close();

        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryConnected();

        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryCapturing();

        /// <summary>
        /// camIndex and framesPerSecond are 16-bit shorts and captureAudio is a VARIANT_BOOL, all
        /// passed by reference, so each may be rewritten by the call. A short frame rate cannot
        /// hold a fraction such as 29.97; MCAP_ConnectCameraDouble takes the same arguments with a
        /// double rate.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCamera([In()] [Out()] ref short camIndex, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In()] [Out()] ref short framesPerSecond, [In()] [Out()] ref bool captureAudio);

        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();

        /// <summary>
        /// timeLimitSecs is a short, so the largest value a caller can pass is 32767 seconds, about
        /// 9 hours 6 minutes. The parameter is by reference, and the int result comes back directly
        /// rather than as a VARIANT.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_StartCapture([In()] [Out()] ref short timeLimitSecs);

        /// <summary>
        /// newFileName is passed by reference as a BSTR, so the caller's string variable may hold a
        /// different value after the call.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string newFileName);

        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_PauseCapture();

        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ResumeCapture();

        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EndCapture();

        /// <summary>
        /// The volume is passed by reference as a 32-bit int. MCAP_VolumeLevel is a separate
        /// property with its own id.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_SetVolume([In()] [Out()] ref int volume);

        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MCAP_GetPos();

        /// <summary>
        /// This method is declared void, so any result is discarded. A failing HRESULT is turned by
        /// the runtime into an exception, such as COMException or a mapped exception type.
        /// </summary>
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCompression([In()] [Out()] ref int codecIndex);

        /// <summary>
        /// This method has the same shape as MCAP_SetCompression but a different id, so swapping
        /// the two calls reaches a different COM method.
        /// </summary>
        [DispId(1610809410)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCameraCompression([In()] [Out()] ref int codecIndex);

        /// <summary>
        /// CameraDialog is a VARIANT_BOOL passed by reference, so a literal cannot be passed and
        /// the variable may change after the call.
        /// </summary>
        [DispId(1610809411)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_ShowCompressionDialog([In()] [Out()] ref bool CameraDialog);

        /// <summary>
        /// This property's id, 1073938500, breaks the sequence of the earlier properties. It also
        /// sits between methods in declaration order, so its vtable slots fall there too.
        /// </summary>
        [DispId(1073938500)]
        VBA.Collection MCAP_ProfileList
        {
            [DispId(1073938500)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [DispId(1073938500)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// profileIndex is a 32-bit int passed by reference, like the codec indexes of the other
        /// compression setters.
        /// </summary>
        [DispId(1610809436)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetWMVCompression([In()] [Out()] ref int profileIndex);

        /// <summary>
        /// A string property marshalled as BSTR in both directions, following the same pattern as
        /// MCAP_videoFileName.
        /// </summary>
        [DispId(1073938525)]
        string MCAP_SilentWMVProfile
        {
            [DispId(1073938525)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [DispId(1073938525)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Same four by-reference parameters as MCAP_TrimFile and MCAP_TrimFileAVS, so the three
        /// calls differ only in which COM method and id they reach.
        /// </summary>
        [DispId(1610809441)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In()] [Out()] ref int startMS, [In()] [Out()] ref int endMS);

        /// <summary>
        /// Both ints are passed by value and marked In only, so nothing is copied back. The int
        /// result is returned directly.
        /// </summary>
        [DispId(1610809443)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_ActivateOnline([In()] int SecondsToWait, [In()] int NistServerIndex);

        [DispId(1610809445)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_IsActivated();

        [DispId(1073938534)]
        int MCAP_ColorFormat
        {
            [DispId(1073938534)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938534)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// onOrOff is a by-reference VARIANT_BOOL, so callers need a bool variable rather than a
        /// literal.
        /// </summary>
        [DispId(1610809452)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetPreview([In()] [Out()] ref bool onOrOff);

        [DispId(1073938541)]
        VBA.Collection MCAP_VideoFormatList
        {
            [DispId(1073938541)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [DispId(1073938541)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1073938542)]
        VBA.Collection MCAP_VideoPortsList
        {
            [DispId(1073938542)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [DispId(1073938542)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1073938543)]
        VBA.Collection MCAP_AudioDeviceList
        {
            [DispId(1073938543)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [DispId(1073938543)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1073938544)]
        VBA.Collection MCAP_AudioInputList
        {
            [DispId(1073938544)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [DispId(1073938544)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The short is passed by value and marked In only, unlike the by-reference indexes
        /// elsewhere. The result comes back as a VARIANT.
        /// </summary>
        [DispId(1610809459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([In()] short NotUsedCamNdx);

        /// <summary>
        /// The port, input and device selectors take a short by value, so the caller's variable is
        /// never modified.
        /// </summary>
        [DispId(1610809480)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetVideoInputPort([In()] short portIndex);

        [DispId(1610809481)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetAudioInputPort([In()] short portIndex);

        [DispId(1610809482)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetAudioDevice([In()] short deviceIndex);

        /// <summary>
        /// All three parameters are In only. The two strings are copied into BSTRs for the call and
        /// nothing is written back.
        /// </summary>
        [DispId(1610809483)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetVideoFormat([In()] short videoFormatListIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string WidthNotUSed, [In()] [MarshalAs(UnmanagedType.BStr)] string HeightNotUsed);

        /// <summary>
        /// A bool property marshalled as VARIANT_BOOL. The captureAudio argument of the connect
        /// methods is a separate by-reference value.
        /// </summary>
        [DispId(1073938572)]
        bool MCAP_CaptureAudio
        {
            [DispId(1073938572)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938572)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The picture comes back as a COM interface wrapped by the runtime. The underlying COM
        /// object stays referenced until that wrapper is collected or released.
        /// </summary>
        [DispId(1610809486)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();

        /// <summary>
        /// MyTitle goes in only, while KeyLokCode is a by-reference BSTR that may come back
        /// changed. The string result is returned as a BSTR converted to a managed string.
        /// </summary>
        [DispId(1610809489)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MPL_GetCode([In()] [MarshalAs(UnmanagedType.BStr)] string MyTitle, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);

        /// <summary>
        /// Identical signature to MPL_GetCode under a different id.
        /// </summary>
        [DispId(1610809492)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MCAP_GetCode([In()] [MarshalAs(UnmanagedType.BStr)] string MyTitle, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);

        /// <summary>
        /// Takes no arguments and returns nothing, so a failing HRESULT surfaces only as a thrown
        /// exception.
        /// </summary>
        [DispId(1610809495)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MPL_FullScreen();

        /// <summary>
        /// A short property, limited to the range -32768 to 32767.
        /// </summary>
        [DispId(1073938587)]
        short MCAP_GridSpacing
        {
            [DispId(1073938587)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938587)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Button and Shift are shorts and x and y are 4-byte floats, all by reference. A caller
        /// forwarding mouse events must copy them into local variables first and may see them
        /// rewritten.
        /// </summary>
        [DispId(1610809522)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseMove([In()] [Out()] ref short Button, [In()] [Out()] ref short Shift, [In()] [Out()] ref float x, [In()] [Out()] ref float y);

        /// <summary>
        /// Same parameter shape as MCAP_MouseMove, reached through a different id.
        /// </summary>
        [DispId(1610809524)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseUp([In()] [Out()] ref short Button, [In()] [Out()] ref short Shift, [In()] [Out()] ref float x, [In()] [Out()] ref float y);

        /// <summary>
        /// A string property marshalled as BSTR, following the same get and set pattern as the
        /// other string properties.
        /// </summary>
        [DispId(1073938613)]
        string MCAP_drawingTool
        {
            [DispId(1073938613)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [DispId(1073938613)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938614)]
        bool MCAP_DisplayGrid
        {
            [DispId(1073938614)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938614)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938615)]
        bool MCAP_DisplayTarget
        {
            [DispId(1073938615)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938615)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Colour values are exchanged as plain 32-bit ints. The interface itself does not give
        /// their layout.
        /// </summary>
        [DispId(1073938616)]
        int MCAP_GridColor
        {
            [DispId(1073938616)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938616)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938617)]
        int MCAP_drawingColor
        {
            [DispId(1073938617)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938617)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// A short property, so widths are limited to the range -32768 to 32767.
        /// </summary>
        [DispId(1073938618)]
        short MCAP_drawingWidth
        {
            [DispId(1073938618)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938618)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938619)]
        bool MCAP_IsPlaying
        {
            [DispId(1073938619)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938619)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The volume is exposed both through this property and through the MCAP_SetVolume method,
        /// each with its own id.
        /// </summary>
        [DispId(1073938620)]
        int MCAP_VolumeLevel
        {
            [DispId(1073938620)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938620)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938621)]
        bool MCAP_DoDeinterlace
        {
            [DispId(1073938621)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938621)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938622)]
        string MCAP_AngleText
        {
            [DispId(1073938622)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [DispId(1073938622)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938623)]
        int MCAP_TextColor
        {
            [DispId(1073938623)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938623)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938624)]
        string MCAP_Text
        {
            [DispId(1073938624)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [DispId(1073938624)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938625)]
        short MCAP_FontSize
        {
            [DispId(1073938625)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938625)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Undo and Redo take no arguments and return VARIANTs that may be null.
        /// </summary>
        [DispId(1610809536)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Undo();

        [DispId(1610809537)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Redo();

        [DispId(1610809546)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ReDraw();

        [DispId(1610809547)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseFreeHand();

        [DispId(1610809548)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseAll();

        /// <summary>
        /// A bool property marshalled as VARIANT_BOOL, like the other flag properties on this
        /// interface.
        /// </summary>
        [DispId(1073938637)]
        bool MCAP_UseHWAcceleration
        {
            [DispId(1073938637)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938637)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// NewMode is passed by value and the short result is returned directly, with no
        /// by-reference parameters involved.
        /// </summary>
        [DispId(1610809552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short MPL_GetSetVCRMode([In()] short NewMode);

        /// <summary>
        /// Matches MCAP_ConnectCamera except that framesPerSecond is a by-reference double, so
        /// fractional rates can be passed and may be rewritten on return.
        /// </summary>
        [DispId(1610809560)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble([In()] [Out()] ref short camIndex, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In()] [Out()] ref double framesPerSecond, [In()] [Out()] ref bool captureAudio);

        [DispId(1073938649)]
        bool MCAP_EmbedDrawings
        {
            [DispId(1073938649)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938649)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// An int property, declared separately from MCAP_SetBitmapOverlay with its own id.
        /// </summary>
        [DispId(1073938650)]
        int MCAP_OverlayImage
        {
            [DispId(1073938650)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938650)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1073938651)]
        int MCAP_TransparentColor
        {
            [DispId(1073938651)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938651)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// BitmapHandle is an int passed by reference, so the COM side may write a different value
        /// into the caller's variable. This declaration does not state who owns the bitmap.
        /// </summary>
        [DispId(1610809568)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay([In()] [Out()] ref int BitmapHandle);

        /// <summary>
        /// This property's accessors occupy the last vtable slots. Any member declared here must
        /// exist at the same position in the COM interface, and only members appended after this
        /// one leave earlier slots undisturbed.
        /// </summary>
        [DispId(1073938657)]
        bool MCAP_FlipVideo
        {
            [DispId(1073938657)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(1073938657)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
}
