/*
 * Matches Processing in _DVideoEditEvents, receiving both double arguments in the same order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
namespace VIDEOEDITLib
{
	[ComVisible(false)]
	public delegate void _DVideoEditEvents_ProcessingEventHandler(double iCurPos, double iDuration);
}
