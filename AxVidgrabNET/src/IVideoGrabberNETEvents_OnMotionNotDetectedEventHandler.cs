/*
 * Handler signature for frames without motion; captureFrame flows back.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler(object sender,IVideoGrabberNETEvents_OnMotionNotDetectedEvent e);
}
