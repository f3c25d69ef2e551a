/*
 * Declares the dispatch-only COM interface behind AudioCompressorsClass; calls go through
 * IDispatch using each method's DispId, so those numbers, not the order of declaration, must match
 * the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOEDITLib
{
	[Guid("C2E365A1-483E-4111-9702-F349B07623E0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IAudioCompressors
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		short FindAudioCompressor([In] [MarshalAs(UnmanagedType.BStr)] string strName);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FindAudioCompressorName(short index);
	}
}
