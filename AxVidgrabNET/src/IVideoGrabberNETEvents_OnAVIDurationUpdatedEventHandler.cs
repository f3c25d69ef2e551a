/*
 * Delegate signature for handlers of the AVI duration update event.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler(object sender,IVideoGrabberNETEvents_OnAVIDurationUpdatedEvent e);
}
