/*
 * Describes to the .NET runtime a COM interface on an external control, whose members cover camera
 * connection and capture, file trimming, codec and device selection, playback position and
 * on-screen drawing. The managed side has no bodies: each call is forwarded to the COM object,
 * either by vtable slot or, for late-bound callers, by the DispId on the member. Arguments cross
 * as COM types: strings as BSTR, object results as VARIANT, bool as VARIANT_BOOL, and collections
 * and pictures as interface pointers. Most method arguments are passed by reference, so the
 * control can write values back into the caller's variables. All properties and methods act on the
 * same COM object, so a setter changes what later calls on that object see.
 */
namespace MotionCaptureOcx {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComImport with this Guid makes the runtime get the interface from the COM object by
    /// QueryInterface for that IID. With no InterfaceType attribute, the interface defaults to
    /// dual. Vtable slots therefore follow the declaration order of members after the IDispatch
    /// methods. Adding, removing or moving a member shifts every later slot, and later calls then
    /// reach the wrong native function. FHidden only hides the interface from type-library browsers
    /// and does not change how calls are made.
    /// </summary>
    [ComImport()]
    [Guid("413A52C0-AB26-43AF-B9DF-E605B90C565F")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface MotionCapture___v1 {
        
        /// <summary>
        /// The getter and setter share the property's DispId. IDispatch tells them apart by invoke
        /// kind, not by id, so late-bound callers depend on this value staying the same. Marshaling
        /// as Interface passes the collection as a COM interface pointer, which the runtime wraps
        /// in a runtime callable wrapper.
        /// </summary>
        [DispId(1073938432)]
        VBA.Collection MCAP_CameraList {
            [DispId(1073938432)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938432)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Same shape as the camera list: a collection crossing as an interface pointer, with a
        /// getter and setter in consecutive vtable slots.
        /// </summary>
        [DispId(1073938433)]
        VBA.Collection MCAP_CodecList {
            [DispId(1073938433)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938433)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// int marshals as a 32-bit signed value, so this count tops out at 2,147,483,647. None of
        /// the members here use PreserveSig, so a failing HRESULT from any getter or setter is
        /// raised as an exception instead of being returned.
        /// </summary>
        [DispId(1073938434)]
        int MCAP_DroppedFrames {
            [DispId(1073938434)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938434)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// At 32 bits, a millisecond count reaches its maximum at 2,147,483,647 ms. That is
        /// 2,147,483.647 s, or about 24.8 days.
        /// </summary>
        [DispId(1073938435)]
        int MCAP_CapturedMSecs {
            [DispId(1073938435)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938435)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// This property is typed int, while the method MCAP_QueryCapturing returns a bool
        /// marshaled from VARIANT_BOOL. Code that reads both must compare against different types.
        /// </summary>
        [DispId(1073938436)]
        int MCAP_IsCapturing {
            [DispId(1073938436)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938436)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// BStr marshaling turns the managed string into a BSTR on set and turns the returned BSTR
        /// back into a managed string on get. A null C# string crosses as a null BSTR.
        /// </summary>
        [DispId(1073938437)]
        string MCAP_videoFileName {
            [DispId(1073938437)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938437)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938438)]
        int MCAP_VideoWidth {
            [DispId(1073938438)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938438)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938439)]
        int MCAP_VideoHeight {
            [DispId(1073938439)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938439)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938440)]
        int MCAP_NumFrames {
            [DispId(1073938440)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938440)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Declared double, so it travels as an 8-byte floating value and can carry fractional
        /// milliseconds, which the int duration properties cannot.
        /// </summary>
        [DispId(1073938441)]
        double MCAP_FrameLenMS {
            [DispId(1073938441)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938441)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Also readable through the method MCAP_GetPos, which returns a double in the same way.
        /// This property additionally exposes a setter in its own vtable slot.
        /// </summary>
        [DispId(1073938442)]
        double MCAP_CurrentPos {
            [DispId(1073938442)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938442)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938443)]
        double MCAP_TotalLenMS {
            [DispId(1073938443)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938443)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938444)]
        int MCAP_CurrentFrame {
            [DispId(1073938444)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938444)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938445)]
        string MCAP_Version {
            [DispId(1073938445)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938445)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938446)]
        string MCAP_LicenseKey {
            [DispId(1073938446)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938446)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Declared as a 32-bit int beside the trim methods; nothing shown here ties its range to
        /// them.
        /// </summary>
        [DispId(1073938447)]
        int MCAP_TrimProgress {
            [DispId(1073938447)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938447)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// bool crosses as VARIANT_BOOL, so setting true sends -1 and setting false sends 0. On
        /// get, any nonzero value reads back as true.
        /// </summary>
        [DispId(1073938448)]
        bool MCAP_CancelTrim {
            [DispId(1073938448)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938448)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// All four arguments are ref with In and Out, so a C# caller must pass assignable
        /// variables, not literals or properties. After the call, each variable holds whatever the
        /// control left in it. The VARIANT result is unmarshaled to object, and an empty VARIANT
        /// arrives as null.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In(), Out()] ref int startMS, [In(), Out()] ref int endMS);

        /// <summary>
        /// Has exactly the same parameter list as MCAP_TrimFileAVS and MCAP_TrimFileSilentWMV. Only
        /// the DispId and vtable slot differ, so calling the wrong one compiles without complaint.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFile([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In(), Out()] ref int startMS, [In(), Out()] ref int endMS);

        /// <summary>
        /// Takes no arguments and returns a VARIANT as object. Any result must be cast from that
        /// object, whose runtime type depends on what the control returns.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();

        /// <summary>
        /// The bool result is converted from VARIANT_BOOL. The call's HRESULT is not visible to the
        /// caller; a failure surfaces as an exception.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_ShowCamSource();

        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();

        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Close();

        /// <summary>
        /// MCAP_QueryConnected and MCAP_QueryCapturing return bool directly, unlike most methods
        /// here, which return object from a VARIANT.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryConnected();

        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryCapturing();

        /// <summary>
        /// camIndex and framesPerSecond are 16-bit shorts, limited to -32768 through 32767. A short
        /// frame rate holds whole numbers only, so a rate such as 29.97 can be passed only through
        /// MCAP_ConnectCameraDouble. All four arguments are ref, so the caller's variables may
        /// change.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCamera([In(), Out()] ref short camIndex, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In(), Out()] ref short framesPerSecond, [In(), Out()] ref bool captureAudio);

        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();

        /// <summary>
        /// timeLimitSecs is a 16-bit short, so the largest limit it can carry is 32767 seconds,
        /// about 9 hours 6 minutes. The result is a plain 32-bit int rather than a VARIANT.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_StartCapture([In(), Out()] ref short timeLimitSecs);

        /// <summary>
        /// newFileName is passed by reference as a BSTR. The control may replace the string, and
        /// the caller's variable then refers to the returned text.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string newFileName);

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
        /// volume is a ref int, while the MCAP_VolumeLevel property exposes an int through separate
        /// get and put slots. The two paths reach different native entry points.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_SetVolume([In(), Out()] ref int volume);

        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MCAP_GetPos();

        /// <summary>
        /// This method and MCAP_SetCameraCompression share one signature, a ref int codecIndex.
        /// Only their slot and DispId distinguish them.
        /// </summary>
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCompression([In(), Out()] ref int codecIndex);

        [DispId(1610809410)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCameraCompression([In(), Out()] ref int codecIndex);

        /// <summary>
        /// CameraDialog is a ref bool marshaled as VARIANT_BOOL, so a variable must be supplied
        /// even when only a constant is meant.
        /// </summary>
        [DispId(1610809411)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_ShowCompressionDialog([In(), Out()] ref bool CameraDialog);

        /// <summary>
        /// This property is declared after a run of methods, so its getter and setter occupy vtable
        /// slots at this point in the order, not next to the earlier properties. Moving it up would
        /// shift every slot in between.
        /// </summary>
        [DispId(1073938500)]
        VBA.Collection MCAP_ProfileList {
            [DispId(1073938500)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938500)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// profileIndex is a ref int, separate from the codec indexes taken by MCAP_SetCompression
        /// and MCAP_SetCameraCompression.
        /// </summary>
        [DispId(1610809436)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetWMVCompression([In(), Out()] ref int profileIndex);

        [DispId(1073938525)]
        string MCAP_SilentWMVProfile {
            [DispId(1073938525)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938525)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// This is the third trim method with the identical source, destination, start and end
        /// signature, again differing only by slot and DispId.
        /// </summary>
        [DispId(1610809441)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In(), Out()] ref int startMS, [In(), Out()] ref int endMS);

        /// <summary>
        /// Both arguments are In by value, so literals can be passed here, unlike the ref members.
        /// The int result comes back directly without a VARIANT.
        /// </summary>
        [DispId(1610809443)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_ActivateOnline([In()] int SecondsToWait, [In()] int NistServerIndex);

        [DispId(1610809445)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_IsActivated();

        /// <summary>
        /// A 32-bit int property. The meaning of its values is not defined in this interface.
        /// </summary>
        [DispId(1073938534)]
        int MCAP_ColorFormat {
            [DispId(1073938534)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938534)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// onOrOff must be a bool variable, because the parameter is ref with In and Out and is
        /// marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(1610809452)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetPreview([In(), Out()] ref bool onOrOff);

        /// <summary>
        /// Each list property here has a matching setter method taking a short index:
        /// MCAP_SetVideoFormat, MCAP_SetVideoInputPort, MCAP_SetAudioInputPort and
        /// MCAP_SetAudioDevice.
        /// </summary>
        [DispId(1073938541)]
        VBA.Collection MCAP_VideoFormatList {
            [DispId(1073938541)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938541)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938542)]
        VBA.Collection MCAP_VideoPortsList {
            [DispId(1073938542)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938542)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938543)]
        VBA.Collection MCAP_AudioDeviceList {
            [DispId(1073938543)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938543)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938544)]
        VBA.Collection MCAP_AudioInputList {
            [DispId(1073938544)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938544)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The short argument is passed by value with In only, so the control cannot write it back.
        /// </summary>
        [DispId(1610809459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([In()] short NotUsedCamNdx);

        /// <summary>
        /// portIndex is a by-value short, so values must fit in -32768 through 32767.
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
        /// The two strings are by-value BSTRs, while the index is a short. A null C# string crosses
        /// as a null BSTR.
        /// </summary>
        [DispId(1610809483)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetVideoFormat([In()] short videoFormatListIndex, [In(), MarshalAs(UnmanagedType.BStr)] string WidthNotUSed, [In(), MarshalAs(UnmanagedType.BStr)] string HeightNotUsed);

        /// <summary>
        /// VARIANT_BOOL property. MCAP_ConnectCamera and MCAP_ConnectCameraDouble also take a
        /// captureAudio flag, but by reference.
        /// </summary>
        [DispId(1073938572)]
        bool MCAP_CaptureAudio {
            [DispId(1073938572)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938572)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Returns a stdole.StdPicture as a COM interface pointer wrapped in a runtime callable
        /// wrapper. The caller holds a COM reference until that wrapper is released or collected.
        /// </summary>
        [DispId(1610809486)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();

        /// <summary>
        /// MyTitle is passed by value and KeyLokCode by reference, so only the second can be
        /// changed by the control. The result is a BSTR converted to a managed string. MCAP_GetCode
        /// has the same signature.
        /// </summary>
        [DispId(1610809489)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MPL_GetCode([In(), MarshalAs(UnmanagedType.BStr)] string MyTitle, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);

        [DispId(1610809492)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MCAP_GetCode([In(), MarshalAs(UnmanagedType.BStr)] string MyTitle, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);

        [DispId(1610809495)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MPL_FullScreen();

        /// <summary>
        /// A 16-bit short, unlike the int color properties beside it.
        /// </summary>
        [DispId(1073938587)]
        short MCAP_GridSpacing {
            [DispId(1073938587)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938587)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// All four arguments are ref. Button and Shift are 16-bit shorts and x and y are 4-byte
        /// floats, so the caller must hold each in a variable of exactly that type.
        /// </summary>
        [DispId(1610809522)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseMove([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float x, [In(), Out()] ref float y);

        /// <summary>
        /// Same four-argument ref shape as MCAP_MouseMove.
        /// </summary>
        [DispId(1610809524)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseUp([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float x, [In(), Out()] ref float y);

        /// <summary>
        /// A BSTR property; its accepted values are not defined in this interface.
        /// </summary>
        [DispId(1073938613)]
        string MCAP_drawingTool {
            [DispId(1073938613)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938613)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938614)]
        bool MCAP_DisplayGrid {
            [DispId(1073938614)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938614)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938615)]
        bool MCAP_DisplayTarget {
            [DispId(1073938615)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938615)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Colors here, like MCAP_drawingColor, MCAP_TextColor and MCAP_TransparentColor, are plain
        /// 32-bit ints with no color type applied.
        /// </summary>
        [DispId(1073938616)]
        int MCAP_GridColor {
            [DispId(1073938616)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938616)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938617)]
        int MCAP_drawingColor {
            [DispId(1073938617)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938617)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A 16-bit short, as is MCAP_FontSize.
        /// </summary>
        [DispId(1073938618)]
        short MCAP_drawingWidth {
            [DispId(1073938618)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938618)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// VARIANT_BOOL property exposed with both a getter and a setter.
        /// </summary>
        [DispId(1073938619)]
        bool MCAP_IsPlaying {
            [DispId(1073938619)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938619)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938620)]
        int MCAP_VolumeLevel {
            [DispId(1073938620)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938620)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938621)]
        bool MCAP_DoDeinterlace {
            [DispId(1073938621)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938621)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938622)]
        string MCAP_AngleText {
            [DispId(1073938622)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938622)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938623)]
        int MCAP_TextColor {
            [DispId(1073938623)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938623)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938624)]
        string MCAP_Text {
            [DispId(1073938624)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938624)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938625)]
        short MCAP_FontSize {
            [DispId(1073938625)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938625)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// MCAP_Undo and MCAP_Redo take no arguments and return a VARIANT as object, which is null
        /// when the control returns an empty VARIANT.
        /// </summary>
        [DispId(1610809536)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Undo();

        [DispId(1610809537)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Redo();

        /// <summary>
        /// This and the two erase methods after it return object from a VARIANT and take no
        /// arguments.
        /// </summary>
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
        /// Exposed as a VARIANT_BOOL property with separate get and put slots.
        /// </summary>
        [DispId(1073938637)]
        bool MCAP_UseHWAcceleration {
            [DispId(1073938637)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938637)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// NewMode is passed by value and the result is a short returned directly, so a single call
        /// sends one value and receives another.
        /// </summary>
        [DispId(1610809552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short MPL_GetSetVCRMode([In()] short NewMode);

        /// <summary>
        /// Same slot shape as MCAP_ConnectCamera, except that framesPerSecond is a ref double. A
        /// fractional rate such as 29.97 survives here, where the short version can hold only 29 or
        /// 30.
        /// </summary>
        [DispId(1610809560)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble([In(), Out()] ref short camIndex, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In(), Out()] ref double framesPerSecond, [In(), Out()] ref bool captureAudio);

        [DispId(1073938649)]
        bool MCAP_EmbedDrawings {
            [DispId(1073938649)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938649)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A 32-bit int property beside MCAP_TransparentColor; the interface gives its values no
        /// type beyond int.
        /// </summary>
        [DispId(1073938650)]
        int MCAP_OverlayImage {
            [DispId(1073938650)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938650)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(1073938651)]
        int MCAP_TransparentColor {
            [DispId(1073938651)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938651)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// BitmapHandle travels as a 32-bit int by reference, so the handle value must fit in an
        /// int variable that the control may overwrite.
        /// </summary>
        [DispId(1610809568)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay([In(), Out()] ref int BitmapHandle);

        /// <summary>
        /// The final member, so its getter and setter occupy the last two vtable slots of the
        /// interface.
        /// </summary>
        [DispId(1073938657)]
        bool MCAP_FlipVideo {
            [DispId(1073938657)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938657)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
