/*
 * Declares a dispatch-only COM interface reached through DispIds 2 to 5: FindWMVProfile turns a
 * BSTR profile string into a short, and FindWMVProfileDesc, FindWMVProfileName and IsAudioOnly
 * take such a short and return two strings and a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOEDITLib
{
	[Guid("615D8560-2CB6-49AA-A4FC-67E36E2BBD92")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IWMVProfiles
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		short FindWMVProfile([In] [MarshalAs(UnmanagedType.BStr)] string strProfile);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FindWMVProfileDesc(short index);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FindWMVProfileName(short index);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(5)]
		bool IsAudioOnly(short iIndex);
	}
}
