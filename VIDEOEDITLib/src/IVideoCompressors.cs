/*
 * Defines the dispatch interface behind VideoCompressorsClass, with the same name-to-short and
 * short-to-name lookups as the other lookup interfaces, plus ShowPropertyPage, which takes the
 * same kind of short and returns a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOEDITLib
{
	[Guid("4D2B185F-005D-4151-AEFD-8F7E1161C636")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IVideoCompressors
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		short FindVideoCompressor([In] [MarshalAs(UnmanagedType.BStr)] string strName);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FindVideoCompressorName(short index);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		bool ShowPropertyPage(short iIndex);
	}
}
