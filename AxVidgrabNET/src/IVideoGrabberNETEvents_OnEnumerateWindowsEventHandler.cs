/*
 * Delegate signature for handlers receiving one enumerated window per call.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler(object sender,IVideoGrabberNETEvents_OnEnumerateWindowsEvent e);
}
