/*
 * Declares the managed view of a COM dual interface, so .NET code can call a COM component through
 * interop without any managed implementation behind it. Every property has both a getter and a
 * setter, and both use the property's DispId. Values cross as plain integers, doubles,
 * VARIANT_BOOL booleans, BSTR strings, VBA Collection objects or a stdole picture. Many methods
 * take their arguments by reference, so the component can write back into the caller's variables,
 * and many return a VARIANT that surfaces as object.
 */
namespace MotionCaptureOcx
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using stdole;
  using VBA;

  /// <summary>
  /// ComImport together with the Guid makes a cast of a COM object to this interface do a
  /// QueryInterface for that identifier. Without an InterfaceType attribute the interface is
  /// treated as dual, so early-bound calls go through vtable slots in declaration order. Adding,
  /// removing or reordering members shifts every later slot and sends calls to the wrong entry.
  /// Each property counts as a getter slot followed by a setter slot.
  /// </summary>
  [TypeLibType(16)]
  [Guid("9CBE24CB-30DE-406E-A108-CFAC7B4EEF2A")]
  [ComImport]
  public interface MotionCapture___v21
  {
    /// <summary>
    /// A Collection getter hands back a runtime-callable wrapper around the component's object, so
    /// adding items to it changes that same COM object. Assigning the setter passes an interface
    /// pointer into the component.
    /// </summary>
    [DispId(1073938432)]
    Collection MCAP_CameraList
    {
      // MarshalAs Interface on the return value makes the runtime wrap the returned pointer rather
      // than unpack a VARIANT.
      [DispId(1073938432)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      // The In direction on the setter argument means nothing is copied back to the caller after
      // the assignment.
      [DispId(1073938432)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }

    [DispId(1073938433)]
    Collection MCAP_CodecList
    {
      [DispId(1073938433)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [DispId(1073938433)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }

    /// <summary>
    /// Integer properties carry no MarshalAs because a C# int maps directly to a 32-bit COM
    /// integer, and a round trip keeps every value from -2147483648 to 2147483647.
    /// </summary>
    [DispId(1073938434)]
    int MCAP_DroppedFrames
    {
      [DispId(1073938434)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938434)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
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
      [param: In]
      set;
    }

    /// <summary>
    /// This flag is typed int, not bool, so a caller gets the component's raw integer and must
    /// compare it against zero itself. That differs from the bool members further down, which
    /// arrive already converted.
    /// </summary>
    [DispId(1073938436)]
    int MCAP_IsCapturing
    {
      [DispId(1073938436)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938436)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    /// <summary>
    /// String properties marshal as BSTR. The getter yields a new managed string on each read, and
    /// a null managed string is passed to the setter as a null BSTR.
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
      [param: In]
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
      [param: In]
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
      [param: In]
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
      [param: In]
      set;
    }

    /// <summary>
    /// Double properties pass as 8-byte floating point with no conversion, so fractional values
    /// survive a get/set round trip unchanged.
    /// </summary>
    [DispId(1073938441)]
    double MCAP_FrameLenMS
    {
      [DispId(1073938441)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938441)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    /// <summary>
    /// The setter is declared In only, so after setting a value, read the getter again to see what
    /// the component actually stored.
    /// </summary>
    [DispId(1073938442)]
    double MCAP_CurrentPos
    {
      [DispId(1073938442)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938442)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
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
      [param: In]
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
      [param: In]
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
      [param: In]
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
      [param: In]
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
      [param: In]
      set;
    }

    /// <summary>
    /// A C# bool without MarshalAs is sent as a 16-bit VARIANT_BOOL in COM interfaces, with true as
    /// -1 and false as 0. Retyping it as int would change the slot's argument size.
    /// </summary>
    [DispId(1073938448)]
    bool MCAP_CancelTrim
    {
      [DispId(1073938448)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938448)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    /// <summary>
    /// All four arguments are [In, Out] ref, so the caller must pass variables, not literals or
    /// properties, and may find them changed on return. The two strings are rebuilt from the
    /// returned BSTRs. The VARIANT result becomes object, and an empty VARIANT arrives as null.
    /// </summary>
    [DispId(1610809348)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object MCAP_TrimFileAVS([MarshalAs(UnmanagedType.BStr), In, Out] ref string SrcFileName, [MarshalAs(UnmanagedType.BStr), In, Out] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);

    /// <summary>
    /// This has the same signature as the member above but its own DispId and vtable slot, so calls
    /// to the two are never interchangeable even with identical arguments.
    /// </summary>
    [DispId(1610809349)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object MCAP_TrimFile([MarshalAs(UnmanagedType.BStr), In, Out] ref string SrcFileName, [MarshalAs(UnmanagedType.BStr), In, Out] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);

    /// <summary>
    /// A method with no arguments that returns a VARIANT. Callers that ignore the result still get
    /// a boxed value or null from the marshaller.
    /// </summary>
    [DispId(1610809350)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object MCAP_RefreshCaptureStats();

    /// <summary>
    /// The VARIANT_BOOL return is turned into a C# bool, with any nonzero value read as true.
    /// </summary>
    [DispId(1610809351)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool MCAP_ShowCamSource();

    [DispId(1610809352)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object MCAP_ShowCamFormat();

    /// <summary>
    /// Declared as an ordinary method, not IDisposable. Releasing the wrapper with
    /// Marshal.ReleaseComObject is a separate step from calling this.
    /// </summary>
    [DispId(1610809353)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object MCAP_Close();

    /// <summary>
    /// The two query methods return bool directly instead of a VARIANT, so no cast from object is
    /// needed.
    /// </summary>
    [DispId(1610809354)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool MCAP_QueryConnected();

    [DispId(1610809355)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool MCAP_QueryCapturing();

    /// <summary>
    /// Both the camera index and the frame rate are 16-bit shorts, so a rate of 29.97 can only be
    /// passed as (short)29.97, which is 29. The double overload further down keeps the fraction.
    /// Every argument is by reference and may be rewritten by the component.
    /// </summary>
    [DispId(1610809356)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object MCAP_ConnectCamera([In, Out] ref short camIndex, [MarshalAs(UnmanagedType.BStr), In, Out] ref string videoFileName, [In, Out] ref short framesPerSecond, [In, Out] ref bool captureAudio);

    [DispId(1610809357)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object MCAP_DisconnectCamera();

    /// <summary>
    /// The short argument holds at most 32767. An unchecked C# cast of a larger int wraps, so
    /// (short)40000 becomes -25536, because 40000 - 65536 = -25536. The int result is returned as
    /// is, with no conversion.
    /// </summary>
    [DispId(1610809358)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int MCAP_StartCapture([In, Out] ref short timeLimitSecs);

    /// <summary>
    /// The new file name is a ref BSTR, so after the call the caller's string variable may point to
    /// a different managed string.
    /// </summary>
    [DispId(1610809359)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object MCAP_NewCaptureFile([MarshalAs(UnmanagedType.BStr), In, Out] ref string newFileName);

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
    /// The volume is passed by reference as a 32-bit int, so the component can change the caller's
    /// variable. The MCAP_VolumeLevel property offers a separate read/write path by DispId.
    /// </summary>
    [DispId(1610809363)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object MCAP_SetVolume([In, Out] ref int volume);

    /// <summary>
    /// Returns a plain double rather than a VARIANT, unlike most of the no-argument methods nearby.
    /// </summary>
    [DispId(1610809364)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    double MCAP_GetPos();

    /// <summary>
    /// The codec index is [In, Out] ref and the method returns void, so any write-back to the index
    /// is the only output visible to the caller.
    /// </summary>
    [DispId(1610809385)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MCAP_SetCompression([In, Out] ref int codecIndex);

    [DispId(1610809410)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MCAP_SetCameraCompression([In, Out] ref int codecIndex);

    /// <summary>
    /// A ref bool is marshalled as a pointer to VARIANT_BOOL, and the value written back is
    /// converted back to bool.
    /// </summary>
    [DispId(1610809411)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MCAP_ShowCompressionDialog([In, Out] ref bool CameraDialog);

    /// <summary>
    /// This property sits after a block of methods. Its getter and setter slots follow
    /// MCAP_ShowCompressionDialog and come before MCAP_SetWMVCompression, so it has to stay in this
    /// position.
    /// </summary>
    [DispId(1073938500)]
    Collection MCAP_ProfileList
    {
      [DispId(1073938500)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [DispId(1073938500)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }

    [DispId(1610809436)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MCAP_SetWMVCompression([In, Out] ref int profileIndex);

    [DispId(1073938525)]
    string MCAP_SilentWMVProfile
    {
      [DispId(1073938525)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1073938525)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// This is the third trim member with the same four by-reference parameters. Each uses a
    /// different DispId and slot.
    /// </summary>
    [DispId(1610809441)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object MCAP_TrimFileSilentWMV([MarshalAs(UnmanagedType.BStr), In, Out] ref string SrcFileName, [MarshalAs(UnmanagedType.BStr), In, Out] ref string DestFileName, [In, Out] ref int startMS, [In, Out] ref int endMS);

    /// <summary>
    /// Both arguments are In only and passed by value, unlike most methods here, so literals can be
    /// passed directly. The int result is returned unconverted.
    /// </summary>
    [DispId(1610809443)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int MCAP_ActivateOnline([In] int SecondsToWait, [In] int NistServerIndex);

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
      [param: In]
      set;
    }

    /// <summary>
    /// The flag goes by reference, so a constant cannot be passed. It needs a local bool variable.
    /// </summary>
    [DispId(1610809452)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MCAP_SetPreview([In, Out] ref bool onOrOff);

    [DispId(1073938541)]
    Collection MCAP_VideoFormatList
    {
      [DispId(1073938541)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [DispId(1073938541)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }

    [DispId(1073938542)]
    Collection MCAP_VideoPortsList
    {
      [DispId(1073938542)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [DispId(1073938542)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }

    [DispId(1073938543)]
    Collection MCAP_AudioDeviceList
    {
      [DispId(1073938543)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [DispId(1073938543)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }

    [DispId(1073938544)]
    Collection MCAP_AudioInputList
    {
      [DispId(1073938544)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [DispId(1073938544)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }

    /// <summary>
    /// The short is passed by value in one direction only. The returned VARIANT may be null if the
    /// component leaves it empty.
    /// </summary>
    [DispId(1610809459)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object MCAP_DiscoverSettings([In] short NotUsedCamNdx);

    /// <summary>
    /// The port and device setters take a short by value, so indices above 32767 cannot be
    /// expressed. They return nothing, so any failure can only show up as a COM exception.
    /// </summary>
    [DispId(1610809480)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MCAP_SetVideoInputPort([In] short portIndex);

    [DispId(1610809481)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MCAP_SetAudioInputPort([In] short portIndex);

    [DispId(1610809482)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MCAP_SetAudioDevice([In] short deviceIndex);

    /// <summary>
    /// The two string arguments are BSTRs passed by value, so unlike the ref strings elsewhere, the
    /// caller's variables are never replaced.
    /// </summary>
    [DispId(1610809483)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MCAP_SetVideoFormat([In] short videoFormatListIndex, [MarshalAs(UnmanagedType.BStr), In] string WidthNotUSed, [MarshalAs(UnmanagedType.BStr), In] string HeightNotUsed);

    [DispId(1073938572)]
    bool MCAP_CaptureAudio
    {
      [DispId(1073938572)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938572)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    /// <summary>
    /// The result is a runtime-callable wrapper around a stdole picture. The underlying picture
    /// stays referenced until the wrapper is released or collected.
    /// </summary>
    [DispId(1610809486)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    StdPicture MCAP_GetFrameAsIPic();

    /// <summary>
    /// The first string is In only. The second is a ref BSTR the component may overwrite, and a
    /// separate BSTR comes back as the return value, so a call yields two strings.
    /// </summary>
    [DispId(1610809489)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string MPL_GetCode([MarshalAs(UnmanagedType.BStr), In] string MyTitle, [MarshalAs(UnmanagedType.BStr), In, Out] ref string KeyLokCode);

    /// <summary>
    /// This has the same signature as MPL_GetCode but a different DispId and slot, so the two are
    /// called separately.
    /// </summary>
    [DispId(1610809492)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string MCAP_GetCode([MarshalAs(UnmanagedType.BStr), In] string MyTitle, [MarshalAs(UnmanagedType.BStr), In, Out] ref string KeyLokCode);

    [DispId(1610809495)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MPL_FullScreen();

    /// <summary>
    /// Typed short, so values outside -32768 to 32767 cannot be set. An int assigned to it needs an
    /// explicit cast.
    /// </summary>
    [DispId(1073938587)]
    short MCAP_GridSpacing
    {
      [DispId(1073938587)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938587)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    /// <summary>
    /// Coordinates are 32-bit floats, so double positions must be cast and lose precision beyond
    /// about seven significant digits. All four arguments are by reference and may be rewritten.
    /// </summary>
    [DispId(1610809522)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MCAP_MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);

    /// <summary>
    /// This matches MCAP_MouseMove parameter for parameter and differs only in DispId and slot.
    /// </summary>
    [DispId(1610809524)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MCAP_MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);

    [DispId(1073938613)]
    string MCAP_drawingTool
    {
      [DispId(1073938613)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1073938613)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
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
      [param: In]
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
      [param: In]
      set;
    }

    /// <summary>
    /// Colors here are plain 32-bit ints that pass through unchanged, and no conversion to a
    /// managed color type happens in the marshaller.
    /// </summary>
    [DispId(1073938616)]
    int MCAP_GridColor
    {
      [DispId(1073938616)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938616)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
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
      [param: In]
      set;
    }

    [DispId(1073938618)]
    short MCAP_drawingWidth
    {
      [DispId(1073938618)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938618)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    /// <summary>
    /// Although the name reads like a status, this property has a setter like every other property
    /// in the interface.
    /// </summary>
    [DispId(1073938619)]
    bool MCAP_IsPlaying
    {
      [DispId(1073938619)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938619)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    [DispId(1073938620)]
    int MCAP_VolumeLevel
    {
      [DispId(1073938620)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938620)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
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
      [param: In]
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
      [param: In]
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
      [param: In]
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
      [param: In]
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
      [param: In]
      set;
    }

    /// <summary>
    /// The undo, redo, redraw and erase methods take no arguments and each returns a VARIANT as
    /// object, or null when it is empty.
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

    [DispId(1073938637)]
    bool MCAP_UseHWAcceleration
    {
      [DispId(1073938637)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938637)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    /// <summary>
    /// The short argument goes in by value and a short comes back, so the caller can pass one mode
    /// and read another from the result.
    /// </summary>
    [DispId(1610809552)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    short MPL_GetSetVCRMode([In] short NewMode);

    /// <summary>
    /// The same four parameters as MCAP_ConnectCamera, except the frame rate is a double, so 29.97
    /// arrives intact instead of being cut to 29.
    /// </summary>
    [DispId(1610809560)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object MCAP_ConnectCameraDouble([In, Out] ref short camIndex, [MarshalAs(UnmanagedType.BStr), In, Out] ref string videoFileName, [In, Out] ref double framesPerSecond, [In, Out] ref bool captureAudio);

    [DispId(1073938649)]
    bool MCAP_EmbedDrawings
    {
      [DispId(1073938649)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938649)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }

    /// <summary>
    /// Stored as a 32-bit int. Any handle or identifier kept in it must fit in that range.
    /// </summary>
    [DispId(1073938650)]
    int MCAP_OverlayImage
    {
      [DispId(1073938650)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938650)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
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
      [param: In]
      set;
    }

    /// <summary>
    /// The argument is a 32-bit int passed by reference. A handle held as IntPtr has to be
    /// converted, and IntPtr.ToInt32 throws OverflowException when the value lies outside the int
    /// range.
    /// </summary>
    [DispId(1610809568)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MCAP_SetBitmapOverlay([In, Out] ref int BitmapHandle);

    /// <summary>
    /// This is the last vtable entry, so new members belong below it, after its getter and setter.
    /// </summary>
    [DispId(1073938657)]
    bool MCAP_FlipVideo
    {
      [DispId(1073938657)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [DispId(1073938657)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
    }
  }
}
