/*
 * Delegate signature for handlers of frame capture completion events.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler(object sender,IVideoGrabberNETEvents_OnFrameCaptureCompletedEvent e);
}
