/*
 * Matches OnPlaying in _DVideoEditEvents, receiving its single double argument.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
namespace VIDEOEDITLib
{
	[ComVisible(false)]
	public delegate void _DVideoEditEvents_OnPlayingEventHandler(double iCurrent);
}
