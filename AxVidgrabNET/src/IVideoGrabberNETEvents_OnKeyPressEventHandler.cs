/*
 * Handler signature for key presses; the key value flows back.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnKeyPressEventHandler(object sender,IVideoGrabberNETEvents_OnKeyPressEvent e);
}
