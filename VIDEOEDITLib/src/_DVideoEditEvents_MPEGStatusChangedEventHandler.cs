/*
 * Matches MPEGStatusChanged in _DVideoEditEvents, receiving its status as a managed string
 * marshaled from a BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
namespace VIDEOEDITLib
{
	[ComVisible(false)]
	public delegate void _DVideoEditEvents_MPEGStatusChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string strStatus);
}
