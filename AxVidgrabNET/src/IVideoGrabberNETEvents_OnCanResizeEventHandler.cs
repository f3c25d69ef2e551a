/*
 * Handler signature for resize requests whose sizes flow back.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnCanResizeEventHandler(object sender,IVideoGrabberNETEvents_OnCanResizeEvent e);
}
