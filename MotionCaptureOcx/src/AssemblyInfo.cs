using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Interop.MotionCaptureOcx.dll")]
[assembly: AssemblyDescription("Interop Type Library for MotionCaptureOcx.dll")]
[assembly: AssemblyProduct("Ekran Servisi Uygulamasý")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyVersion("1.22.0.0")]
[assembly: Guid("768b9a42-b520-46b2-951f-0ff82a24b473")]
[assembly: ComCompatibleVersion(1, 1, 2232, 29618)]
[assembly: ImportedFromTypeLib("MotionCaptureOcx")]
