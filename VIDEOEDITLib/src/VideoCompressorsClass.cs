/*
 * Wraps a creatable COM class that implements IVideoCompressors; each extern method runs inside
 * the COM object, mapping a BSTR name to a short, that short back to a name, and passing a short
 * to ShowPropertyPage for a bool result.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOEDITLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("1D2B458E-8F0B-491B-83BA-80727867F9B1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class VideoCompressorsClass : IVideoCompressors, VideoCompressors
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern short FindVideoCompressor([MarshalAs(UnmanagedType.BStr)] string strName);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FindVideoCompressorName(short index);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern bool ShowPropertyPage(short iIndex);
	}
}
