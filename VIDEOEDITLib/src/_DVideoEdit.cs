/*
 * Declares the dispatch interface through which the editing calls reach the COM object.
 * InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch, so each call goes through
 * IDispatch::Invoke with the member's DispId rather than through a vtable slot. Member order
 * therefore does not matter, but each DispId must stay equal to the one on the matching
 * VideoEditClass method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
namespace VIDEOEDITLib
{
	/// <summary>
	/// The Guid is this interface's IID, which the runtime uses when it asks the COM object for
	/// this interface.
	/// </summary>
	[Guid("68F9B425-6EA2-4365-A956-83B5A396EBBF")]
	[TypeLibType(4112)]
	[InterfaceType(2)]
	[ComImport]
	public interface _DVideoEdit
	{
		/// <summary>
		/// A call through this interface dispatches ID 30, and VideoEditClass.Save uses the same
		/// ID, so both reach the same COM method.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
		bool Save([MarshalAs(UnmanagedType.BStr)] string strFileName);
		/// <summary>
		/// Void dispatch members give the caller no result to check.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
		void Cancel();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
		double GetFileDuration([MarshalAs(UnmanagedType.BStr)] string strFileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
		double GetTotalDuration();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
		bool Preview();
		/// <summary>
		/// Each Add method returns the COM object's bool. Its timing doubles are passed through
		/// without any check on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
		bool AddAudio([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
		bool AddVideo([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
		bool AddBgVideo([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
		bool AddTransition(short iTransitionID, double iStart, double iStop);
		/// <summary>
		/// GetFrame and GetFrameBySize both pass two file names as BSTRs, and GetFrameBySize adds a
		/// short width and height.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
		bool GetFrame([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strBitmapFile);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
		bool GetFrameBySize([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strBitmapFile, short iWidth, short iHeight);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
		short GetFileHeight([MarshalAs(UnmanagedType.BStr)] string strFileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
		short GetFileWidth([MarshalAs(UnmanagedType.BStr)] string strFileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
		double GetFileFrameRate([MarshalAs(UnmanagedType.BStr)] string strFileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
		void InitControl();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
		void Stop();
		/// <summary>
		/// Save, Save2WMA and Save2Wave each take a file name as a BSTR and return a bool. Only
		/// Save2Wave also takes audio format arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
		bool Save2WMA([MarshalAs(UnmanagedType.BStr)] string strFileName);
		/// <summary>
		/// Returns a BSTR that the marshaler turns into a managed string. MPEGStatusChanged in
		/// _DVideoEditEvents also delivers a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string MPEGStatus();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
		void Pause();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
		void Play();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
		bool Save2Wave([MarshalAs(UnmanagedType.BStr)] string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(51)]
		bool AddBgAudio([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
		bool GetAudioStream([MarshalAs(UnmanagedType.BStr)] string strFileName);
		/// <summary>
		/// The int result crosses as a plain number, whereas the neighbouring Picture variants
		/// return a StdPicture interface wrapped for .NET.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(53)]
		int GetFrame2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
		[return: MarshalAs(UnmanagedType.Interface)]
		StdPicture GetFrame2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(55)]
		int GetFrameBySize2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(56)]
		[return: MarshalAs(UnmanagedType.Interface)]
		StdPicture GetFrameBySize2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
		/// <summary>
		/// Has the most parameters of any member: an MYEFFECT value, two doubles and four BSTR
		/// strings, each marshaled separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(57)]
		bool AddEffect(MYEFFECT iEffectID, double iStart, double iStop, [MarshalAs(UnmanagedType.BStr)] string strParam1, [MarshalAs(UnmanagedType.BStr)] string strParam2, [MarshalAs(UnmanagedType.BStr)] string strParam3, [MarshalAs(UnmanagedType.BStr)] string strParam4);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(58)]
		bool AddAdvTransition(short iTransitionID, double iStart, double iStop);
		/// <summary>
		/// Uses dispatch ID -552, the standard OLE ID for showing an About box.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		void AboutBox();
	}
}
