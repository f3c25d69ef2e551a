/*
 * Delegate signature for handlers of the second frame progress event.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnFrameProgress2EventHandler(object sender,IVideoGrabberNETEvents_OnFrameProgress2Event e);
}
