/*
 * Declares the managed type that callers name and create for the capture control; its members come
 * entirely from the hidden dispatch interface it extends.
 */
using MotionCaptureOcx;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace MotionCaptureOcx
{
    [ComImport, CoClass(typeof(MotionCaptureClass)), Guid("BF293B51-4F1E-467F-B990-642D521C01B8"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface MotionCapture : MotionCapture___v16
    {
    }
}
