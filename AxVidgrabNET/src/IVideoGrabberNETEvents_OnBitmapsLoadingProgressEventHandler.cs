/*
 * Delegate signature for handlers of bitmaps loading progress notifications.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler(object sender,IVideoGrabberNETEvents_OnBitmapsLoadingProgressEvent e);
}
