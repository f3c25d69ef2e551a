/*
 * Defines the dispatch interface for transitions, implemented by TransitionsClass; a name passed
 * in as a BSTR yields a short, and that short given to FindTransitionName yields a BSTR name back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOEDITLib
{
	[Guid("7A89DAA0-62F8-4252-880F-365E0A518A26")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface ITransitions
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		short FindTransition([In] [MarshalAs(UnmanagedType.BStr)] string strName);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FindTransitionName(short index);
	}
}
