/*
 * Delegate signature for handlers of raw video sample events.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnRawVideoSampleEventHandler(object sender,IVideoGrabberNETEvents_OnRawVideoSampleEvent e);
}
