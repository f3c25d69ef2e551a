/*
 * Delegate signature for handlers of log events with type, severity.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnLogEventHandler(object sender,IVideoGrabberNETEvents_OnLogEvent e);
}
