/*
 * Exposes a COM video-editing object to .NET. Every method is an extern stub with no managed body,
 * and the runtime forwards each call, identified by its DispId, to the COM object. Strings cross
 * as BSTRs and pictures as COM interfaces. The class implements _DVideoEdit with the same members
 * and DispIds, and names _DVideoEditEvents as the source interface the COM object calls back on.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
namespace VIDEOEDITLib
{
	/// <summary>
	/// The Guid is the COM class identifier used to create the object. ClassInterface 0 is
	/// ClassInterfaceType.None, so no extra class interface is generated. The ComSourceInterfaces
	/// string lists one source interface, followed by the null characters that end the list.
	/// </summary>
	[Guid("57D9AF4C-23BA-47EC-A40B-2DA79641B285")]
	[TypeLibType(38)]
	[ClassInterface((short)0)]
	[ComSourceInterfaces("VIDEOEDITLib._DVideoEditEvents\0\0")]
	[ComImport]
	public class VideoEditClass : _DVideoEdit, VideoEdit, _DVideoEditEvents_Event
	{
		/// <summary>
		/// Returns the COM object's bool. The file name is copied into a BSTR for the call and
		/// freed afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
		public virtual extern bool Save([MarshalAs(UnmanagedType.BStr)] string strFileName);
		/// <summary>
		/// Cancel, Stop, Pause and Play are void, so none of them report success or failure to the
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
		public virtual extern void Cancel();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
		public virtual extern double GetFileDuration([MarshalAs(UnmanagedType.BStr)] string strFileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
		public virtual extern double GetTotalDuration();
		/// <summary>
		/// GetTotalDuration takes no argument, so its double comes from the COM object's own state.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
		public virtual extern bool Preview();
		/// <summary>
		/// AddAudio, AddVideo and AddBgVideo pass start and stop positions as doubles. The two
		/// video calls also pass a short stretch mode.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
		public virtual extern bool AddAudio([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
		public virtual extern bool AddVideo([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
		public virtual extern bool AddBgVideo([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);
		/// <summary>
		/// AddTransition and AddAdvTransition share one signature and differ only in the DispId the
		/// call is sent to.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
		public virtual extern bool AddTransition(short iTransitionID, double iStart, double iStop);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
		public virtual extern bool GetFrame([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strBitmapFile);
		/// <summary>
		/// Width and height are short here, so values above 32767 cannot be passed. A width of
		/// 40000 fits only the int sizes of GetFrameBySize2HBitmap or GetFrameBySize2Picture.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
		public virtual extern bool GetFrameBySize([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strBitmapFile, short iWidth, short iHeight);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
		public virtual extern short GetFileHeight([MarshalAs(UnmanagedType.BStr)] string strFileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
		public virtual extern short GetFileWidth([MarshalAs(UnmanagedType.BStr)] string strFileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
		public virtual extern double GetFileFrameRate([MarshalAs(UnmanagedType.BStr)] string strFileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
		public virtual extern void InitControl();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
		public virtual extern void Stop();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
		public virtual extern bool Save2WMA([MarshalAs(UnmanagedType.BStr)] string strFileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string MPEGStatus();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
		public virtual extern void Pause();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
		public virtual extern void Play();
		/// <summary>
		/// iSamplesPerSec is the only int among the three format arguments. A rate such as 44100
		/// exceeds the short maximum of 32767 and fits only there.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
		public virtual extern bool Save2Wave([MarshalAs(UnmanagedType.BStr)] string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(51)]
		public virtual extern bool AddBgAudio([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
		public virtual extern bool GetAudioStream([MarshalAs(UnmanagedType.BStr)] string strFileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(53)]
		public virtual extern int GetFrame2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);
		/// <summary>
		/// The StdPicture result is marshaled as a COM interface pointer and wrapped in a runtime
		/// callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StdPicture GetFrame2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(55)]
		public virtual extern int GetFrameBySize2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(56)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StdPicture GetFrameBySize2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
		/// <summary>
		/// MYEFFECT selects the effect, and each of the four string parameters is marshaled as a
		/// separate BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(57)]
		public virtual extern bool AddEffect(MYEFFECT iEffectID, double iStart, double iStop, [MarshalAs(UnmanagedType.BStr)] string strParam1, [MarshalAs(UnmanagedType.BStr)] string strParam2, [MarshalAs(UnmanagedType.BStr)] string strParam3, [MarshalAs(UnmanagedType.BStr)] string strParam4);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(58)]
		public virtual extern bool AddAdvTransition(short iTransitionID, double iStart, double iStop);
		/// <summary>
		/// -552 is the standard OLE dispatch ID for an About box, unlike the sequential IDs 30 to
		/// 58 used by the other methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		public virtual extern void AboutBox();
	}
}
