/*
 * Handler signature for the DV discontinuity event; deliverNewFrame flows back.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler(object sender,IVideoGrabberNETEvents_OnDVDiscontinuityEvent e);
}
