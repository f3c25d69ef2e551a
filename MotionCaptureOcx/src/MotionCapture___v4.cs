/*
 * Declares the managed view of a COM interface on a motion-capture control, so that .NET code can
 * drive the control through a runtime callable wrapper. No member has a managed body: the runtime
 * finds the interface on the COM object by its GUID and forwards each property accessor and method
 * call across the COM boundary. By their names, the members cover device, codec and profile lists
 * held in VBA collections, capture control and statistics, file trimming, playback position,
 * activation, and drawing on the video. Strings cross as BSTRs and loosely typed results come back
 * as VARIANTs. Many methods take their arguments by reference, so the component can write values
 * back into the caller's variables.
 */
namespace MotionCaptureOcx
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using stdole;
    using VBA;
    
    
    /// <summary>
    /// ComImport means the interface has no managed implementation. When a COM object is cast to
    /// this type, the runtime queries it for the GUID below, and the cast throws
    /// InvalidCastException if the object does not return that interface. FHidden only carries the
    /// type-library flag that hides the interface from object browsers and does not change how
    /// calls are made. There is no InterfaceType attribute, so the interface is treated as dual,
    /// and its members take vtable slots after those of IDispatch in declaration order. Inserting,
    /// removing or reordering any member here would send early-bound calls to the wrong slot.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("269B164F-F873-4AB9-BC37-B05F523573B9")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public interface MotionCapture___v4
    {
        
        /// <summary>
        /// Each dispatch ID must equal the one in the component's type library. Late-bound callers
        /// invoke by this number, while early-bound callers use the slot position, so both have to
        /// agree. The collection is marshaled as an interface pointer, which means the getter
        /// returns a wrapper around the COM collection object the component hands back.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938432)))]
        VBA.Collection MCAP_CameraList
        {
            // InternalCall on each accessor tells the runtime to supply the call itself, which it
            // does by forwarding through the COM wrapper instead of looking for IL.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938432)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            // The setter passes the collection pointer in only, as a property put, so nothing
            // comes back through the argument.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938432)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// This has the same shape as MCAP_CameraList: a readable and writable collection property
        /// under its own dispatch ID, marshaled as an interface.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938433)))]
        VBA.Collection MCAP_CodecList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938433)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938433)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Int32 here is a 32-bit signed integer on both sides, so values pass through without
        /// conversion.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938434)))]
        Int32 MCAP_DroppedFrames
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938434)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938434)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// This counter has a setter as well as a getter, like MCAP_DroppedFrames, so the interface
        /// itself puts no limit on writing it.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938435)))]
        Int32 MCAP_CapturedMSecs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938435)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938435)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// This capture state flag is typed Int32, unlike the bool returned by MCAP_QueryCapturing,
        /// so callers read it as a number rather than as VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938436)))]
        Int32 MCAP_IsCapturing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938436)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938436)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Marshaled as a BSTR in both directions. A null managed string becomes a null BSTR, and a
        /// returned BSTR is copied into a new managed string.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938437)))]
        string MCAP_videoFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938437)))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938437)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Width and height are separate 32-bit properties with separate dispatch IDs, so reading
        /// both takes two calls across the COM boundary.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938438)))]
        Int32 MCAP_VideoWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938438)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938438)))]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(((Int32)(1073938439)))]
        Int32 MCAP_VideoHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938439)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938439)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// The frame count is a 32-bit integer, while the frame length and the positions that
        /// follow are doubles. Fractional milliseconds can therefore pass through them without
        /// truncation.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938440)))]
        Int32 MCAP_NumFrames
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938440)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938440)))]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(((Int32)(1073938441)))]
        double MCAP_FrameLenMS
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938441)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938441)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// This playback position is a double property; MCAP_GetPos also returns a double, but
        /// through a method call with its own dispatch ID.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938442)))]
        double MCAP_CurrentPos
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938442)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938442)))]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(((Int32)(1073938443)))]
        double MCAP_TotalLenMS
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938443)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938443)))]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(((Int32)(1073938444)))]
        Int32 MCAP_CurrentFrame
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938444)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938444)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read and written as a BSTR. The setter has the same shape as the other string
        /// properties.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938445)))]
        string MCAP_Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938445)))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938445)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The key travels as a plain BSTR string in both directions.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938446)))]
        string MCAP_LicenseKey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938446)))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938446)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The progress value is a 32-bit integer. Its range is set by the component and not by
        /// this declaration.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938447)))]
        Int32 MCAP_TrimProgress
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938447)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938447)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// By default, bool on a COM interface marshals as VARIANT_BOOL. The marshaler converts
        /// COM's -1 for true and 0 for false to and from managed true and false.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938448)))]
        bool MCAP_CancelTrim
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938448)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938448)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Every argument is In/Out by reference. The callee gets pointers to the caller's BSTR and
        /// integers, and whatever it leaves there is copied back into the caller's variables. The
        /// return is marshaled as a VARIANT, so an empty VARIANT comes back as null and other kinds
        /// arrive boxed.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809348)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_TrimFileAVS(
                        [InAttribute(), OutAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        ref string SrcFileName, 
                        [InAttribute(), OutAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        ref string DestFileName, 
                        [InAttribute(), OutAttribute()]
                        ref int startMS, 
                        [InAttribute(), OutAttribute()]
                        ref int endMS);
        
        /// <summary>
        /// This has the same signature as MCAP_TrimFileAVS: two file name strings and two
        /// millisecond bounds, all by reference, with a VARIANT result. Only the dispatch ID and
        /// slot distinguish the two calls.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809349)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_TrimFile(
                        [InAttribute(), OutAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        ref string SrcFileName, 
                        [InAttribute(), OutAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        ref string DestFileName, 
                        [InAttribute(), OutAttribute()]
                        ref int startMS, 
                        [InAttribute(), OutAttribute()]
                        ref int endMS);
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT, so the caller has to check the runtime type of
        /// the object it gets back.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809350)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_RefreshCaptureStats();
        
        /// <summary>
        /// Unlike most of the parameterless calls, this one returns a bool that is marshaled from
        /// VARIANT_BOOL, not a VARIANT.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809351)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_ShowCamSource();
        
        [DispIdAttribute(((Int32)(1610809352)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_ShowCamFormat();
        
        /// <summary>
        /// MCAP_Close has the same parameterless, VARIANT-returning shape as MCAP_DisconnectCamera
        /// and MCAP_EndCapture.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809353)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_Close();
        
        /// <summary>
        /// MCAP_QueryConnected and MCAP_QueryCapturing both return bool through the default
        /// VARIANT_BOOL conversion.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809354)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryConnected();
        
        [DispIdAttribute(((Int32)(1610809355)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryCapturing();
        
        /// <summary>
        /// The frame rate here is a 16-bit short, so only whole numbers fit. For example, a managed
        /// 29.97 cast to short in C# becomes 29, and MCAP_ConnectCameraDouble is the overload-like
        /// member that carries the fraction. All four arguments are by reference, so C# requires
        /// variables, not literals.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809356)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_ConnectCamera(
                        [InAttribute(), OutAttribute()]
                        ref short camIndex, 
                        [InAttribute(), OutAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        ref string videoFileName, 
                        [InAttribute(), OutAttribute()]
                        ref short framesPerSecond, 
                        [InAttribute(), OutAttribute()]
                        ref bool captureAudio);
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809357)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_DisconnectCamera();
        
        /// <summary>
        /// The time limit is a 16-bit short, so the largest value it can hold is 32767 seconds,
        /// about 9.1 hours. The result is a plain 32-bit int rather than a VARIANT, unlike the
        /// neighboring capture calls.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809358)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_StartCapture(
                        [InAttribute(), OutAttribute()]
                        ref short timeLimitSecs);
        
        /// <summary>
        /// The new file name is passed by reference as a BSTR, so the component can replace it and
        /// the caller's variable will hold whatever string comes back.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809359)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_NewCaptureFile(
                        [InAttribute(), OutAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        ref string newFileName);
        
        /// <summary>
        /// MCAP_PauseCapture, MCAP_ResumeCapture and MCAP_EndCapture all take no arguments and
        /// return a VARIANT.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809360)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_PauseCapture();
        
        [DispIdAttribute(((Int32)(1610809361)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_ResumeCapture();
        
        [DispIdAttribute(((Int32)(1610809362)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_EndCapture();
        
        /// <summary>
        /// The volume goes in by reference as a 32-bit int. MCAP_VolumeLevel further down is a
        /// separate Int32 property with its own dispatch ID.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809363)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_SetVolume(
                        [InAttribute(), OutAttribute()]
                        ref int volume);
        
        /// <summary>
        /// Returns the position directly as a double instead of through a VARIANT.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809364)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MCAP_GetPos();
        
        /// <summary>
        /// Returns nothing, yet takes its index by reference, so the caller's variable can still be
        /// changed by the call.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809385)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCompression(
                        [InAttribute(), OutAttribute()]
                        ref int codecIndex);
        
        /// <summary>
        /// This has the same signature as MCAP_SetCompression, with a by-reference index and no
        /// result, but its own dispatch ID.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809410)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCameraCompression(
                        [InAttribute(), OutAttribute()]
                        ref int codecIndex);
        
        /// <summary>
        /// The flag is passed by reference, so the argument must be a bool variable. It marshals as
        /// a pointer to VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809411)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_ShowCompressionDialog(
                        [InAttribute(), OutAttribute()]
                        ref bool CameraDialog);
        
        /// <summary>
        /// This profile collection is declared among the methods rather than with the other list
        /// properties. Because slot order follows declaration order, it has to stay exactly here.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938500)))]
        VBA.Collection MCAP_ProfileList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938500)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938500)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The profile index is by reference and there is no return value, which matches
        /// MCAP_SetCompression.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809436)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetWMVCompression(
                        [InAttribute(), OutAttribute()]
                        ref int profileIndex);
        
        /// <summary>
        /// A BSTR property placed between the WMV-related methods, readable and writable.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938525)))]
        string MCAP_SilentWMVProfile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938525)))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938525)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This has the same four by-reference arguments and VARIANT result as the other two trim
        /// calls.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809441)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_TrimFileSilentWMV(
                        [InAttribute(), OutAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        ref string SrcFileName, 
                        [InAttribute(), OutAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        ref string DestFileName, 
                        [InAttribute(), OutAttribute()]
                        ref int startMS, 
                        [InAttribute(), OutAttribute()]
                        ref int endMS);
        
        /// <summary>
        /// Both arguments are passed by value, in only, so literals are allowed, unlike in the
        /// by-reference members. The int result comes back directly.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809443)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_ActivateOnline(
                        [InAttribute()]
                        int SecondsToWait, 
                        [InAttribute()]
                        int NistServerIndex);
        
        /// <summary>
        /// Returns bool through the default VARIANT_BOOL conversion.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809445)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_IsActivated();
        
        /// <summary>
        /// The color format is an opaque 32-bit integer. This declaration gives no mapping of its
        /// values.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938534)))]
        Int32 MCAP_ColorFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938534)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938534)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// The on/off flag is by reference, so C# callers must pass a bool variable, and the
        /// component may write to it.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809452)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetPreview(
                        [InAttribute(), OutAttribute()]
                        ref bool onOrOff);
        
        /// <summary>
        /// MCAP_VideoFormatList and the three collection properties after it all follow the
        /// MCAP_CameraList pattern, marshaling the collection as an interface pointer in both
        /// directions.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938541)))]
        VBA.Collection MCAP_VideoFormatList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938541)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938541)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// This collection of video ports is readable and writable like the other list properties.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938542)))]
        VBA.Collection MCAP_VideoPortsList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938542)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938542)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// This collection of audio devices uses the same interface marshaling as the other lists.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938543)))]
        VBA.Collection MCAP_AudioDeviceList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938543)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938543)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// This collection of audio inputs is the last of the four list properties added in this
        /// group.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938544)))]
        VBA.Collection MCAP_AudioInputList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938544)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938544)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The 16-bit index is passed by value, so a literal works here. The result is a VARIANT.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809459)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_DiscoverSettings(
                        [InAttribute()]
                        short NotUsedCamNdx);
        
        /// <summary>
        /// MCAP_SetVideoInputPort, MCAP_SetAudioInputPort and MCAP_SetAudioDevice each take a
        /// single 16-bit index by value and return nothing.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809480)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetVideoInputPort(
                        [InAttribute()]
                        short portIndex);
        
        [DispIdAttribute(((Int32)(1610809481)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetAudioInputPort(
                        [InAttribute()]
                        short portIndex);
        
        [DispIdAttribute(((Int32)(1610809482)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetAudioDevice(
                        [InAttribute()]
                        short deviceIndex);
        
        /// <summary>
        /// Unlike most members, the two strings are passed by value as BSTRs, so changes made by
        /// the component are not copied back. The first argument is a 16-bit index.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809483)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetVideoFormat(
                        [InAttribute()]
                        short videoFormatListIndex, 
                        [InAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        string WidthNotUSed, 
                        [InAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        string HeightNotUsed);
        
        /// <summary>
        /// A bool property that marshals as VARIANT_BOOL. The connect methods also take a
        /// captureAudio flag, by reference.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938572)))]
        bool MCAP_CaptureAudio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938572)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938572)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Returns an OLE picture object from the stdole library, marshaled as an interface. The
        /// managed result is a wrapper around the COM object and not a .NET image type.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809486)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        StdPicture MCAP_GetFrameAsIPic();
        
        /// <summary>
        /// MPL_GetCode and MCAP_GetCode have the same signature: a title passed by value and a code
        /// passed by reference, with the result returned as a BSTR string.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809489)))]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string MPL_GetCode(
                        [InAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        string MyTitle, 
                        [InAttribute(), OutAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        ref string KeyLokCode);
        
        /// <summary>
        /// The second string is In/Out, so any replacement the component stores there is copied
        /// back into the caller's variable after the call.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809492)))]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string MCAP_GetCode(
                        [InAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        string MyTitle, 
                        [InAttribute(), OutAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        ref string KeyLokCode);
        
        /// <summary>
        /// Takes no arguments and returns nothing. The MPL prefix is used as it stands, like
        /// MPL_GetCode and MPL_GetSetVCRMode.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809495)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MPL_FullScreen();
        
        /// <summary>
        /// Int16 is a 16-bit signed value, so values above 32767 cannot be represented.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938587)))]
        Int16 MCAP_GridSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938587)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938587)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// MCAP_MouseMove and MCAP_MouseUp take button and shift state as 16-bit shorts and
        /// coordinates as 32-bit floats, all by reference. The caller's variables can therefore be
        /// rewritten by the component.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809522)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseMove(
                        [InAttribute(), OutAttribute()]
                        ref short Button, 
                        [InAttribute(), OutAttribute()]
                        ref short Shift, 
                        [InAttribute(), OutAttribute()]
                        ref float x, 
                        [InAttribute(), OutAttribute()]
                        ref float y);
        
        /// <summary>
        /// This has the same four-argument, by-reference shape as MCAP_MouseMove, with its own
        /// dispatch ID.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809524)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseUp(
                        [InAttribute(), OutAttribute()]
                        ref short Button, 
                        [InAttribute(), OutAttribute()]
                        ref short Shift, 
                        [InAttribute(), OutAttribute()]
                        ref float x, 
                        [InAttribute(), OutAttribute()]
                        ref float y);
        
        /// <summary>
        /// The drawing tool is selected by a string, passed as a BSTR in both directions.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938613)))]
        string MCAP_drawingTool
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938613)))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938613)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// MCAP_DisplayGrid and MCAP_DisplayTarget are bool toggles that marshal as VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938614)))]
        bool MCAP_DisplayGrid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938614)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938614)))]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(((Int32)(1073938615)))]
        bool MCAP_DisplayTarget
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938615)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938615)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Colors, here and in MCAP_drawingColor and MCAP_TextColor, are carried as plain 32-bit
        /// integers. The interface does not fix how channels are packed into them.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938616)))]
        Int32 MCAP_GridColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938616)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938616)))]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(((Int32)(1073938617)))]
        Int32 MCAP_drawingColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938617)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938617)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// The line width is a 16-bit Int16, matching MCAP_GridSpacing and MCAP_FontSize.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938618)))]
        Int16 MCAP_drawingWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938618)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938618)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// The playing state is a writable bool property, not a query method, unlike
        /// MCAP_QueryCapturing.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938619)))]
        bool MCAP_IsPlaying
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938619)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938619)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// The volume is a 32-bit property, separate from the by-reference MCAP_SetVolume call.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938620)))]
        Int32 MCAP_VolumeLevel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938620)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938620)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// The deinterlace switch is a bool that marshals as VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938621)))]
        bool MCAP_DoDeinterlace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938621)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938621)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// MCAP_AngleText and MCAP_Text are both BSTR properties that can be read and written.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938622)))]
        string MCAP_AngleText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938622)))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938622)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(((Int32)(1073938623)))]
        Int32 MCAP_TextColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938623)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938623)))]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(((Int32)(1073938624)))]
        string MCAP_Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938624)))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938624)))]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The font size is a 16-bit Int16.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938625)))]
        Int16 MCAP_FontSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938625)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938625)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// MCAP_Undo, MCAP_Redo, MCAP_ReDraw, MCAP_EraseFreeHand and MCAP_EraseAll take no
        /// arguments and each return a VARIANT.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809536)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_Undo();
        
        [DispIdAttribute(((Int32)(1610809537)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_Redo();
        
        [DispIdAttribute(((Int32)(1610809546)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_ReDraw();
        
        [DispIdAttribute(((Int32)(1610809547)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_EraseFreeHand();
        
        [DispIdAttribute(((Int32)(1610809548)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_EraseAll();
        
        /// <summary>
        /// The hardware acceleration flag is a bool property that marshals as VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938637)))]
        bool MCAP_UseHWAcceleration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938637)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938637)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Takes a 16-bit mode by value and returns a 16-bit short directly.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809552)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short MPL_GetSetVCRMode(
                        [InAttribute()]
                        short NewMode);
        
        /// <summary>
        /// This matches MCAP_ConnectCamera, except that the frame rate is a double. A value such as
        /// 29.97 therefore reaches the component intact instead of being cut to a whole number.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809560)))]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_ConnectCameraDouble(
                        [InAttribute(), OutAttribute()]
                        ref short camIndex, 
                        [InAttribute(), OutAttribute()]
                        [MarshalAsAttribute(UnmanagedType.BStr)]
                        ref string videoFileName, 
                        [InAttribute(), OutAttribute()]
                        ref double framesPerSecond, 
                        [InAttribute(), OutAttribute()]
                        ref bool captureAudio);
        
        /// <summary>
        /// A bool property, marshaled as VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938649)))]
        bool MCAP_EmbedDrawings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938649)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938649)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// MCAP_OverlayImage and MCAP_TransparentColor are opaque 32-bit integer properties.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938650)))]
        Int32 MCAP_OverlayImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938650)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938650)))]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(((Int32)(1073938651)))]
        Int32 MCAP_TransparentColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938651)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938651)))]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// The value is passed by reference as a 32-bit int, so the component receives a pointer to
        /// the caller's integer.
        /// </summary>
        [DispIdAttribute(((Int32)(1610809568)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay(
                        [InAttribute(), OutAttribute()]
                        ref int BitmapHandle);
        
        /// <summary>
        /// This is the last member, so it occupies the final vtable slot. New members can only be
        /// added after it without shifting existing slots.
        /// </summary>
        [DispIdAttribute(((Int32)(1073938657)))]
        bool MCAP_FlipVideo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938657)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispIdAttribute(((Int32)(1073938657)))]
            [param: InAttribute()]
            set;
        }
    }
}
