/*
 * Wraps a COM class created with new from its Guid; FindTransition and FindTransitionName are
 * extern, run inside the COM object, and map a BSTR name to a short and back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOEDITLib
{
	[Guid("974295E2-B12E-4EBE-9003-DFCDEAA2B9C6")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TransitionsClass : ITransitions, Transitions
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		public virtual extern short FindTransition([MarshalAs(UnmanagedType.BStr)] string strName);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FindTransitionName(short index);
	}
}
