/*
 * Matches Complete in _DVideoEditEvents: no arguments and no return value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
namespace VIDEOEDITLib
{
	[ComVisible(false)]
	public delegate void _DVideoEditEvents_CompleteEventHandler();
}
