/*
 * Handler signature for filter selection; rejectFilter flows back to caller.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnFilterSelectedEventHandler(object sender,IVideoGrabberNETEvents_OnFilterSelectedEvent e);
}
