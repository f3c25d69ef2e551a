/*
 * Delegate signature for handlers of the colour key change event.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnColorKeyChangeEventHandler(object sender,IVideoGrabberNETEvents_OnColorKeyChangeEvent e);
}
