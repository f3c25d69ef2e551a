/*
 * Delegate signature for handlers of player buffering start or end.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler(object sender,IVideoGrabberNETEvents_OnPlayerBufferingDataEvent e);
}
