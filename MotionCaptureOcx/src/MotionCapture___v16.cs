/*
 * Declares the COM interface through which managed code drives the capture control. Property pairs
 * read and write control state, and methods connect a camera, run capture, trim files and edit
 * drawing overlays. Every member is InternalCall and tagged with a DispId, so it has no managed
 * body and the runtime forwards each call to the COM object under that dispatch identifier. Many
 * methods take ref parameters marked In and Out, so callers must pass assignable variables whose
 * values may come back changed. Results typed object arrive as VARIANTs and must be cast by the
 * caller.
 */
using MotionCaptureOcx;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VBA;
namespace MotionCaptureOcx
{
    /// <summary>
    /// The Guid matches the one on MotionCapture, so both types map to one COM interface identity.
    /// FHidden only sets a type-library flag and does not change how calls dispatch; MotionCapture
    /// adds the CoClass link that lets code write new MotionCapture().
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("BF293B51-4F1E-467F-B990-642D521C01B8")]
    public interface MotionCapture___v16
    {
        #region properties and methods
        /// <summary>
        /// Each accessor repeats the property's DispId, and that identifier must match the type
        /// library entry or the call reaches a different member. The VBA Collection is marshalled
        /// as an interface pointer, so the getter hands back a COM object reference and indexing
        /// follows Collection rules, which start at 1.
        /// </summary>
        [DispId(1073938432)]
        Collection MCAP_CameraList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938432)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938432)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Marshalled the same way as MCAP_CameraList, so the caller receives a Collection object
        /// reference rather than a managed array.
        /// </summary>
        [DispId(1073938433)]
        Collection MCAP_CodecList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938433)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938433)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// An int property needs no MarshalAs and crosses as a 32-bit value; the setter's In flag
        /// means the value only travels toward the control.
        /// </summary>
        [DispId(1073938434)]
        int MCAP_DroppedFrames { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938434)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938434)] [param: In] set; }

        /// <summary>
        /// Same 32-bit int marshalling as MCAP_DroppedFrames.
        /// </summary>
        [DispId(1073938435)]
        int MCAP_CapturedMSecs { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938435)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938435)] [param: In] set; }

        /// <summary>
        /// Typed int rather than bool, so it carries a number, unlike the bool-returning
        /// MCAP_QueryCapturing method.
        /// </summary>
        [DispId(1073938436)]
        int MCAP_IsCapturing { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938436)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938436)] [param: In] set; }

        /// <summary>
        /// BStr marshalling copies the string into a BSTR on set and back into a managed string on
        /// get; a null string crosses as a null BSTR.
        /// </summary>
        [DispId(1073938437)]
        string MCAP_videoFileName { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938437)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938437)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1073938438)]
        int MCAP_VideoWidth { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938438)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938438)] [param: In] set; }

        [DispId(1073938439)]
        int MCAP_VideoHeight { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938439)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938439)] [param: In] set; }

        /// <summary>
        /// Same 32-bit int marshalling as the other counter properties.
        /// </summary>
        [DispId(1073938440)]
        int MCAP_NumFrames { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938440)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938440)] [param: In] set; }

        /// <summary>
        /// A double property crosses as an 8-byte floating-point value with no conversion, so
        /// fractional values are kept.
        /// </summary>
        [DispId(1073938441)]
        double MCAP_FrameLenMS { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938441)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938441)] [param: In] set; }

        [DispId(1073938442)]
        double MCAP_CurrentPos { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938442)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938442)] [param: In] set; }

        [DispId(1073938443)]
        double MCAP_TotalLenMS { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938443)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938443)] [param: In] set; }

        [DispId(1073938444)]
        int MCAP_CurrentFrame { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938444)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938444)] [param: In] set; }

        /// <summary>
        /// A string property with the same BSTR marshalling as MCAP_videoFileName.
        /// </summary>
        [DispId(1073938445)]
        string MCAP_Version { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938445)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938445)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1073938446)]
        string MCAP_LicenseKey { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938446)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938446)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1073938447)]
        int MCAP_TrimProgress { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938447)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938447)] [param: In] set; }

        /// <summary>
        /// A bool in a COM interface defaults to VARIANT_BOOL marshalling, so true crosses as -1
        /// and false as 0 without an explicit MarshalAs.
        /// </summary>
        [DispId(1073938448)]
        bool MCAP_CancelTrim { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938448)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938448)] [param: In] set; }

        /// <summary>
        /// All four parameters are ref with In and Out, so the control may overwrite SrcFileName,
        /// DestFileName, startMS and endMS, and literals cannot be passed directly. The Struct
        /// return means the result is a VARIANT, which surfaces as an object that may be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// Shares the exact signature of MCAP_TrimFileAVS, so the same ref-variable and
        /// VARIANT-result rules apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// Takes no arguments and returns a VARIANT, so whatever the control produces arrives
        /// untyped and must be cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();
        /// <summary>
        /// The bool return is a VARIANT_BOOL mapped back to a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        bool MCAP_ShowCamSource();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();
        /// <summary>
        /// Returns a VARIANT like the other parameterless commands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        bool MCAP_QueryConnected();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        bool MCAP_QueryCapturing();
        /// <summary>
        /// camIndex and framesPerSecond are 16-bit shorts, so a rate such as 29.97 cannot be
        /// expressed here and values above 32767 do not fit; MCAP_ConnectCameraDouble accepts the
        /// rate as a double instead. All four arguments are ref and may be rewritten by the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCamera([In, Out] ref short camIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In, Out] ref short framesPerSecond, [In, Out] ref bool captureAudio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();
        /// <summary>
        /// timeLimitSecs is a ref short, so limits above 32767 seconds cannot be passed; the result
        /// comes back as a plain int rather than a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        int MCAP_StartCapture([In, Out] ref short timeLimitSecs);
        /// <summary>
        /// newFileName is passed by reference, so the variable may hold a different string after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string newFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_PauseCapture();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ResumeCapture();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EndCapture();
        /// <summary>
        /// volume is ref int, so a variable is required even when the value is constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_SetVolume([In, Out] ref int volume);
        /// <summary>
        /// Returns a double directly rather than a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        double MCAP_GetPos();
        /// <summary>
        /// codecIndex is passed by reference and the method returns nothing; the control may write
        /// back into the variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809385)]
        void MCAP_SetCompression([In, Out] ref int codecIndex);
        /// <summary>
        /// Same ref-int signature as MCAP_SetCompression under a separate DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809410)]
        void MCAP_SetCameraCompression([In, Out] ref int codecIndex);
        /// <summary>
        /// CameraDialog is a ref bool marshalled as VARIANT_BOOL, so a bool variable is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809411)]
        void MCAP_ShowCompressionDialog([In, Out] ref bool CameraDialog);
        /// <summary>
        /// Another Collection property; its DispId follows the same numbering family as the earlier
        /// properties, while method DispIds use a separate family.
        /// </summary>
        [DispId(1073938500)]
        Collection MCAP_ProfileList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938500)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938500)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// profileIndex is ref int like the other compression setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809436)]
        void MCAP_SetWMVCompression([In, Out] ref int profileIndex);
        /// <summary>
        /// String property with BSTR marshalling in both directions.
        /// </summary>
        [DispId(1073938525)]
        string MCAP_SilentWMVProfile { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938525)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938525)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Same four-ref signature as MCAP_TrimFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809441)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// Both arguments are In-only and passed by value, unlike most methods here, so literals
        /// can be passed; the result is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809443)]
        int MCAP_ActivateOnline([In] int SecondsToWait, [In] int NistServerIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809445)]
        bool MCAP_IsActivated();

        /// <summary>
        /// 32-bit int property.
        /// </summary>
        [DispId(1073938534)]
        int MCAP_ColorFormat { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938534)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938534)] [param: In] set; }

        /// <summary>
        /// onOrOff is a ref bool, so a variable must be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809452)]
        void MCAP_SetPreview([In, Out] ref bool onOrOff);
        /// <summary>
        /// Collection marshalled as an interface pointer.
        /// </summary>
        [DispId(1073938541)]
        Collection MCAP_VideoFormatList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938541)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938541)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1073938542)]
        Collection MCAP_VideoPortsList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938542)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938542)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1073938543)]
        Collection MCAP_AudioDeviceList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938543)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938543)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1073938544)]
        Collection MCAP_AudioInputList { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938544)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938544)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The short is passed by value with In only, so nothing is written back; the result is a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809459)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([In] short NotUsedCamNdx);
        /// <summary>
        /// By-value short index with no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809480)]
        void MCAP_SetVideoInputPort([In] short portIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809481)]
        void MCAP_SetAudioInputPort([In] short portIndex);
        /// <summary>
        /// Same by-value short pattern as the port setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809482)]
        void MCAP_SetAudioDevice([In] short deviceIndex);
        /// <summary>
        /// The index and both strings are passed by value; the strings are converted to BSTRs for
        /// the call and changes made by the control do not return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809483)]
        void MCAP_SetVideoFormat([In] short videoFormatListIndex, [In, MarshalAs(UnmanagedType.BStr)] string WidthNotUSed, [In, MarshalAs(UnmanagedType.BStr)] string HeightNotUsed);

        /// <summary>
        /// bool property with VARIANT_BOOL marshalling.
        /// </summary>
        [DispId(1073938572)]
        bool MCAP_CaptureAudio { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938572)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938572)] [param: In] set; }

        /// <summary>
        /// Returns an OLE picture object from the stdole library as an interface pointer, so the
        /// caller holds a COM reference and may get null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809486)] [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();
        /// <summary>
        /// MyTitle goes in by value while KeyLokCode is a ref BSTR that may be rewritten; the
        /// method's own result is a separate BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809489)] [return: MarshalAs(UnmanagedType.BStr)]
        string MPL_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        /// <summary>
        /// Same signature and marshalling as MPL_GetCode under its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809492)] [return: MarshalAs(UnmanagedType.BStr)]
        string MCAP_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        /// <summary>
        /// Parameterless and void, so any failure can only show up as a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809495)]
        void MPL_FullScreen();

        /// <summary>
        /// A 16-bit short property, so values are limited to -32768 through 32767.
        /// </summary>
        [DispId(1073938587)]
        short MCAP_GridSpacing { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938587)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938587)] [param: In] set; }

        /// <summary>
        /// Button and Shift are shorts and x and y are 32-bit floats, all by reference, so a caller
        /// forwarding mouse coordinates must copy them into local variables first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809522)]
        void MCAP_MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        /// <summary>
        /// Same parameter shapes and ref rules as MCAP_MouseMove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809524)]
        void MCAP_MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);

        /// <summary>
        /// String property with BSTR marshalling.
        /// </summary>
        [DispId(1073938613)]
        string MCAP_drawingTool { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938613)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938613)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1073938614)]
        bool MCAP_DisplayGrid { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938614)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938614)] [param: In] set; }

        [DispId(1073938615)]
        bool MCAP_DisplayTarget { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938615)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938615)] [param: In] set; }

        /// <summary>
        /// Typed int rather than a managed color type, so callers pass a packed integer value.
        /// </summary>
        [DispId(1073938616)]
        int MCAP_GridColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938616)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938616)] [param: In] set; }

        [DispId(1073938617)]
        int MCAP_drawingColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938617)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938617)] [param: In] set; }

        /// <summary>
        /// short property like MCAP_GridSpacing.
        /// </summary>
        [DispId(1073938618)]
        short MCAP_drawingWidth { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938618)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938618)] [param: In] set; }

        [DispId(1073938619)]
        bool MCAP_IsPlaying { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938619)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938619)] [param: In] set; }

        /// <summary>
        /// int property.
        /// </summary>
        [DispId(1073938620)]
        int MCAP_VolumeLevel { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938620)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938620)] [param: In] set; }

        [DispId(1073938621)]
        bool MCAP_DoDeinterlace { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938621)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938621)] [param: In] set; }

        /// <summary>
        /// String property with BSTR marshalling.
        /// </summary>
        [DispId(1073938622)]
        string MCAP_AngleText { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938622)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938622)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1073938623)]
        int MCAP_TextColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938623)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938623)] [param: In] set; }

        [DispId(1073938624)]
        string MCAP_Text { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938624)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938624)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// 16-bit short property.
        /// </summary>
        [DispId(1073938625)]
        short MCAP_FontSize { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938625)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938625)] [param: In] set; }

        /// <summary>
        /// Parameterless command returning a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809536)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Undo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809537)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Redo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809546)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ReDraw();
        /// <summary>
        /// Parameterless command returning a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809547)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseFreeHand();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809548)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseAll();

        /// <summary>
        /// bool property marshalled as VARIANT_BOOL.
        /// </summary>
        [DispId(1073938637)]
        bool MCAP_UseHWAcceleration { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938637)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938637)] [param: In] set; }

        /// <summary>
        /// The argument goes in by value and a short comes back as the return value, so reading and
        /// setting happen in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809552)]
        short MPL_GetSetVCRMode([In] short NewMode);
        /// <summary>
        /// Same as MCAP_ConnectCamera except framesPerSecond is a ref double, so a rate such as
        /// 29.97 survives intact.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809560)] [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble([In, Out] ref short camIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In, Out] ref double framesPerSecond, [In, Out] ref bool captureAudio);

        /// <summary>
        /// bool property marshalled as VARIANT_BOOL.
        /// </summary>
        [DispId(1073938649)]
        bool MCAP_EmbedDrawings { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938649)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938649)] [param: In] set; }

        [DispId(1073938650)]
        int MCAP_OverlayImage { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938650)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938650)] [param: In] set; }

        /// <summary>
        /// int property.
        /// </summary>
        [DispId(1073938651)]
        int MCAP_TransparentColor { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938651)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938651)] [param: In] set; }

        /// <summary>
        /// The handle is passed as a ref 32-bit int, so the caller supplies a variable that the
        /// control may rewrite.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809568)]
        void MCAP_SetBitmapOverlay([In, Out] ref int BitmapHandle);

        /// <summary>
        /// bool property marshalled as VARIANT_BOOL.
        /// </summary>
        [DispId(1073938657)]
        bool MCAP_FlipVideo { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938657)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938657)] [param: In] set; }
        #endregion
    }
}
