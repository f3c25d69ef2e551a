/*
 * Declares the managed side of a COM dispatch interface whose members mostly take an Int32
 * LayerID, the event interface the native object calls back on, one .NET delegate type per event,
 * and three enums used as arguments. No member has a body: the runtime routes each call through
 * IDispatch to the native object, picks the target by its DispId, and marshals strings as BSTRs
 * and ref parameters as by-reference values. Each delegate copies the signature of one event
 * method so managed handlers can be attached to those callbacks. The missing-XML-comment warning
 * CS1591 is turned off here and restored on the file's last line, so the public members below need
 * no doc comments.
 */
#pragma warning disable CS1591

namespace VIDEOMIXERXLib
{


	/// <summary>
	/// Interface _DVideoMixerX
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType((short)4112)]
	[global::System.Runtime.InteropServices.Guid("C6782B20-A0F7-4509-911B-2EF9026D709A")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface _DVideoMixerX
	{
		/// <summary>
		/// Returns the native Int32 unchanged. The interface enforces no order among Init, Run,
		/// Stop and Cleanup, so callers must keep any sequence the native object needs. Calls bind
		/// by DispId, not by position, so reordering these declarations changes nothing, but
		/// editing a DispId rebinds the method to a different native member.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(9)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 Init();

		/// <summary>
		/// Nothing on the managed side checks that Init ran first or that Cleanup runs only once.
		/// Repeated or out-of-order calls reach the native object exactly as made.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(10)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 Cleanup();

		/// <summary>
		/// Takes no arguments. Its Int32 result is whatever the native member returns, with no
		/// conversion or check here.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(11)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 Run();

		/// <summary>
		/// Linked to Run only by name. Each is an independent dispatch call under its own DispId.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(12)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 Stop();

		/// <summary>
		/// The nine arguments are packed positionally in declared order. Swapping two Int32 or two
		/// Single parameters still compiles and marshals, but delivers values to the wrong native
		/// slots. VideoWidth and VideoHeight are Int32, while the Left, Top, Width, Height
		/// placement values are Single.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(13)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 AddLiveVideo(global::System.Int32 DeviceIndex, global::System.Int32 VideoInputIndex, global::System.Int32 VideoWidth, global::System.Int32 VideoHeight, global::System.Single AlphaValue, global::System.Single Left, global::System.Single Top, global::System.Single Width, global::System.Single Height);

		/// <summary>
		/// AlphaValue is a Single. Any range limit on it is enforced natively, not here.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(14)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 ModifyAlpha(global::System.Int32 LayerID, global::System.Single AlphaValue);

		/// <summary>
		/// Uses the same Left, Top, Width, Height order and Single type as the placement arguments
		/// of AddLiveVideo and SetImage. GetLayerPos hands back those same names as Int32, so
		/// values read there and passed here cross between integer and float.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(15)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 ModifyPosition(global::System.Int32 LayerID, global::System.Single Left, global::System.Single Top, global::System.Single Width, global::System.Single Height);

		/// <summary>
		/// Filename is marshaled as a BSTR. TransparentColor is a plain Int32 whose color layout is
		/// defined by the native side. The argument order after it matches AddLiveVideo's placement
		/// group.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(16)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetImage(global::System.Int32 LayerID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] global::System.String Filename, global::System.Single AlphaValue, global::System.Int32 TransparentColor, global::System.Single Left, global::System.Single Top, global::System.Single Width, global::System.Single Height);

		/// <summary>
		/// Z is an Int32. GetZOrder, its companion, returns an Int32 directly rather than through a
		/// ref parameter.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(17)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetZOrder(global::System.Int32 LayerID, global::System.Int32 Z);

		/// <summary>
		/// The Int32 return is the only output, so no separate status value comes back.
		/// GetVideoSize and GetLayerPos are different: their values arrive through ref parameters.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(18)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 GetZOrder(global::System.Int32 LayerID);

		/// <summary>
		/// Width and Height here are Int32, unlike the Single sizes of the placement methods.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(19)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 AddTextLayer(global::System.Int32 Width, global::System.Int32 Height);

		/// <summary>
		/// Only a LayerID is passed. Nothing on the managed side checks that the ID came from
		/// AddTextLayer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(20)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 ClearTextLayer(global::System.Int32 LayerID);

		/// <summary>
		/// Text and FontName go as BSTRs. Flags takes dtFlags values and Format takes vmdtFormat
		/// values, and both can be combined with |. For example, DT_CENTER | DT_VCENTER |
		/// DT_SINGLELINE passes 1 + 4 + 32 = 37. X, Y, W and H are Int32, like AddTextLayer's size.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(21)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 DrawCaption(global::System.Int32 LayerID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] global::System.String Text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] global::System.String FontName, global::System.Int32 FontSize, global::System.Int32 TextColor, global::System.Int32 OutlineColor, global::VIDEOMIXERXLib.dtFlags Flags, global::System.Int32 X, global::System.Int32 Y, global::System.Int32 W, global::System.Int32 H, global::VIDEOMIXERXLib.vmdtFormat Format);

		/// <summary>
		/// Width and Height are ref, so the caller must pass initialized variables and read back
		/// whatever the native side writes into them. The Int32 return is separate from those two
		/// outputs.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(22)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 GetTextSize([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] global::System.String Text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] global::System.String FontName, global::System.Int32 FontSize, ref global::System.Int32 Width, ref global::System.Int32 Height);

		/// <summary>
		/// Returns a Double directly, with no accompanying status code.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(23)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Double GetAvgFrameRate();

		/// <summary>
		/// PlayAudio is an Int32, not a bool, so the caller supplies the integer the native side
		/// expects. VLOpen takes the same Filename and PlayAudio pair, preceded by a LayerID.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(24)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 AddVideoLayer([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] global::System.String Filename, global::System.Int32 PlayAudio);

		/// <summary>
		/// VLStart, VLStop, VLPause and VLClose each take only a LayerID and return an Int32. The
		/// interface imposes no ordering among them.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(25)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 VLStart(global::System.Int32 LayerID);

		/// <summary>
		/// Has a DispId distinct from VLPause (67), so stopping and pausing bind to different
		/// native members even though their signatures are identical.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(26)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 VLStop(global::System.Int32 LayerID);

		[global::System.Runtime.InteropServices.DispId(27)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 VLClose(global::System.Int32 LayerID);

		/// <summary>
		/// Returns a Double. The declaration fixes no unit for it, unlike VLSeek, whose argument is
		/// named NewPosMS.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(28)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Double VLGetDuration(global::System.Int32 LayerID);

		/// <summary>
		/// NewPosMS is passed by value as a Double. The result is also a Double rather than the
		/// Int32 most members return, so it carries a numeric value instead of a status code.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(29)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Double VLSeek(global::System.Int32 LayerID, global::System.Double NewPosMS);

		/// <summary>
		/// Filename is marshaled as a BSTR. Unlike AddVideoLayer, the target LayerID is supplied by
		/// the caller rather than returned.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(30)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 VLOpen(global::System.Int32 LayerID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] global::System.String Filename, global::System.Int32 PlayAudio);

		/// <summary>
		/// Width and Height are ref outputs and must be initialized before the call. The Int32
		/// return is reported separately from them.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(31)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 GetVideoSize(global::System.Int32 LayerID, ref global::System.Int32 Width, ref global::System.Int32 Height);

		/// <summary>
		/// Shape takes a dsShape value, for example dsFilledEllipse, which passes 6. The two points
		/// are Int32 pairs, Alpha is a Single and PenWidth an Int32.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(32)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 DrawShape(global::System.Int32 LayerID, global::System.Int32 X1, global::System.Int32 Y1, global::System.Int32 X2, global::System.Int32 Y2, global::VIDEOMIXERXLib.dsShape Shape, global::System.Int32 Color, global::System.Single Alpha, global::System.Int32 PenWidth);

		/// <summary>
		/// Returns the property value as a Double, but GetVideoProcAmpValueRange reports bounds as
		/// Single. Comparing the two therefore mixes precisions.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(33)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Double GetVideoProcAmp(global::System.Int32 LayerID, global::VIDEOMIXERXLib.VideoProcAmpProperty Prop);

		/// <summary>
		/// Value is a Double to match GetVideoProcAmp's return type. Nothing here clamps it to the
		/// range the native side reports.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(34)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetVideoProcAmp(global::System.Int32 LayerID, global::VIDEOMIXERXLib.VideoProcAmpProperty Prop, global::System.Double Value);

		/// <summary>
		/// All four outputs are ref Single and must be initialized variables. The Int32 return is
		/// separate from them.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(35)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 GetVideoProcAmpValueRange(global::System.Int32 LayerID, global::VIDEOMIXERXLib.VideoProcAmpProperty Prop, ref global::System.Single MinValue, ref global::System.Single MaxValue, ref global::System.Single DefValue, ref global::System.Single StepValue);

		/// <summary>
		/// Takes four Int32 values named Left, Top, Right and Bottom. This is an edge form, not the
		/// Left, Top, Width, Height form the positioning members use.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(36)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetOverscan(global::System.Int32 LayerID, global::System.Int32 Left, global::System.Int32 Top, global::System.Int32 Right, global::System.Int32 Bottom);

		/// <summary>
		/// The return is marshaled as a COM interface and surfaces as stdole.StdPicture. The caller
		/// therefore holds a runtime callable wrapper, which Marshal.ReleaseComObject can release
		/// early.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(37)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::stdole.StdPicture GetBitmap(global::System.Int32 LayerID);

		/// <summary>
		/// Title and Chapter are plain Int32s passed by value. The managed side does not check
		/// them.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(38)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 VLDvdPlayChapterInTitle(global::System.Int32 LayerID, global::System.Int32 Title, global::System.Int32 Chapter);

		/// <summary>
		/// KeyColor and KeyColorToleranceRGB are both plain Int32s. How their bits are read is
		/// decided natively.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(39)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetChromaKey(global::System.Int32 LayerID, global::System.Int32 KeyColor, global::System.Int32 KeyColorToleranceRGB);

		/// <summary>
		/// Returns the count as an Int32. Indexes later passed to GetAdapterDescription and
		/// GetAdapterMode are not checked against it on the managed side.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(40)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 GetAdapterCount();

		/// <summary>
		/// The BSTR result is marshaled into a managed string, so the caller receives an ordinary
		/// System.String.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(41)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.String GetAdapterDescription(global::System.Int32 AdapterIndex);

		/// <summary>
		/// Width, Height, RefreshRate and Format all come back through ref Int32 parameters. The
		/// return value is separate from them.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(42)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 GetAdapterMode(global::System.Int32 AdapterIndex, ref global::System.Int32 Width, ref global::System.Int32 Height, ref global::System.Int32 RefreshRate, ref global::System.Int32 Format);

		/// <summary>
		/// NewVolume is an Int32 passed as is. Its scale is defined natively.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(43)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetAudioVolume(global::System.Int32 LayerID, global::System.Int32 NewVolume);

		/// <summary>
		/// UseDeinterlace is an Int32, not a bool, so the caller chooses the integer value itself.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(44)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetDeinterlace(global::System.Int32 LayerID, global::System.Int32 UseDeinterlace);

		/// <summary>
		/// StartCol, EndCol and ColorToReplace are Int32 colors, and GradientType is a bare Int32
		/// rather than an enum. X, Y, W and H are Int32 like the DrawCaption rectangle.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(45)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 MakeGradient(global::System.Int32 LayerID, global::System.Int32 StartCol, global::System.Int32 EndCol, global::System.Int32 GradientType, global::System.Int32 ColorToReplace, global::System.Int32 X, global::System.Int32 Y, global::System.Int32 W, global::System.Int32 H);

		/// <summary>
		/// The four outputs are ref Int32. Positions set through ModifyPosition as Single therefore
		/// come back as integers here.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(46)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 GetLayerPos(global::System.Int32 LayerID, ref global::System.Int32 Left, ref global::System.Int32 Top, ref global::System.Int32 Width, ref global::System.Int32 Height);

		/// <summary>
		/// Targets a LayerID. SetObjRotation has the same X, Y, Z Single shape but targets an
		/// ObjectID under a different DispId.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(47)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetRotation(global::System.Int32 LayerID, global::System.Single X, global::System.Single Y, global::System.Single Z);

		/// <summary>
		/// The bitmap handle travels as an Int32 value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(48)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 UpdateLayerFromHBITMAP(global::System.Int32 LayerID, global::System.Int32 hBmp);

		/// <summary>
		/// Returns a bitmap handle as an Int32. The declaration does not say which side frees it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(49)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 GetLayerAsHBITMAP(global::System.Int32 LayerID);

		/// <summary>
		/// Both the rate passed in and the value returned are Doubles.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(50)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Double VLSetRate(global::System.Int32 LayerID, global::System.Double NewRate);

		/// <summary>
		/// The mask bitmap handle is passed as an Int32, as in UpdateLayerFromHBITMAP.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(51)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetMask(global::System.Int32 LayerID, global::System.Int32 MaskHBITMAP);

		/// <summary>
		/// CapFilename is marshaled as a BSTR. StopCapture takes no arguments, so it identifies no
		/// particular capture.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(52)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 StartCapture([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] global::System.String CapFilename);

		[global::System.Runtime.InteropServices.DispId(53)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 StopCapture();

		/// <summary>
		/// Port and MaxConnections are Int32s with no range check on the managed side.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(54)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 StartBroadcast(global::System.Int32 Port, global::System.Int32 MaxConnections);

		/// <summary>
		/// Only the LayerID is passed. TransIn and TransOut, which follow, share one six-Int32
		/// parameter list.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(55)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 StopTransition(global::System.Int32 LayerID);

		/// <summary>
		/// All six arguments are Int32 and positional. TransitionEnd in the event interface also
		/// reports a LayerID.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(56)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 TransIn(global::System.Int32 LayerID, global::System.Int32 TransitionID, global::System.Int32 TransitionSpeed, global::System.Int32 TransitionParam, global::System.Int32 EasePos, global::System.Int32 EaseSpeed);

		[global::System.Runtime.InteropServices.DispId(57)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 TransOut(global::System.Int32 LayerID, global::System.Int32 TransitionID, global::System.Int32 TransitionSpeed, global::System.Int32 TransitionParam, global::System.Int32 EasePos, global::System.Int32 EaseSpeed);

		/// <summary>
		/// Param1 to Param4 are Doubles whose meaning depends on EffectID, which is itself a bare
		/// Int32.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(58)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetEffect(global::System.Int32 LayerID, global::System.Int32 EffectID, global::System.Double Param1, global::System.Double Param2, global::System.Double Param3, global::System.Double Param4);

		[global::System.Runtime.InteropServices.DispId(59)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetObjRotation(global::System.Int32 ObjectID, global::System.Single X, global::System.Single Y, global::System.Single Z);

		/// <summary>
		/// Shares the ObjectID and X, Y, Z Single signature of SetObjRotation. Only the DispId
		/// tells the two apart.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(60)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetObjPosition(global::System.Int32 ObjectID, global::System.Single X, global::System.Single Y, global::System.Single Z);

		/// <summary>
		/// IsEnabled is the interface's only bool parameter. The other thirteen arguments are one
		/// Int32 index, two Int32 values, and ten Singles in a fixed positional order.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(61)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetLight(global::System.Int32 Index, bool IsEnabled, global::System.Int32 Color, global::System.Int32 Type, global::System.Single PositionX, global::System.Single PositionY, global::System.Single PositionZ, global::System.Single DirectionX, global::System.Single DirectionY, global::System.Single DirectionZ, global::System.Single Range, global::System.Single Falloff, global::System.Single Theta, global::System.Single Phi);

		/// <summary>
		/// Filename is a BSTR. The Int32 result is returned unchanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(62)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 LoadObjectFromFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] global::System.String Filename);

		/// <summary>
		/// Text and FontName are BSTRs, Color is an Int32 and Extrusion a Single.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(63)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 CreateTextObject([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] global::System.String Text, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] global::System.String FontName, global::System.Int32 Color, global::System.Single Extrusion);

		/// <summary>
		/// The window handle is passed as an Int32, as in PaintPreview.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(64)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 SetLayerPreview(global::System.Int32 LayerID, global::System.Int32 PreviewHWND);

		/// <summary>
		/// Returns a Double, not an integer count type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(65)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Double VLGetFrameCount(global::System.Int32 LayerID);

		[global::System.Runtime.InteropServices.DispId(66)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 PaintPreview(global::System.Int32 hWnd);

		[global::System.Runtime.InteropServices.DispId(67)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		global::System.Int32 VLPause(global::System.Int32 LayerID);

		/// <summary>
		/// DispId -552 is the standard OLE ID for an About box. It is the only member here that
		/// returns nothing.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(-552)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AboutBox();
	}

	/// <summary>
	/// Interface _DVideoMixerXEvents
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType((short)4096)]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[global::System.Runtime.InteropServices.Guid("FCA6EF17-5C76-4B9E-A515-AF123AA22CDB")]
	[global::System.Runtime.InteropServices.ComImport]
	public interface _DVideoMixerXEvents
	{
		/// <summary>
		/// The native object calls these methods through IDispatch. DispIds -600 to -607 are the
		/// standard OLE stock IDs for click, double-click, key and mouse events.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(-600)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Click();

		[global::System.Runtime.InteropServices.DispId(-601)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DblClick();

		/// <summary>
		/// KeyCode is passed by reference, so a handler's assignment travels back to the caller.
		/// Shift is by value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(-602)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void KeyDown(ref global::System.Int16 KeyCode, global::System.Int16 Shift);

		/// <summary>
		/// KeyAscii is by reference, like KeyCode in KeyDown and KeyUp.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(-603)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void KeyPress(ref global::System.Int16 KeyAscii);

		[global::System.Runtime.InteropServices.DispId(-604)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void KeyUp(ref global::System.Int16 KeyCode, global::System.Int16 Shift);

		/// <summary>
		/// The ComAliasName attributes record the OLE pixel-position type names. At run time X and
		/// Y are ordinary Int32s.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(-605)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MouseDown(global::System.Int16 Button, global::System.Int16 Shift, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] global::System.Int32 X, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] global::System.Int32 Y);

		[global::System.Runtime.InteropServices.DispId(-606)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MouseMove(global::System.Int16 Button, global::System.Int16 Shift, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] global::System.Int32 X, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] global::System.Int32 Y);

		[global::System.Runtime.InteropServices.DispId(-607)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MouseUp(global::System.Int16 Button, global::System.Int16 Shift, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] global::System.Int32 X, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] global::System.Int32 Y);

		/// <summary>
		/// Uses a small positive DispId, 1, unlike the stock events. It reports an Int32 LayerID.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Complete(global::System.Int32 LayerID);

		/// <summary>
		/// DispId 2. It carries the same LayerID shape as Complete.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void TransitionEnd(global::System.Int32 LayerID);
	}

	/// <summary>
	/// ComVisible(false) keeps this delegate out of COM exposure. The empty parameter list matches
	/// Click.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DVideoMixerXEvents_ClickEventHandler();

	/// <summary>
	/// Matches Complete's single Int32 LayerID.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DVideoMixerXEvents_CompleteEventHandler(global::System.Int32 LayerID);

	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DVideoMixerXEvents_DblClickEventHandler();

	/// <summary>
	/// The ref KeyCode mirrors KeyDown, so a handler's new value reaches the event's caller.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DVideoMixerXEvents_KeyDownEventHandler(ref global::System.Int16 KeyCode, global::System.Int16 Shift);

	/// <summary>
	/// Mirrors KeyPress, including the ref on KeyAscii.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DVideoMixerXEvents_KeyPressEventHandler(ref global::System.Int16 KeyAscii);

	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DVideoMixerXEvents_KeyUpEventHandler(ref global::System.Int16 KeyCode, global::System.Int16 Shift);

	/// <summary>
	/// The mouse delegates copy the event signatures, including the ComAliasName attributes on X
	/// and Y.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DVideoMixerXEvents_MouseDownEventHandler(global::System.Int16 Button, global::System.Int16 Shift, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] global::System.Int32 X, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] global::System.Int32 Y);

	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DVideoMixerXEvents_MouseMoveEventHandler(global::System.Int16 Button, global::System.Int16 Shift, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] global::System.Int32 X, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] global::System.Int32 Y);

	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DVideoMixerXEvents_MouseUpEventHandler(global::System.Int16 Button, global::System.Int16 Shift, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] global::System.Int32 X, [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] global::System.Int32 Y);

	/// <summary>
	/// Matches TransitionEnd's single Int32 LayerID.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DVideoMixerXEvents_TransitionEndEventHandler(global::System.Int32 LayerID);
}
namespace VIDEOMIXERXLib
{

	/// <summary>
	/// Values run from 0 to 6 with no gaps. Each names one shape, so values are chosen singly
	/// rather than combined.
	/// </summary>
	public enum dsShape
	{
		/// <summary>
		/// As the zero value, this is what an uninitialized dsShape variable holds.
		/// </summary>
		dsLine = 0,
		dsRect = 1,
		dsFilledRect = 2,
		dsRoundRect = 3,
		dsRoundFilledRect = 4,
		dsEllipse = 5,
		dsFilledEllipse = 6,
	}

	/// <summary>
	/// Each value is a separate bit (1, 2, 4), so they combine. For example, DT_OUTLINE | DT_FILL
	/// gives 6. Without [Flags], ToString prints "6" rather than both names.
	/// </summary>
	public enum dtFlags
	{
		DT_ERASEBACKGROUND = 1,
		DT_OUTLINE = 2,
		DT_FILL = 4,
	}

	/// <summary>
	/// Values match the Win32 DrawText format constants of the same names. All except the two zeros
	/// are single bits meant to be ORed together.
	/// </summary>
	public enum vmdtFormat
	{
		/// <summary>
		/// DT_TOP and DT_LEFT are both 0. ORing them in sets no bits, so they only describe the
		/// default when no vertical or horizontal bit is given.
		/// </summary>
		DT_TOP = 0,
		DT_LEFT = 0,
		DT_CENTER = 1,
		DT_RIGHT = 2,
		DT_VCENTER = 4,
		DT_BOTTOM = 8,
		DT_WORDBREAK = 16,
		DT_SINGLELINE = 32,
		DT_EXPANDTABS = 64,
		DT_TABSTOP = 128,
		DT_NOCLIP = 256,
		DT_EXTERNALLEADING = 512,
		/// <summary>
		/// Bit 1024 sits in the same combinable set as the layout bits, so it can be ORed into the
		/// Format passed to DrawCaption.
		/// </summary>
		DT_CALCRECT = 1024,
		DT_NOPREFIX = 2048,
	}
}
#pragma warning restore CS1591
