/*
 * Delegate signature for handlers of prealloc data copy start.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler(object sender,IVideoGrabberNETEvents_OnCopyPreallocDataStartedEvent e);
}
