/*
 * Handler signature for constrained resize; the four bounds flow back.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnConstrainedResizeEventHandler(object sender,IVideoGrabberNETEvents_OnConstrainedResizeEvent e);
}
