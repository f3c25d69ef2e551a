/*
 * Delegate signature for handlers of prealloc file creation start.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler(object sender,IVideoGrabberNETEvents_OnCreatePreallocFileStartedEvent e);
}
