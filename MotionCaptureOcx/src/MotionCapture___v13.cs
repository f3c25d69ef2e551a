/*
 * Declares the COM contract of a native motion-capture component so managed code can drive it
 * through interop; nothing here is implemented in C#. Each getter, setter and method is an
 * external call that the runtime routes into the COM object. On the way, strings are marshaled as
 * BSTRs, collections and pictures as interface pointers, and most results as VARIANTs. Many
 * methods take arguments by reference in both directions, so callers pass variables and read them
 * again afterwards. Member order and dispatch IDs must match the component's type library, because
 * early- and late-bound calls both depend on them.
 */
namespace MotionCaptureOcx
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The GUID is the interface ID used when a COM object is cast to this interface, so editing it
    /// makes that cast fail. ComImport with no InterfaceType attribute gives the default dual
    /// layout, where vtable slots follow declaration order, so members must not be reordered,
    /// removed or inserted mid-list. FHidden only hides the interface from type browsers.
    /// </summary>
    [Guid("256EF76A-F0BE-45CF-A03A-E2D693772612")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComImport]
    public interface MotionCapture___v13
    {
        /// <summary>
        /// The collection crosses as an interface pointer to a VBA.Collection, so items are read
        /// through that object's one-based Item and Count rather than as a .NET list.
        /// </summary>
        [DispId(0x40030000)]
        VBA.Collection MCAP_CameraList
        {
            // Each accessor repeats its property's DispId; getter and setter of one property must
            // carry the same ID or late-bound get and put would reach different members.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // [param: In] means the assigned value only flows into the component; nothing is
            // copied back into the caller's expression.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030000)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            set;
        }

        [DispId(0x40030001)]
        VBA.Collection MCAP_CodecList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030001)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x40030001)]
            set;
        }

        /// <summary>
        /// int is a 32-bit COM Long, so this count ranges from -2,147,483,648 to 2,147,483,647.
        /// </summary>
        [DispId(0x40030002)]
        int MCAP_DroppedFrames
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030002)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(0x40030002)]
            set;
        }

        /// <summary>
        /// The value crosses as a 32-bit signed integer; read as milliseconds, the ceiling of
        /// 2,147,483,647 is about 24.8 days.
        /// </summary>
        [DispId(0x40030003)]
        int MCAP_CapturedMSecs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030003)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(0x40030003)]
            set;
        }

        /// <summary>
        /// Typed as int rather than bool, so the state arrives as a plain number and callers test
        /// it against zero, unlike MCAP_QueryCapturing, which returns a bool.
        /// </summary>
        [DispId(0x40030004)]
        int MCAP_IsCapturing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030004)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(0x40030004)]
            set;
        }

        /// <summary>
        /// The BSTR marshaler converts in both directions, and a null string is sent as a null
        /// BSTR.
        /// </summary>
        [DispId(0x40030005)]
        string MCAP_videoFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x40030005)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x40030005)]
            set;
        }

        [DispId(0x40030006)]
        int MCAP_VideoWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030006)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(0x40030006)]
            set;
        }

        [DispId(0x40030007)]
        int MCAP_VideoHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030007)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030007)]
            [param: In]
            set;
        }

        [DispId(0x40030008)]
        int MCAP_NumFrames
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030008)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(0x40030008)]
            set;
        }

        /// <summary>
        /// double maps to an 8-byte COM Double, so fractional values such as 33.3 survive the call
        /// without rounding.
        /// </summary>
        [DispId(0x40030009)]
        double MCAP_FrameLenMS
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030009)]
            get;
            [DispId(0x40030009)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-write double; MCAP_GetPos also returns a double directly, without VARIANT
        /// unwrapping.
        /// </summary>
        [DispId(0x4003000a)]
        double MCAP_CurrentPos
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000a)]
            get;
            [DispId(0x4003000a)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x4003000b)]
        double MCAP_TotalLenMS
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000b)]
            get;
            [DispId(0x4003000b)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x4003000c)]
        int MCAP_CurrentFrame
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000c)]
            get;
            [DispId(0x4003000c)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(0x4003000d)]
        string MCAP_Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000d)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000d)]
            set;
        }

        /// <summary>
        /// A read-write BSTR like MCAP_Version; the component decides what it accepts.
        /// </summary>
        [DispId(0x4003000e)]
        string MCAP_LicenseKey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000e)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [DispId(0x4003000e)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x4003000f)]
        int MCAP_TrimProgress
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000f)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003000f)]
            [param: In]
            set;
        }

        /// <summary>
        /// In COM interop a bool defaults to VARIANT_BOOL, so the component sees -1 for true and 0
        /// for false, not 1.
        /// </summary>
        [DispId(0x40030010)]
        bool MCAP_CancelTrim
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030010)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030010)]
            set;
        }

        /// <summary>
        /// All four arguments are [In][Out] ref, matching VB ByRef: the component receives pointers
        /// and may write back, so C# callers must pass assignable variables, not literals. If
        /// startMS is 1000 and endMS is 5000 going in, check both variables again afterwards. The
        /// VARIANT result comes back as an untyped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_TrimFileAVS([MarshalAs(UnmanagedType.BStr)] [In] [Out] ref string SrcFileName, [In] [MarshalAs(UnmanagedType.BStr)] [Out] ref string DestFileName, [In] [Out] ref int startMS, [Out] [In] ref int endMS);

        /// <summary>
        /// Same signature as MCAP_TrimFileAVS and MCAP_TrimFileSilentWMV; only the DispId and
        /// vtable slot tell the three apart.
        /// </summary>
        [DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_TrimFile([MarshalAs(UnmanagedType.BStr)] [In] [Out] ref string SrcFileName, [Out] [In] [MarshalAs(UnmanagedType.BStr)] ref string DestFileName, [Out] [In] ref int startMS, [In] [Out] ref int endMS);

        /// <summary>
        /// An empty VARIANT result reaches managed code as null, so callers of VARIANT-returning
        /// methods should not assume a non-null object.
        /// </summary>
        [DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_RefreshCaptureStats();

        /// <summary>
        /// The bool result is unmarshaled from a VARIANT_BOOL, so any nonzero value the component
        /// returns becomes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        bool MCAP_ShowCamSource();

        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ShowCamFormat();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Close();

        /// <summary>
        /// Unlike most methods here, this and MCAP_QueryCapturing return a typed bool rather than a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        bool MCAP_QueryConnected();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000b)]
        bool MCAP_QueryCapturing();

        /// <summary>
        /// short is a 16-bit Integer, so camIndex and framesPerSecond must be declared as short
        /// variables; a C# int cannot be passed by ref here. A whole rate like 30 fits, but a
        /// fractional one such as 29.97 can only go through MCAP_ConnectCameraDouble.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000c)]
        object MCAP_ConnectCamera([In] [Out] ref short camIndex, [MarshalAs(UnmanagedType.BStr)] [In] [Out] ref string videoFileName, [In] [Out] ref short framesPerSecond, [Out] [In] ref bool captureAudio);

        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DisconnectCamera();

        /// <summary>
        /// Returns a plain int rather than a VARIANT. The time limit is a 16-bit ref argument, so
        /// its range is -32,768 to 32,767.
        /// </summary>
        [DispId(0x6003000e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_StartCapture([In] [Out] ref short timeLimitSecs);

        /// <summary>
        /// The new file name goes in by reference as a BSTR, and the component may replace the
        /// caller's string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003000f)]
        object MCAP_NewCaptureFile([In] [MarshalAs(UnmanagedType.BStr)] [Out] ref string newFileName);

        [DispId(0x60030010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_PauseCapture();

        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_ResumeCapture();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030012)]
        object MCAP_EndCapture();

        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_SetVolume([In] [Out] ref int volume);

        /// <summary>
        /// Returns the double directly, so no cast from object is needed as with the
        /// VARIANT-returning methods.
        /// </summary>
        [DispId(0x60030014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double MCAP_GetPos();

        /// <summary>
        /// Dispatch IDs are sparse, jumping from 0x60030014 to 0x60030029 here. They must be copied
        /// exactly as the type library has them, not renumbered to close gaps.
        /// </summary>
        [DispId(0x60030029)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetCompression([Out] [In] ref int codecIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030042)]
        void MCAP_SetCameraCompression([In] [Out] ref int codecIndex);

        /// <summary>
        /// The flag travels by reference as a VARIANT_BOOL, so the caller's bool may be changed on
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030043)]
        void MCAP_ShowCompressionDialog([In] [Out] ref bool CameraDialog);

        /// <summary>
        /// Another interface-pointer VBA.Collection, declared after methods; its place in the list
        /// sets its vtable slots.
        /// </summary>
        [DispId(0x40030044)]
        VBA.Collection MCAP_ProfileList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030044)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030044)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            set;
        }

        /// <summary>
        /// The profile index is an [In][Out] 32-bit ref argument, like the codec indexes above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003005c)]
        void MCAP_SetWMVCompression([Out] [In] ref int profileIndex);

        [DispId(0x4003005d)]
        string MCAP_SilentWMVProfile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003005d)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [DispId(0x4003005d)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Third trim entry point with the same by-reference argument pattern as MCAP_TrimFile.
        /// </summary>
        [DispId(0x60030061)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MCAP_TrimFileSilentWMV([MarshalAs(UnmanagedType.BStr)] [In] [Out] ref string SrcFileName, [In] [MarshalAs(UnmanagedType.BStr)] [Out] ref string DestFileName, [Out] [In] ref int startMS, [Out] [In] ref int endMS);

        /// <summary>
        /// Both arguments are by value and [In] only, so literals are fine and the component cannot
        /// write them back. The int result arrives directly.
        /// </summary>
        [DispId(0x60030063)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MCAP_ActivateOnline([In] int SecondsToWait, [In] int NistServerIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030065)]
        bool MCAP_IsActivated();

        /// <summary>
        /// A 32-bit read-write property; the accepted values are defined inside the component.
        /// </summary>
        [DispId(0x40030066)]
        int MCAP_ColorFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030066)]
            get;
            [DispId(0x40030066)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Passed by reference, so a bool variable is required, as with MCAP_ShowCompressionDialog.
        /// </summary>
        [DispId(0x6003006c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetPreview([In] [Out] ref bool onOrOff);

        /// <summary>
        /// The format, port, device and input lists below share the same interface-pointer
        /// collection marshaling as MCAP_CameraList.
        /// </summary>
        [DispId(0x4003006d)]
        VBA.Collection MCAP_VideoFormatList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003006d)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x4003006d)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x4003006e)]
        VBA.Collection MCAP_VideoPortsList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003006e)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003006e)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(0x4003006f)]
        VBA.Collection MCAP_AudioDeviceList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003006f)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003006f)]
            set;
        }

        [DispId(0x40030070)]
        VBA.Collection MCAP_AudioInputList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030070)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030070)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The 16-bit argument is by value, so any short literal can be passed; the result is a
        /// VARIANT.
        /// </summary>
        [DispId(0x60030073)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_DiscoverSettings([In] short NotUsedCamNdx);

        /// <summary>
        /// These index setters take a 16-bit value by value and return nothing, so they report no
        /// status through their return.
        /// </summary>
        [DispId(0x60030088)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetVideoInputPort([In] short portIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030089)]
        void MCAP_SetAudioInputPort([In] short portIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003008a)]
        void MCAP_SetAudioDevice([In] short deviceIndex);

        /// <summary>
        /// Both strings go in by value as BSTRs; nothing is written back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003008b)]
        void MCAP_SetVideoFormat([In] short videoFormatListIndex, [MarshalAs(UnmanagedType.BStr)] [In] string WidthNotUSed, [In] [MarshalAs(UnmanagedType.BStr)] string HeightNotUsed);

        /// <summary>
        /// Like MCAP_CancelTrim, this bool property crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(0x4003008c)]
        bool MCAP_CaptureAudio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003008c)]
            get;
            [param: In]
            [DispId(0x4003008c)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The picture returns as an interface pointer wrapped in a runtime callable wrapper. That
        /// wrapper holds a COM reference until Marshal.ReleaseComObject is called on it or it is
        /// garbage collected.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003008e)]
        stdole.StdPicture MCAP_GetFrameAsIPic();

        /// <summary>
        /// The title goes in by value while the second string is by reference and may be
        /// overwritten. The result is a BSTR returned directly.
        /// </summary>
        [DispId(0x60030091)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string MPL_GetCode([MarshalAs(UnmanagedType.BStr)] [In] string MyTitle, [MarshalAs(UnmanagedType.BStr)] [Out] [In] ref string KeyLokCode);

        /// <summary>
        /// Same signature as MPL_GetCode, reached through its own DispId and slot.
        /// </summary>
        [DispId(0x60030094)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MCAP_GetCode([MarshalAs(UnmanagedType.BStr)] [In] string MyTitle, [MarshalAs(UnmanagedType.BStr)] [Out] [In] ref string KeyLokCode);

        [DispId(0x60030097)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MPL_FullScreen();

        /// <summary>
        /// A 16-bit read-write value, so settings above 32,767 cannot be expressed.
        /// </summary>
        [DispId(0x4003009b)]
        short MCAP_GridSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003009b)]
            get;
            [DispId(0x4003009b)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// All four arguments are by-reference: Button and Shift as 16-bit shorts, x and y as
        /// 4-byte floats. Forwarding a mouse event therefore needs local variables of exactly these
        /// types.
        /// </summary>
        [DispId(0x600300b2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseMove([In] [Out] ref short Button, [In] [Out] ref short Shift, [In] [Out] ref float x, [Out] [In] ref float y);

        /// <summary>
        /// Same argument types and by-reference rule as MCAP_MouseMove.
        /// </summary>
        [DispId(0x600300b4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_MouseUp([Out] [In] ref short Button, [Out] [In] ref short Shift, [Out] [In] ref float x, [Out] [In] ref float y);

        [DispId(0x400300b5)]
        string MCAP_drawingTool
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300b5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [DispId(0x400300b5)]
            set;
        }

        [DispId(0x400300b6)]
        bool MCAP_DisplayGrid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300b6)]
            get;
            [param: In]
            [DispId(0x400300b6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x400300b7)]
        bool MCAP_DisplayTarget
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300b7)]
            get;
            [param: In]
            [DispId(0x400300b7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The colour crosses as a 32-bit int; how it is encoded is up to the component.
        /// </summary>
        [DispId(0x400300b8)]
        int MCAP_GridColor
        {
            [DispId(0x400300b8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300b8)]
            set;
        }

        [DispId(0x400300b9)]
        int MCAP_drawingColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300b9)]
            get;
            [DispId(0x400300b9)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x400300ba)]
        short MCAP_drawingWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300ba)]
            get;
            [DispId(0x400300ba)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Another VARIANT_BOOL property; the setter only passes the value in.
        /// </summary>
        [DispId(0x400300bb)]
        bool MCAP_IsPlaying
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300bb)]
            get;
            [param: In]
            [DispId(0x400300bb)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A 32-bit read-write level, separate from the by-reference argument of MCAP_SetVolume.
        /// </summary>
        [DispId(0x400300bc)]
        int MCAP_VolumeLevel
        {
            [DispId(0x400300bc)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x400300bc)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x400300bd)]
        bool MCAP_DoDeinterlace
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300bd)]
            get;
            [param: In]
            [DispId(0x400300bd)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x400300be)]
        string MCAP_AngleText
        {
            [DispId(0x400300be)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x400300be)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x400300bf)]
        int MCAP_TextColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300bf)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(0x400300bf)]
            set;
        }

        /// <summary>
        /// Shares the low 16 bits 0x00c0 with MCAP_Undo's 0x600300c0. The full IDs differ, so both
        /// resolve to their own members.
        /// </summary>
        [DispId(0x400300c0)]
        string MCAP_Text
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300c0)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x400300c0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x400300c1)]
        short MCAP_FontSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300c1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(0x400300c1)]
            set;
        }

        /// <summary>
        /// The undo, redo, redraw and erase methods take no arguments and return VARIANTs that may
        /// arrive as null.
        /// </summary>
        [DispId(0x600300c0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Undo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300c1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_Redo();

        [DispId(0x600300ca)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MCAP_ReDraw();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x600300cb)]
        object MCAP_EraseFreeHand();

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300cc)]
        object MCAP_EraseAll();

        /// <summary>
        /// A read-write VARIANT_BOOL, marshaled like the other flags.
        /// </summary>
        [DispId(0x400300cd)]
        bool MCAP_UseHWAcceleration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300cd)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(0x400300cd)]
            set;
        }

        /// <summary>
        /// The 16-bit mode goes in by value and a 16-bit value comes straight back, so no VARIANT
        /// handling is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300d0)]
        short MPL_GetSetVCRMode([In] short NewMode);

        /// <summary>
        /// Identical to MCAP_ConnectCamera except that framesPerSecond is an 8-byte double, so
        /// fractional rates can be passed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x600300d8)]
        object MCAP_ConnectCameraDouble([Out] [In] ref short camIndex, [Out] [MarshalAs(UnmanagedType.BStr)] [In] ref string videoFileName, [Out] [In] ref double framesPerSecond, [In] [Out] ref bool captureAudio);

        [DispId(0x400300d9)]
        bool MCAP_EmbedDrawings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300d9)]
            get;
            [DispId(0x400300d9)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A 32-bit read-write value; MCAP_TransparentColor below uses the same type.
        /// </summary>
        [DispId(0x400300da)]
        int MCAP_OverlayImage
        {
            [DispId(0x400300da)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x400300da)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(0x400300db)]
        int MCAP_TransparentColor
        {
            [DispId(0x400300db)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300db)]
            set;
        }

        /// <summary>
        /// The handle is passed by reference as a 32-bit int, so the caller needs an int variable
        /// and may see it changed afterwards.
        /// </summary>
        [DispId(0x600300e0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MCAP_SetBitmapOverlay([In] [Out] ref int BitmapHandle);

        /// <summary>
        /// The last member declared, so its accessors take the final vtable slots; new members
        /// could only go after it.
        /// </summary>
        [DispId(0x400300e1)]
        bool MCAP_FlipVideo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400300e1)]
            get;
            [DispId(0x400300e1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
