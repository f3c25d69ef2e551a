/*
 * Delegate signature for handlers of re-encoding progress events.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnReencodingProgressEventHandler(object sender,IVideoGrabberNETEvents_OnReencodingProgressEvent e);
}
