/*
 * Delegate signature for handlers of player trackbar position updates.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler(object sender,IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEvent e);
}
