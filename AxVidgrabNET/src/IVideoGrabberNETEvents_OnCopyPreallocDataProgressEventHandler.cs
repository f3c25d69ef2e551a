/*
 * Delegate signature for handlers of prealloc data copy progress.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler(object sender,IVideoGrabberNETEvents_OnCopyPreallocDataProgressEvent e);
}
