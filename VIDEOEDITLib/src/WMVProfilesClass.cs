/*
 * Wraps a COM lookup object. FindWMVProfile maps a string to a short, and the other three methods
 * take a short and return a description string, a name string or a bool. The short returned by
 * FindWMVProfile has the same type as the index the others accept, so it can be passed to them
 * directly. Unlike VideoEditClass, this class names no event source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
namespace VIDEOEDITLib
{
	[Guid("51F9D109-B50D-48B9-ACB3-C950CA24EBFA")]
	[TypeLibType(2)]
	[ClassInterface((short)0)]
	[ComImport]
	public class WMVProfilesClass : IWMVProfiles, WMVProfiles
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern short FindWMVProfile([MarshalAs(UnmanagedType.BStr)] string strProfile);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FindWMVProfileDesc(short index);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FindWMVProfileName(short index);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern bool IsAudioOnly(short iIndex);
	}
}
