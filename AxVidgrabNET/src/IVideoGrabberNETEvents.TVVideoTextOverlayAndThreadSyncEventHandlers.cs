/*
 * Declares six delegate types that fix the handler signature for compression settings, next bitmap
 * frame, text overlay scrolling, TV channel and thread sync notifications; each handler gets the
 * sender as object plus its own argument type.
 */
namespace AxVidgrab_NET
{
        /// <summary>
        /// A method bound to any of these delegates must return void and take an object, then the
        /// matching argument type, in that order.
        /// </summary>
        public delegate void IVideoGrabberNETEvents_OnVideoCompressionSettingsEventHandler(object sender, IVideoGrabberNETEvents_OnVideoCompressionSettingsEvent e);

        public delegate void IVideoGrabberNETEvents_OnVideoFromBitmapsNextFrameNeededEventHandler(object sender, IVideoGrabberNETEvents_OnVideoFromBitmapsNextFrameNeededEvent e);

        public delegate void IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler(object sender, IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEvent e);

        public delegate void IVideoGrabberNETEvents_OnTVChannelScanStartedEventHandler(object sender, IVideoGrabberNETEvents_OnTVChannelScanStartedEvent e);

        public delegate void IVideoGrabberNETEvents_OnTVChannelSelectedEventHandler(object sender, IVideoGrabberNETEvents_OnTVChannelSelectedEvent e);

        public delegate void IVideoGrabberNETEvents_OnThreadSyncEventHandler(object sender, IVideoGrabberNETEvents_OnThreadSyncEvent e);
}
