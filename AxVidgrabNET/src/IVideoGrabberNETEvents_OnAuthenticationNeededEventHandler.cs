/*
 * Handler signature for authentication requests; user name and password flow back.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler(object sender,IVideoGrabberNETEvents_OnAuthenticationNeededEvent e);
}
