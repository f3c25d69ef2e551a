/*
 * Declares the managed face of a licensed COM control that mixes video, image, text, shape and
 * 3D-object layers. The class has no fields and no bodies: each call goes through the runtime to
 * the native COM object, so all state between calls lives there. Most methods take a LayerID
 * integer first to pick the item they act on. Strings cross as BSTRs, pictures as a stdole
 * interface, and ref parameters are written back by the component. Events reach .NET code through
 * the source interface named on the class.
 */
namespace VIDEOMIXERXLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// FCanCreate lets clients instantiate the class, FControl marks it as an ActiveX control, and
    /// FLicensed means creation can require a valid COM license, so constructing it without one may
    /// throw. Because the class is ComImport, `new` asks COM to create the object by the Guid
    /// below. With ClassInterface None, no class interface is generated and members are reached
    /// through the listed interfaces. ComSourceInterfaces takes a null-separated, double-null-ended
    /// list of names; here it names the one events interface wired to _DVideoMixerXEvents_Event.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("330F4EE4-FB2F-483E-AF28-86A9605B3F85")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("VIDEOMIXERXLib._DVideoMixerXEvents\0\0")]
    [ComImport()]
    public class VideoMixerXClass : _DVideoMixerX, VideoMixerX, _DVideoMixerXEvents_Event {
        
        /// <summary>
        /// Every member here is virtual extern with InternalCall, so the runtime, not C#, supplies
        /// the body and dispatches to the COM object. PreserveSig keeps the declared return type,
        /// so callers get the int, double or string straight back. The DispId numbers identify each
        /// member for IDispatch late binding, so changing one breaks script or late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int Init();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int Cleanup();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int Run();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int Stop();
        
        /// <summary>
        /// Device and input indexes and the capture size are integers, while alpha and the
        /// placement rectangle are floats. This is the same float rectangle shape ModifyPosition
        /// and SetImage use, so values can move between those calls without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int AddLiveVideo(int DeviceIndex, int VideoInputIndex, int VideoWidth, int VideoHeight, float AlphaValue, float Left, float Top, float Width, float Height);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int ModifyAlpha(int LayerID, float AlphaValue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern int ModifyPosition(int LayerID, float Left, float Top, float Width, float Height);
        
        /// <summary>
        /// The filename is marshaled as a BSTR, so a managed string is copied into a COM-allocated
        /// string for the call. TransparentColor is an int colour, the same type every colour
        /// parameter in this class uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern int SetImage(int LayerID, [MarshalAs(UnmanagedType.BStr)] string Filename, float AlphaValue, int TransparentColor, float Left, float Top, float Width, float Height);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern int SetZOrder(int LayerID, int Z);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern int GetZOrder(int LayerID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern int AddTextLayer(int Width, int Height);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int ClearTextLayer(int LayerID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern int DrawCaption(int LayerID, [MarshalAs(UnmanagedType.BStr)] string Text, [MarshalAs(UnmanagedType.BStr)] string FontName, int FontSize, int TextColor, int OutlineColor, dtFlags Flags, int X, int Y, int W, int H, vmdtFormat Format);
        
        /// <summary>
        /// Width and Height are ref, so C# requires them to be assigned before the call. The
        /// component writes the measured size back into them, which lets a caller size a
        /// DrawCaption rectangle before drawing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int GetTextSize([MarshalAs(UnmanagedType.BStr)] string Text, [MarshalAs(UnmanagedType.BStr)] string FontName, int FontSize, ref int Width, ref int Height);
        
        /// <summary>
        /// Returns a double directly, one of several members that return a double, not an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern double GetAvgFrameRate();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int AddVideoLayer([MarshalAs(UnmanagedType.BStr)] string Filename, int PlayAudio);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern int VLStart(int LayerID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern int VLStop(int LayerID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int VLClose(int LayerID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern double VLGetDuration(int LayerID);
        
        /// <summary>
        /// Takes the new position as a double and also returns a double. The parameter name gives
        /// its unit as milliseconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern double VLSeek(int LayerID, double NewPosMS);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern int VLOpen(int LayerID, [MarshalAs(UnmanagedType.BStr)] string Filename, int PlayAudio);
        
        /// <summary>
        /// Like GetTextSize, the size comes back through the two ref ints rather than the return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern int GetVideoSize(int LayerID, ref int Width, ref int Height);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern int DrawShape(int LayerID, int X1, int Y1, int X2, int Y2, dsShape Shape, int Color, float Alpha, int PenWidth);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern double GetVideoProcAmp(int LayerID, VideoProcAmpProperty Prop);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern int SetVideoProcAmp(int LayerID, VideoProcAmpProperty Prop, double Value);
        
        /// <summary>
        /// Four ref floats receive the range data for one property in a single round trip. Prop is
        /// one of the VideoProcAmpProperty values below, sent as its integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern int GetVideoProcAmpValueRange(int LayerID, VideoProcAmpProperty Prop, ref float MinValue, ref float MaxValue, ref float DefValue, ref float StepValue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern int SetOverscan(int LayerID, int Left, int Top, int Right, int Bottom);
        
        /// <summary>
        /// The return is marshaled as a COM interface pointer and exposed as stdole.StdPicture, so
        /// the caller gets a runtime-callable wrapper around the component's picture object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture GetBitmap(int LayerID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern int VLDvdPlayChapterInTitle(int LayerID, int Title, int Chapter);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern int SetChromaKey(int LayerID, int KeyColor, int KeyColorToleranceRGB);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern int GetAdapterCount();
        
        /// <summary>
        /// The BSTR returned by the component is turned into a managed string. AdapterIndex is an
        /// int index, the same kind GetAdapterMode takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAdapterDescription(int AdapterIndex);
        
        /// <summary>
        /// Four ref ints are filled in one call for the given adapter index. Like the other ref
        /// outputs here, each variable must be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern int GetAdapterMode(int AdapterIndex, ref int Width, ref int Height, ref int RefreshRate, ref int Format);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern int SetAudioVolume(int LayerID, int NewVolume);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern int SetDeinterlace(int LayerID, int UseDeinterlace);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern int MakeGradient(int LayerID, int StartCol, int EndCol, int GradientType, int ColorToReplace, int X, int Y, int W, int H);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern int GetLayerPos(int LayerID, ref int Left, ref int Top, ref int Width, ref int Height);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern int SetRotation(int LayerID, float X, float Y, float Z);
        
        /// <summary>
        /// The bitmap handle is carried as a plain int rather than IntPtr. GetLayerAsHBITMAP and
        /// SetMask use the same int form, so handle values pass between these calls unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern int UpdateLayerFromHBITMAP(int LayerID, int hBmp);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern int GetLayerAsHBITMAP(int LayerID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern double VLSetRate(int LayerID, double NewRate);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern int SetMask(int LayerID, int MaskHBITMAP);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern int StartCapture([MarshalAs(UnmanagedType.BStr)] string CapFilename);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern int StopCapture();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern int StartBroadcast(int Port, int MaxConnections);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern int StopTransition(int LayerID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern int TransIn(int LayerID, int TransitionID, int TransitionSpeed, int TransitionParam, int EasePos, int EaseSpeed);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern int TransOut(int LayerID, int TransitionID, int TransitionSpeed, int TransitionParam, int EasePos, int EaseSpeed);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern int SetEffect(int LayerID, int EffectID, double Param1, double Param2, double Param3, double Param4);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern int SetObjRotation(int ObjectID, float X, float Y, float Z);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern int SetObjPosition(int ObjectID, float X, float Y, float Z);
        
        /// <summary>
        /// IsEnabled is the only bool parameter in the class. On a COM interface method the interop
        /// layer marshals it as VARIANT_BOOL by default, while other switches here are plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern int SetLight(int Index, bool IsEnabled, int Color, int Type, float PositionX, float PositionY, float PositionZ, float DirectionX, float DirectionY, float DirectionZ, float Range, float Falloff, float Theta, float Phi);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern int LoadObjectFromFile([MarshalAs(UnmanagedType.BStr)] string Filename);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern int CreateTextObject([MarshalAs(UnmanagedType.BStr)] string Text, [MarshalAs(UnmanagedType.BStr)] string FontName, int Color, float Extrusion);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern int SetLayerPreview(int LayerID, int PreviewHWND);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern double VLGetFrameCount(int LayerID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern int PaintPreview(int hWnd);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern int VLPause(int LayerID);
        
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX for the stock AboutBox method of ActiveX
        /// controls, so containers can find it by that id. It is the only member here that returns
        /// void.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Selects which picture setting GetVideoProcAmp, SetVideoProcAmp and GetVideoProcAmpValueRange
    /// act on. The values cross the interop boundary as integers, so their numbers, not their
    /// names, are what the component sees.
    /// </summary>
    public enum VideoProcAmpProperty {
        /// <summary>
        /// The values run from 0 to 9 in steps of one. Reordering or renumbering members would send
        /// a different property to the component.
        /// </summary>
        VideoProcAmp_Brightness = 0,
        VideoProcAmp_Contrast = 1,
        VideoProcAmp_Hue = 2,
        VideoProcAmp_Saturation = 3,
        VideoProcAmp_Sharpness = 4,
        VideoProcAmp_Gamma = 5,
        VideoProcAmp_ColorEnable = 6,
        VideoProcAmp_WhiteBalance = 7,
        VideoProcAmp_BacklightCompensation = 8,
        VideoProcAmp_Gain = 9,
    }
}
