/*
 * Delegate signature for handlers of prealloc file creation progress.
 */
namespace AxVidgrab_NET
{
	public delegate void IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler(object sender,IVideoGrabberNETEvents_OnCreatePreallocFileProgressEvent e);
}
