/*
 * Describes the IDispatch interface that EffectsClass implements; DispIds 2 and 3 select the COM
 * methods at call time, and strings cross the boundary as BSTRs, with strName passed in only.
 */
namespace VIDEOEDITLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("C3BF142B-8DDF-411A-904A-21865C569A9C"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEffects
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        short FindEffect([In, MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindEffectName(short index);
    }
}
