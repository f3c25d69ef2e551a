/*
 * Wraps a creatable COM class, found by its Guid, whose extern methods run in the COM object:
 * FindEffect turns a name into a short and FindEffectName turns a short back into a name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VIDEOEDITLib
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("33AE406D-B0D9-4F9A-A4B6-660EBB2E8407")]
	[ComImport]
	public class EffectsClass : IEffects, Effects
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		public virtual extern short FindEffect([MarshalAs(UnmanagedType.BStr)] string strName);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FindEffectName(short index);
	}
}
