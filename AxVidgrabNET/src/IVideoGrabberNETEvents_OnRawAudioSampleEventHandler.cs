/*
 * Delegate signature for handlers of raw audio sample events.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnRawAudioSampleEventHandler(object sender,IVideoGrabberNETEvents_OnRawAudioSampleEvent e);
}
