/*
 * Declares a managed view of a COM interface so .NET code can drive a capture-and-playback control
 * through interop. Its properties hold capture state, device and codec lists, drawing settings and
 * overlay options. Its methods connect a camera, run a capture, trim files and edit drawings. No
 * member has a managed body: because the interface is ComImport and gives no InterfaceType, the
 * runtime treats it as dual and calls members through vtable slots in declaration order, while the
 * DispIds give each member's identity for late-bound callers. Most method parameters are ref with
 * In and Out, so values are copied to the COM side and back after each call.
 */
namespace MotionCaptureOcx {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid ties the interface to an existing COM interface: casting a COM
    /// object to it queries for this identifier, and the cast throws InvalidCastException if the
    /// object does not answer. FHidden only hides the interface in type-library browsers and does
    /// not change how calls work. Because calls use vtable order, reordering, inserting or removing
    /// members, or swapping a getter with its setter, shifts every later slot.
    /// </summary>
    [ComImport()]
    [Guid("A1D500D7-EA25-4625-8D09-807DAD7D7E14")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface MotionCapture___v14 {
        
        /// <summary>
        /// Both accessors repeat the property's DispId, so a read and a write reach the same
        /// dispatch member. The value crosses as an interface pointer to a VBA.Collection, so items
        /// are read through that COM object rather than a managed list. A null reference is passed
        /// as a null pointer.
        /// </summary>
        [DispId(1073938432)]
        VBA.Collection MCAP_CameraList {
            [DispId(1073938432)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938432)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Marshaled like MCAP_CameraList. Elements are reached through the COM collection's own
        /// methods.
        /// </summary>
        [DispId(1073938433)]
        VBA.Collection MCAP_CodecList {
            [DispId(1073938433)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938433)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Plain 32-bit int in both directions, read and written under one DispId.
        /// </summary>
        [DispId(1073938434)]
        int MCAP_DroppedFrames {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938434)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938434)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A 32-bit int tops out at 2,147,483,647, which is about 24.8 days if the count is in
        /// milliseconds.
        /// </summary>
        [DispId(1073938435)]
        int MCAP_CapturedMSecs {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938435)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938435)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Typed as int, not bool, so callers must compare it with a number. MCAP_QueryCapturing is
        /// a separate bool-returning method with its own DispId.
        /// </summary>
        [DispId(1073938436)]
        int MCAP_IsCapturing {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938436)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938436)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Sent and returned as a BSTR. A null managed string becomes a null BSTR.
        /// </summary>
        [DispId(1073938437)]
        string MCAP_videoFileName {
            [DispId(1073938437)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938437)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1073938438)]
        int MCAP_VideoWidth {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938438)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938438)]
            [param: In()]
            set;
        }
        
        [DispId(1073938439)]
        int MCAP_VideoHeight {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938439)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938439)]
            [param: In()]
            set;
        }
        
        [DispId(1073938440)]
        int MCAP_NumFrames {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938440)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This and the next two properties are doubles, unlike the int counters above, so
        /// fractional millisecond values survive the call.
        /// </summary>
        [DispId(1073938441)]
        double MCAP_FrameLenMS {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938441)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938441)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Has its own DispId, separate from the MCAP_GetPos method, so the two are distinct
        /// entries on the COM side.
        /// </summary>
        [DispId(1073938442)]
        double MCAP_CurrentPos {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938442)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938442)]
            [param: In()]
            set;
        }
        
        [DispId(1073938443)]
        double MCAP_TotalLenMS {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938443)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938443)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// 32-bit int, read and written under one DispId.
        /// </summary>
        [DispId(1073938444)]
        int MCAP_CurrentFrame {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938444)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938444)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Exposed with both a getter and a setter, each marshaled as a BSTR.
        /// </summary>
        [DispId(1073938445)]
        string MCAP_Version {
            [DispId(1073938445)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938445)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// BSTR property like MCAP_videoFileName, with the same null-string handling.
        /// </summary>
        [DispId(1073938446)]
        string MCAP_LicenseKey {
            [DispId(1073938446)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938446)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Plain int in both directions.
        /// </summary>
        [DispId(1073938447)]
        int MCAP_TrimProgress {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938447)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938447)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A bool in a COM interface marshals as VARIANT_BOOL by default, so true crosses as -1 and
        /// false as 0.
        /// </summary>
        [DispId(1073938448)]
        bool MCAP_CancelTrim {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938448)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938448)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// All four arguments are ref with In and Out, so each is copied in and copied back on
        /// return. Callers must pass variables, not literals or properties. startMS and endMS are
        /// 32-bit ints, so a span cannot exceed 2,147,483,647. The result is a VARIANT unboxed into
        /// object, which is null when the COM side returns an empty VARIANT.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileAVS(
                    [In()]
                    [Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string SrcFileName, 
                    [In()]
                    [Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string DestFileName, 
                    [In()]
                    [Out()]
                    ref int startMS, 
                    [In()]
                    [Out()]
                    ref int endMS);
        
        /// <summary>
        /// Same signature and marshaling as MCAP_TrimFileAVS, but reached through a different
        /// DispId and vtable slot.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFile(
                    [In()]
                    [Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string SrcFileName, 
                    [In()]
                    [Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string DestFileName, 
                    [In()]
                    [Out()]
                    ref int startMS, 
                    [In()]
                    [Out()]
                    ref int endMS);
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT as object.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();
        
        /// <summary>
        /// Returns its bool directly as VARIANT_BOOL instead of wrapping it in a VARIANT.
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
        /// This and MCAP_QueryCapturing return bool directly. The MCAP_IsCapturing property, by
        /// contrast, is an int.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryConnected();
        
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_QueryCapturing();
        
        /// <summary>
        /// camIndex and framesPerSecond are 16-bit shorts, so only values from -32768 to 32767 fit.
        /// A rate such as 29.97 cannot be expressed here: casting it to short gives 29.
        /// MCAP_ConnectCameraDouble takes the same arguments with a double rate. All four arguments
        /// are copied back after the call.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCamera(
                    [In()]
                    [Out()]
                    ref short camIndex, 
                    [In()]
                    [Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string videoFileName, 
                    [In()]
                    [Out()]
                    ref short framesPerSecond, 
                    [In()]
                    [Out()]
                    ref bool captureAudio);
        
        /// <summary>
        /// No arguments; the VARIANT result arrives as object.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();
        
        /// <summary>
        /// Returns a plain int rather than a VARIANT. timeLimitSecs is a short, so the largest
        /// limit that fits is 32767 seconds, about 9.1 hours.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_StartCapture(
                    [In()]
                    [Out()]
                    ref short timeLimitSecs);
        
        /// <summary>
        /// The file name is a ref BSTR, so the COM side may replace the caller's string when the
        /// call returns.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_NewCaptureFile(
                    [In()]
                    [Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string newFileName);
        
        /// <summary>
        /// This call, MCAP_ResumeCapture and MCAP_EndCapture take no arguments and each return a
        /// VARIANT.
        /// </summary>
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
        /// volume is a ref int copied back after the call. It is reached separately from the
        /// MCAP_VolumeLevel property, which has its own DispId.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_SetVolume(
                    [In()]
                    [Out()]
                    ref int volume);
        
        /// <summary>
        /// Returns a double directly, while MCAP_CurrentPos exposes a double through a separate
        /// property DispId.
        /// </summary>
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MCAP_GetPos();
        
        /// <summary>
        /// Returns nothing; codecIndex is still ref, so the caller's variable may be rewritten.
        /// </summary>
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCompression(
                    [In()]
                    [Out()]
                    ref int codecIndex);
        
        /// <summary>
        /// Same shape as MCAP_SetCompression under its own DispId.
        /// </summary>
        [DispId(1610809410)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCameraCompression(
                    [In()]
                    [Out()]
                    ref int codecIndex);
        
        /// <summary>
        /// The single bool crosses as VARIANT_BOOL and is copied back after the call.
        /// </summary>
        [DispId(1610809411)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_ShowCompressionDialog(
                    [In()]
                    [Out()]
                    ref bool CameraDialog);
        
        /// <summary>
        /// Another VBA.Collection property, marshaled as an interface pointer like the other lists.
        /// </summary>
        [DispId(1073938500)]
        VBA.Collection MCAP_ProfileList {
            [DispId(1073938500)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938500)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// profileIndex is a ref int, copied in and back like the codec index of
        /// MCAP_SetCompression.
        /// </summary>
        [DispId(1610809436)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetWMVCompression(
                    [In()]
                    [Out()]
                    ref int profileIndex);
        
        /// <summary>
        /// BSTR property, read and written under one DispId.
        /// </summary>
        [DispId(1073938525)]
        string MCAP_SilentWMVProfile {
            [DispId(1073938525)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938525)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Third trim entry point with the same four ref arguments as MCAP_TrimFileAVS.
        /// </summary>
        [DispId(1610809441)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV(
                    [In()]
                    [Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string SrcFileName, 
                    [In()]
                    [Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string DestFileName, 
                    [In()]
                    [Out()]
                    ref int startMS, 
                    [In()]
                    [Out()]
                    ref int endMS);
        
        /// <summary>
        /// Unlike most methods here, both arguments are passed by value with In only. Nothing is
        /// copied back, so literals are fine. The int result comes back directly.
        /// </summary>
        [DispId(1610809443)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_ActivateOnline(
                    [In()]
                    int SecondsToWait, 
                    [In()]
                    int NistServerIndex);
        
        /// <summary>
        /// Returns a bool directly, marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(1610809445)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MCAP_IsActivated();
        
        /// <summary>
        /// Plain int property; the meaning of its values is not declared here.
        /// </summary>
        [DispId(1073938534)]
        int MCAP_ColorFormat {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938534)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938534)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The bool argument is ref, so the caller's variable reflects any change the COM side
        /// makes.
        /// </summary>
        [DispId(1610809452)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetPreview(
                    [In()]
                    [Out()]
                    ref bool onOrOff);
        
        /// <summary>
        /// This and the next three lists are VBA.Collection properties, each with its own DispId
        /// and interface-pointer marshaling.
        /// </summary>
        [DispId(1073938541)]
        VBA.Collection MCAP_VideoFormatList {
            [DispId(1073938541)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938541)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1073938542)]
        VBA.Collection MCAP_VideoPortsList {
            [DispId(1073938542)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938542)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1073938543)]
        VBA.Collection MCAP_AudioDeviceList {
            [DispId(1073938543)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938543)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1073938544)]
        VBA.Collection MCAP_AudioInputList {
            [DispId(1073938544)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938544)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The short is passed by value and not copied back. The result is a VARIANT as object.
        /// </summary>
        [DispId(1610809459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DiscoverSettings(
                    [In()]
                    short NotUsedCamNdx);
        
        /// <summary>
        /// Like the two setters after it, this takes a short index by value and returns nothing.
        /// </summary>
        [DispId(1610809480)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetVideoInputPort(
                    [In()]
                    short portIndex);
        
        [DispId(1610809481)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetAudioInputPort(
                    [In()]
                    short portIndex);
        
        [DispId(1610809482)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetAudioDevice(
                    [In()]
                    short deviceIndex);
        
        /// <summary>
        /// The index is a short and the two strings are BSTRs, all passed by value, so none of them
        /// is written back.
        /// </summary>
        [DispId(1610809483)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetVideoFormat(
                    [In()]
                    short videoFormatListIndex, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string WidthNotUSed, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string HeightNotUsed);
        
        /// <summary>
        /// A bool property separate from the captureAudio argument of MCAP_ConnectCamera.
        /// </summary>
        [DispId(1073938572)]
        bool MCAP_CaptureAudio {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938572)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938572)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Returns an interface pointer wrapped as a stdole.StdPicture. The runtime callable
        /// wrapper holds the COM reference until it is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [DispId(1610809486)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();
        
        /// <summary>
        /// The first string is passed in only. The second is a ref BSTR that the COM side may
        /// replace. The result comes back as a BSTR string.
        /// </summary>
        [DispId(1610809489)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MPL_GetCode(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string MyTitle, 
                    [In()]
                    [Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string KeyLokCode);
        
        /// <summary>
        /// Same signature as MPL_GetCode, reached through its own DispId and slot.
        /// </summary>
        [DispId(1610809492)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MCAP_GetCode(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string MyTitle, 
                    [In()]
                    [Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string KeyLokCode);
        
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [DispId(1610809495)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MPL_FullScreen();
        
        /// <summary>
        /// A short property, limited to -32768 through 32767.
        /// </summary>
        [DispId(1073938587)]
        short MCAP_GridSpacing {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938587)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938587)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// All four arguments are ref, so a forwarding handler must copy its values into local
        /// variables first. Button and Shift are 16-bit shorts, and x and y are 32-bit floats.
        /// </summary>
        [DispId(1610809522)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseMove(
                    [In()]
                    [Out()]
                    ref short Button, 
                    [In()]
                    [Out()]
                    ref short Shift, 
                    [In()]
                    [Out()]
                    ref float x, 
                    [In()]
                    [Out()]
                    ref float y);
        
        /// <summary>
        /// Same four ref arguments as MCAP_MouseMove, in the same order.
        /// </summary>
        [DispId(1610809524)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseUp(
                    [In()]
                    [Out()]
                    ref short Button, 
                    [In()]
                    [Out()]
                    ref short Shift, 
                    [In()]
                    [Out()]
                    ref float x, 
                    [In()]
                    [Out()]
                    ref float y);
        
        /// <summary>
        /// BSTR property read and written under one DispId.
        /// </summary>
        [DispId(1073938613)]
        string MCAP_drawingTool {
            [DispId(1073938613)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938613)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This bool, MCAP_DisplayTarget and the other bool properties below cross as VARIANT_BOOL.
        /// </summary>
        [DispId(1073938614)]
        bool MCAP_DisplayGrid {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938614)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938614)]
            [param: In()]
            set;
        }
        
        [DispId(1073938615)]
        bool MCAP_DisplayTarget {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938615)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938615)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Colour properties here, including MCAP_drawingColor and MCAP_TextColor, are plain 32-bit
        /// ints; their bit layout is not declared in this interface.
        /// </summary>
        [DispId(1073938616)]
        int MCAP_GridColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938616)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938616)]
            [param: In()]
            set;
        }
        
        [DispId(1073938617)]
        int MCAP_drawingColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938617)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938617)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A short, like MCAP_GridSpacing and MCAP_FontSize.
        /// </summary>
        [DispId(1073938618)]
        short MCAP_drawingWidth {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938618)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938618)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A bool, whereas the capture-state property MCAP_IsCapturing is an int.
        /// </summary>
        [DispId(1073938619)]
        bool MCAP_IsPlaying {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938619)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938619)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// int property, read and written through its own DispId, separate from MCAP_SetVolume.
        /// </summary>
        [DispId(1073938620)]
        int MCAP_VolumeLevel {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938620)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938620)]
            [param: In()]
            set;
        }
        
        [DispId(1073938621)]
        bool MCAP_DoDeinterlace {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938621)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938621)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This and MCAP_Text are BSTR properties with the same null-string handling as the other
        /// strings.
        /// </summary>
        [DispId(1073938622)]
        string MCAP_AngleText {
            [DispId(1073938622)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938622)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1073938623)]
        int MCAP_TextColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938623)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938623)]
            [param: In()]
            set;
        }
        
        [DispId(1073938624)]
        string MCAP_Text {
            [DispId(1073938624)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938624)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1073938625)]
        short MCAP_FontSize {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938625)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938625)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// MCAP_Undo, MCAP_Redo and the redraw and erase calls after it take no arguments and each
        /// return a VARIANT.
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
        /// A bool toggle crossing as VARIANT_BOOL.
        /// </summary>
        [DispId(1073938637)]
        bool MCAP_UseHWAcceleration {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938637)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938637)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Takes a short by value and returns a short, so one call both sends a value and reads one
        /// back without ref parameters.
        /// </summary>
        [DispId(1610809552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short MPL_GetSetVCRMode(
                    [In()]
                    short NewMode);
        
        /// <summary>
        /// Same argument order as MCAP_ConnectCamera, except framesPerSecond is a double, so a rate
        /// like 29.97 is passed intact. All four arguments are copied back after the call.
        /// </summary>
        [DispId(1610809560)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble(
                    [In()]
                    [Out()]
                    ref short camIndex, 
                    [In()]
                    [Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string videoFileName, 
                    [In()]
                    [Out()]
                    ref double framesPerSecond, 
                    [In()]
                    [Out()]
                    ref bool captureAudio);
        
        [DispId(1073938649)]
        bool MCAP_EmbedDrawings {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938649)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938649)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// int property, as is MCAP_TransparentColor below.
        /// </summary>
        [DispId(1073938650)]
        int MCAP_OverlayImage {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938650)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938650)]
            [param: In()]
            set;
        }
        
        [DispId(1073938651)]
        int MCAP_TransparentColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938651)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938651)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The handle travels as a 32-bit ref int and is copied back after the call, so the
        /// caller's variable may change.
        /// </summary>
        [DispId(1610809568)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay(
                    [In()]
                    [Out()]
                    ref int BitmapHandle);
        
        /// <summary>
        /// Last member of the interface; any new member must be added after it so existing vtable
        /// slots keep their positions.
        /// </summary>
        [DispId(1073938657)]
        bool MCAP_FlipVideo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938657)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938657)]
            [param: In()]
            set;
        }
    }
}
