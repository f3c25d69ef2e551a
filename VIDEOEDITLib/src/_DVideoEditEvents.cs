/*
 * Declares the dispatch source interface that VideoEditClass names in ComSourceInterfaces. The COM
 * object calls these four methods to report back: Processing carries two doubles, OnPlaying one
 * double, and MPEGStatusChanged a BSTR string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
namespace VIDEOEDITLib
{
	[Guid("E050DEB5-639A-4730-80BC-A25AE602259D")]
	[TypeLibType(4096)]
	[InterfaceType(2)]
	[ComImport]
	public interface _DVideoEditEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		void Complete();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		void Processing(double iCurPos, double iDuration);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
		void MPEGStatusChanged([MarshalAs(UnmanagedType.BStr)] string strStatus);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
		void OnPlaying(double iCurrent);
	}
}
