/*
 * Declares the managed view of a hidden COM interface so .NET code can read and set the properties
 * and call the methods of the COM object behind it. Nothing on the managed side holds state; there
 * are no fields, and every accessor and method is a runtime stub that forwards to the COM object.
 * Data crosses the boundary in COM form: strings as BSTR, list properties as VBA.Collection
 * interface pointers, object results as VARIANT, and bool as VARIANT_BOOL. Most method arguments
 * are In/Out references, so the COM object receives the caller's values and any change it makes is
 * copied back into the caller's variables when the call returns.
 */
namespace MotionCaptureOcx
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using VBA;

    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as the existing COM interface
    /// with that IID, so casting a COM object to it runs QueryInterface and throws
    /// InvalidCastException if the object does not answer to this Guid. With no InterfaceType
    /// attribute the interface defaults to dual, so early-bound calls go through vtable slots taken
    /// in declaration order. Adding, removing or reordering members, or swapping a get with its
    /// set, shifts every later slot and sends calls to the wrong function. FHidden only hides the
    /// type in type-library browsers and does not change calls.
    /// </summary>
    [ComImport]
    [Guid("77EDB8E7-40E2-4461-92FA-D254B43D2D77")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface MotionCapture___v8
    {
        /// <summary>
        /// A property's get and set share one dispatch ID because IDispatch tells them apart by
        /// invoke flag, not by number. The ID on the property and on both accessors must agree, and
        /// must match the COM type library, for late-bound calls to reach this member.
        /// </summary>
        [DispId(1073938432)]
        VBA.Collection MCAP_CameraList
        {
            // InternalCall leaves the body empty for the runtime to supply. The Collection result
            // is marshaled as an interface pointer and reaches .NET code wrapped in a
            // runtime-callable wrapper.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1073938432)]
            get;
            // [param: In] sends the assigned Collection one way, toward the COM object; nothing is
            // marshaled back into the caller's reference.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938432)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Same get/set pattern and marshaling as MCAP_CameraList, with its own dispatch ID and
        /// vtable slots.
        /// </summary>
        [DispId(1073938433)]
        VBA.Collection MCAP_CodecList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1073938433)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938433)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// int is the 32-bit COM long, a plain value type, so unlike the string and Collection
        /// properties it needs no MarshalAs.
        /// </summary>
        [DispId(1073938434)]
        int MCAP_DroppedFrames
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938434)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938434)]
            [param: In]
            set;
        }

        [DispId(1073938435)]
        int MCAP_CapturedMSecs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938435)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938435)]
            [param: In]
            set;
        }

        /// <summary>
        /// Typed int rather than bool, so callers test its numeric value. MCAP_QueryCapturing and
        /// MCAP_IsPlaying give bool results instead.
        /// </summary>
        [DispId(1073938436)]
        int MCAP_IsCapturing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938436)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938436)]
            [param: In]
            set;
        }

        /// <summary>
        /// BStr marshaling converts between .NET strings and COM BSTRs in both directions.
        /// Assigning null sends a null BSTR.
        /// </summary>
        [DispId(1073938437)]
        string MCAP_videoFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938437)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938437)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938438)]
        int MCAP_VideoWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938438)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938438)]
            [param: In]
            set;
        }

        [DispId(1073938439)]
        int MCAP_VideoHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938439)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938439)]
            [param: In]
            set;
        }

        /// <summary>
        /// MCAP_NumFrames and MCAP_CurrentFrame are whole-number ints, while the length and
        /// position properties after this one are doubles.
        /// </summary>
        [DispId(1073938440)]
        int MCAP_NumFrames
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938440)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938440)]
            [param: In]
            set;
        }

        /// <summary>
        /// Typed double, so a fractional value such as 33.33 passes through unchanged, which an int
        /// property could not carry.
        /// </summary>
        [DispId(1073938441)]
        double MCAP_FrameLenMS
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938441)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938441)]
            [param: In]
            set;
        }

        [DispId(1073938442)]
        double MCAP_CurrentPos
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938442)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938442)]
            [param: In]
            set;
        }

        [DispId(1073938443)]
        double MCAP_TotalLenMS
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938443)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938443)]
            [param: In]
            set;
        }

        [DispId(1073938444)]
        int MCAP_CurrentFrame
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938444)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938444)]
            [param: In]
            set;
        }

        /// <summary>
        /// Has a setter like every other property here, so the declaration alone does not make it
        /// read-only; any restriction would come from the COM object.
        /// </summary>
        [DispId(1073938445)]
        string MCAP_Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938445)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938445)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938446)]
        string MCAP_LicenseKey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938446)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938446)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Paired with the bool MCAP_CancelTrim below; both are ordinary get/set properties with no
        /// arguments.
        /// </summary>
        [DispId(1073938447)]
        int MCAP_TrimProgress
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938447)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938447)]
            [param: In]
            set;
        }

        /// <summary>
        /// By default bool marshals as VARIANT_BOOL, where true is -1 and false is 0, so the COM
        /// side sees a 16-bit value rather than a .NET bool.
        /// </summary>
        [DispId(1073938448)]
        bool MCAP_CancelTrim
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938448)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938448)]
            [param: In]
            set;
        }

        /// <summary>
        /// The result is a VARIANT. It arrives as a boxed .NET value, or as null for an empty
        /// VARIANT, so callers must check its run-time type before casting. All four arguments are
        /// In/Out references, so changes the COM object makes are copied back into the caller's
        /// variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// Same signature and marshaling as MCAP_TrimFileAVS; only the dispatch ID and vtable slot
        /// differ. An int start or end value can be at most 2,147,483,647, which as milliseconds is
        /// about 24.8 days.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_RefreshCaptureStats();
        /// <summary>
        /// Returns bool directly, marshaled from VARIANT_BOOL, so the result can be tested without
        /// unboxing a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        bool MCAP_ShowCamSource();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();
        /// <summary>
        /// Takes no arguments. Because these methods do not use PreserveSig, a failing HRESULT
        /// becomes a COMException instead of a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Close();
        /// <summary>
        /// This method and MCAP_QueryCapturing take no arguments and return bool directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        bool MCAP_QueryConnected();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        bool MCAP_QueryCapturing();
        /// <summary>
        /// camIndex and framesPerSecond are 16-bit shorts, so values above 32,767 cannot be passed.
        /// A rate such as 29.97 becomes 29 when cast to short and needs MCAP_ConnectCameraDouble
        /// instead. captureAudio travels as VARIANT_BOOL, and every argument is by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCamera([In, Out] ref short camIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In, Out] ref short framesPerSecond, [In, Out] ref bool captureAudio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();
        /// <summary>
        /// Returns int directly rather than a VARIANT. timeLimitSecs is a short, so the largest
        /// limit it can carry is 32,767, about 9 hours 6 minutes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        int MCAP_StartCapture([In, Out] ref short timeLimitSecs);
        /// <summary>
        /// Only the new name crosses, as a by-reference BSTR. The VARIANT result may come back null
        /// when the COM side returns an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_NewCaptureFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string newFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_PauseCapture();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ResumeCapture();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EndCapture();
        /// <summary>
        /// volume is a 32-bit int passed by reference. This declaration sets no range on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_SetVolume([In, Out] ref int volume);
        /// <summary>
        /// Returns a double directly, the same type as MCAP_CurrentPos.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        double MCAP_GetPos();
        /// <summary>
        /// The index is an int by reference. With a void return, a failure can only show up as a
        /// COMException raised from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809385)]
        void MCAP_SetCompression([In, Out] ref int codecIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809410)]
        void MCAP_SetCameraCompression([In, Out] ref int codecIndex);
        /// <summary>
        /// CameraDialog is sent by reference as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809411)]
        void MCAP_ShowCompressionDialog([In, Out] ref bool CameraDialog);
        /// <summary>
        /// Another Collection-typed list with the same interface-pointer marshaling. Late-bound
        /// callers that invoke by ID must use this exact dispatch ID.
        /// </summary>
        [DispId(1073938500)]
        VBA.Collection MCAP_ProfileList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1073938500)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938500)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Like MCAP_SetCompression and MCAP_SetCameraCompression, it takes a single int index by
        /// reference and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809436)]
        void MCAP_SetWMVCompression([In, Out] ref int profileIndex);
        /// <summary>
        /// A string property marshaled as BSTR both ways, like MCAP_videoFileName.
        /// </summary>
        [DispId(1073938525)]
        string MCAP_SilentWMVProfile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938525)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938525)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The third trim method, with the same four by-reference arguments and VARIANT result as
        /// the other two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809441)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileSilentWMV([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrcFileName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);
        /// <summary>
        /// Unlike most methods here, both arguments are [In] by value, so nothing is written back
        /// into the caller's variables. The int result is returned directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809443)]
        int MCAP_ActivateOnline([In] int SecondsToWait, [In] int NistServerIndex);
        /// <summary>
        /// Returns bool directly and takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809445)]
        bool MCAP_IsActivated();
        [DispId(1073938534)]
        int MCAP_ColorFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938534)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938534)]
            [param: In]
            set;
        }

        /// <summary>
        /// onOrOff is passed by reference as VARIANT_BOOL, and there is no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809452)]
        void MCAP_SetPreview([In, Out] ref bool onOrOff);
        /// <summary>
        /// This and the next two list properties share the Collection pattern: an interface pointer
        /// each way, with [In] on the setter.
        /// </summary>
        [DispId(1073938541)]
        VBA.Collection MCAP_VideoFormatList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1073938541)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938541)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1073938542)]
        VBA.Collection MCAP_VideoPortsList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1073938542)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938542)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1073938543)]
        VBA.Collection MCAP_AudioDeviceList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1073938543)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938543)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1073938544)]
        VBA.Collection MCAP_AudioInputList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1073938544)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938544)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Takes one short by value and returns a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809459)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([In] short NotUsedCamNdx);
        /// <summary>
        /// portIndex is a 16-bit short passed by value, so only values from -32,768 to 32,767 fit.
        /// The audio port and audio device setters below use the same by-value short shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809480)]
        void MCAP_SetVideoInputPort([In] short portIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809481)]
        void MCAP_SetAudioInputPort([In] short portIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809482)]
        void MCAP_SetAudioDevice([In] short deviceIndex);
        /// <summary>
        /// The index is a by-value short, and the two strings go by value as BSTRs, so no change on
        /// the COM side flows back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809483)]
        void MCAP_SetVideoFormat([In] short videoFormatListIndex, [In, MarshalAs(UnmanagedType.BStr)] string WidthNotUSed, [In, MarshalAs(UnmanagedType.BStr)] string HeightNotUsed);
        /// <summary>
        /// A bool property marshaled as VARIANT_BOOL. It shares the name of the captureAudio
        /// argument of the connect methods but is a separate member.
        /// </summary>
        [DispId(1073938572)]
        bool MCAP_CaptureAudio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938572)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938572)]
            [param: In]
            set;
        }

        /// <summary>
        /// Returns the picture as a COM interface typed stdole.StdPicture. The caller holds a
        /// runtime-callable wrapper and can release it early with Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809486)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture MCAP_GetFrameAsIPic();
        /// <summary>
        /// The string result comes back from a BSTR. MyTitle goes in by value, while KeyLokCode is
        /// by reference and may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809489)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MPL_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        /// <summary>
        /// Same signature as MPL_GetCode, with its own dispatch ID and vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809492)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MCAP_GetCode([In, MarshalAs(UnmanagedType.BStr)] string MyTitle, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string KeyLokCode);
        /// <summary>
        /// No arguments and no result. A failing HRESULT surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809495)]
        void MPL_FullScreen();
        /// <summary>
        /// A 16-bit short, so settable values lie between -32,768 and 32,767.
        /// </summary>
        [DispId(1073938587)]
        short MCAP_GridSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938587)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938587)]
            [param: In]
            set;
        }

        /// <summary>
        /// Button and Shift are 16-bit shorts and x and y are 4-byte floats. All four go by
        /// reference, so the COM object can change the values the caller passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809522)]
        void MCAP_MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        /// <summary>
        /// Same argument types and by-reference marshaling as MCAP_MouseMove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809524)]
        void MCAP_MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
        /// <summary>
        /// A string property marshaled as BSTR. The set of accepted strings is up to the COM
        /// object.
        /// </summary>
        [DispId(1073938613)]
        string MCAP_drawingTool
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938613)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938613)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938614)]
        bool MCAP_DisplayGrid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938614)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938614)]
            [param: In]
            set;
        }

        [DispId(1073938615)]
        bool MCAP_DisplayTarget
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938615)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938615)]
            [param: In]
            set;
        }

        /// <summary>
        /// MCAP_GridColor, MCAP_drawingColor, MCAP_TextColor and MCAP_TransparentColor are all
        /// plain 32-bit ints with no MarshalAs.
        /// </summary>
        [DispId(1073938616)]
        int MCAP_GridColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938616)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938616)]
            [param: In]
            set;
        }

        [DispId(1073938617)]
        int MCAP_drawingColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938617)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938617)]
            [param: In]
            set;
        }

        [DispId(1073938618)]
        short MCAP_drawingWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938618)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938618)]
            [param: In]
            set;
        }

        /// <summary>
        /// Unlike MCAP_IsCapturing, this flag is bool and marshals as VARIANT_BOOL.
        /// </summary>
        [DispId(1073938619)]
        bool MCAP_IsPlaying
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938619)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938619)]
            [param: In]
            set;
        }

        [DispId(1073938620)]
        int MCAP_VolumeLevel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938620)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938620)]
            [param: In]
            set;
        }

        [DispId(1073938621)]
        bool MCAP_DoDeinterlace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938621)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938621)]
            [param: In]
            set;
        }

        [DispId(1073938622)]
        string MCAP_AngleText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938622)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938622)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938623)]
        int MCAP_TextColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938623)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938623)]
            [param: In]
            set;
        }

        [DispId(1073938624)]
        string MCAP_Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073938624)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938624)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1073938625)]
        short MCAP_FontSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938625)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938625)]
            [param: In]
            set;
        }

        /// <summary>
        /// Undo, Redo, ReDraw, EraseFreeHand and EraseAll all take no arguments and return a
        /// VARIANT, which callers may ignore.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809536)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Undo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809537)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Redo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809546)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ReDraw();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809547)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseFreeHand();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809548)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_EraseAll();
        /// <summary>
        /// A bool property marshaled as VARIANT_BOOL, with no arguments.
        /// </summary>
        [DispId(1073938637)]
        bool MCAP_UseHWAcceleration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938637)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938637)]
            [param: In]
            set;
        }

        /// <summary>
        /// NewMode goes in by value and the short result comes back directly, so one call both
        /// sends a value and returns one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809552)]
        short MPL_GetSetVCRMode([In] short NewMode);
        /// <summary>
        /// Same shape as MCAP_ConnectCamera, except that framesPerSecond is a double, so a rate
        /// such as 29.97 passes without truncation. It has a separate dispatch ID and vtable slot,
        /// so both methods can be called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809560)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ConnectCameraDouble([In, Out] ref short camIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string videoFileName, [In, Out] ref double framesPerSecond, [In, Out] ref bool captureAudio);
        [DispId(1073938649)]
        bool MCAP_EmbedDrawings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938649)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938649)]
            [param: In]
            set;
        }

        /// <summary>
        /// A plain 32-bit int property, like MCAP_TransparentColor below.
        /// </summary>
        [DispId(1073938650)]
        int MCAP_OverlayImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938650)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938650)]
            [param: In]
            set;
        }

        [DispId(1073938651)]
        int MCAP_TransparentColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938651)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938651)]
            [param: In]
            set;
        }

        /// <summary>
        /// The value is a 32-bit int passed by reference, and there is no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809568)]
        void MCAP_SetBitmapOverlay([In, Out] ref int BitmapHandle);
        /// <summary>
        /// As the last declared member, its get and set take the final vtable slots of the
        /// interface.
        /// </summary>
        [DispId(1073938657)]
        bool MCAP_FlipVideo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938657)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938657)]
            [param: In]
            set;
        }
    }
}
