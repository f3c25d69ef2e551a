/*
 * Wraps a COM class that is created with new from its Guid; every method is extern and runs in the
 * COM object, mapping a BSTR name to a short and a short back to a name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOEDITLib
{
	[Guid("B7750E58-0847-4D7F-84B0-7C3FE8343533")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AudioCompressorsClass : IAudioCompressors, AudioCompressors
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		public virtual extern short FindAudioCompressor([MarshalAs(UnmanagedType.BStr)] string strName);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FindAudioCompressorName(short index);
	}
}
