/*
 * Forwards each callback of the video grabber's event interface to the matching event of its
 * owning AxVideoGrabberNET control. Every interface method packs its arguments into a new event
 * object, or a plain EventArgs when there are none. It then passes that object to the parent's
 * matching RaiseOnOn method, with the parent itself as the sender. For arguments declared ref, the
 * method reads the fields back from the event object after the raise returns, so whatever the
 * object then holds flows back to the caller. The only state is the parent reference set at
 * construction, and every callback depends on it.
 */
using AxVidgrab_NET;
using System;
using System.Runtime.InteropServices;


namespace AxVidgrab_NET
{
	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
	/// reach this object only through the event interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxVideoGrabberNETEventMulticaster : Vidgrab_NET.IVideoGrabberNETEvents
	{
		/// <summary>
		/// Set once by the constructor and never reassigned; every callback dereferences it twice,
		/// as the target of the raise and as the sender, so a null parent makes the first callback
		/// throw NullReferenceException.
		/// </summary>
		private AxVideoGrabberNET parent;

	
		/// <summary>
		/// The multicaster holds no state beyond this reference, so any number of instances can
		/// wrap the same control, each forwarding into the same parent events.
		/// </summary>
		public AxVideoGrabberNETEventMulticaster (AxVideoGrabberNET parent)
		{
			this.parent = parent;
		}
	
	
		/// <summary>
		/// Callbacks without data build a fresh EventArgs on each call rather than sharing one
		/// instance; nothing is returned to the caller.
		/// </summary>
		public virtual void OnResize()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnResize(parent, e);
		}
	
		/// <summary>
		/// All three arguments are ref, so this is a round trip: the caller's values seed the event
		/// object and are overwritten from it afterwards. For example, if the caller passes 640,
		/// 480 and true and the event object reads 320, 480 and true after the raise, the caller
		/// ends with 320, 480 and true.
		/// </summary>
		public virtual void OnCanResize(ref int newWidth, ref int newHeight, ref bool resize)
		{
			// The constructor takes the values in the same order as the parameters; swapping width
			// and height here would silently transpose them for handlers.
			IVideoGrabberNETEvents_OnCanResizeEvent e = new IVideoGrabberNETEvents_OnCanResizeEvent(newWidth, newHeight, resize);
			parent.RaiseOnOnCanResize(parent, e);
			// The copy-back must come after the raise; done earlier, it would return the caller's
			// own inputs unchanged. If a handler throws during the raise, these lines are skipped,
			// the ref arguments keep their incoming values, and the exception leaves this method.
			newWidth = e.newWidth;
			newHeight = e.newHeight;
			resize = e.resize;
		}
	
		/// <summary>
		/// Round-trips all four size bounds through the event object, in the same way as
		/// OnCanResize. No check is made here that a minimum stays at or below its maximum after
		/// the raise.
		/// </summary>
		public virtual void OnConstrainedResize(ref int minWidth, ref int minHeight, ref int maxWidth, ref int maxHeight)
		{
			IVideoGrabberNETEvents_OnConstrainedResizeEvent e = new IVideoGrabberNETEvents_OnConstrainedResizeEvent(minWidth, minHeight, maxWidth, maxHeight);
			parent.RaiseOnOnConstrainedResize(parent, e);
			// Each bound is copied back independently, so the caller receives exactly what the
			// event object holds, including any combination a handler produced.
			minWidth = e.minWidth;
			minHeight = e.minHeight;
			maxWidth = e.maxWidth;
			maxHeight = e.maxHeight;
		}
	
		/// <summary>
		/// Only frameRate and duration are ref and copied back; fileName and frames reach the event
		/// object one way, and any change to them there never returns to the caller.
		/// </summary>
		public virtual void OnAVIDurationUpdated(string fileName, uint frames, ref double frameRate, ref double duration)
		{
			IVideoGrabberNETEvents_OnAVIDurationUpdatedEvent e = new IVideoGrabberNETEvents_OnAVIDurationUpdatedEvent(fileName, frames, frameRate, duration);
			parent.RaiseOnOnAVIDurationUpdated(parent, e);
			frameRate = e.frameRate;
			duration = e.duration;
		}
	
		public virtual void OnAudioDeviceSelected()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnAudioDeviceSelected(parent, e);
		}
	
		/// <summary>
		/// Peak values are forwarded as received, with no range check or conversion, and nothing is
		/// copied back.
		/// </summary>
		public virtual void OnAudioPeak(double left_Percent, double left_DB, double right_Percent, double right_DB)
		{
			IVideoGrabberNETEvents_OnAudioPeakEvent e = new IVideoGrabberNETEvents_OnAudioPeakEvent(left_Percent, left_DB, right_Percent, right_DB);
			parent.RaiseOnOnAudioPeak(parent, e);
		}
	
		public virtual void OnBacktimedFramesCountReached()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnBacktimedFramesCountReached(parent, e);
		}
	
		/// <summary>
		/// Progress callbacks such as this one and the copy, preallocation and re-encoding ones are
		/// one-way: percent, position and duration go out unchecked, and nothing is returned.
		/// </summary>
		public virtual void OnBitmapsLoadingProgress(int percent, double position, double duration, string comment)
		{
			IVideoGrabberNETEvents_OnBitmapsLoadingProgressEvent e = new IVideoGrabberNETEvents_OnBitmapsLoadingProgressEvent(percent, position, duration, comment);
			parent.RaiseOnOnBitmapsLoadingProgress(parent, e);
		}
	
		public virtual void OnClick()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnClick(parent, e);
		}
	
		public virtual void OnDblClick()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDblClick(parent, e);
		}
	
		public virtual void OnClientConnection(bool connected, string clientInfo)
		{
			IVideoGrabberNETEvents_OnClientConnectionEvent e = new IVideoGrabberNETEvents_OnClientConnectionEvent(connected, clientInfo);
			parent.RaiseOnOnClientConnection(parent, e);
		}
	
		public virtual void OnColorKeyChange(uint colorKey)
		{
			IVideoGrabberNETEvents_OnColorKeyChangeEvent e = new IVideoGrabberNETEvents_OnColorKeyChangeEvent(colorKey);
			parent.RaiseOnOnColorKeyChange(parent, e);
		}
	
		public virtual void OnCopyPreallocDataCompleted(string sourceFile, string destFile, bool success)
		{
			IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEvent e = new IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEvent(sourceFile, destFile, success);
			parent.RaiseOnOnCopyPreallocDataCompleted(parent, e);
		}
	
		public virtual void OnCopyPreallocDataProgress(int percent, double position, double duration)
		{
			IVideoGrabberNETEvents_OnCopyPreallocDataProgressEvent e = new IVideoGrabberNETEvents_OnCopyPreallocDataProgressEvent(percent, position, duration);
			parent.RaiseOnOnCopyPreallocDataProgress(parent, e);
		}
	
		public virtual void OnCopyPreallocDataStarted(string sourceFile, string destFile)
		{
			IVideoGrabberNETEvents_OnCopyPreallocDataStartedEvent e = new IVideoGrabberNETEvents_OnCopyPreallocDataStartedEvent(sourceFile, destFile);
			parent.RaiseOnOnCopyPreallocDataStarted(parent, e);
		}
	
		public virtual void OnCreatePreallocFileCompleted(string fileName, bool success)
		{
			IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEvent e = new IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEvent(fileName, success);
			parent.RaiseOnOnCreatePreallocFileCompleted(parent, e);
		}
	
		public virtual void OnCreatePreallocFileProgress(int percent, double position, double duration)
		{
			IVideoGrabberNETEvents_OnCreatePreallocFileProgressEvent e = new IVideoGrabberNETEvents_OnCreatePreallocFileProgressEvent(percent, position, duration);
			parent.RaiseOnOnCreatePreallocFileProgress(parent, e);
		}
	
		public virtual void OnCreatePreallocFileStarted(string fileName)
		{
			IVideoGrabberNETEvents_OnCreatePreallocFileStartedEvent e = new IVideoGrabberNETEvents_OnCreatePreallocFileStartedEvent(fileName);
			parent.RaiseOnOnCreatePreallocFileStarted(parent, e);
		}
	
		/// <summary>
		/// The two flags and the index are forwarded unchanged; this method does not tell arrival
		/// from removal or video from audio itself.
		/// </summary>
		public virtual void OnDeviceArrivalOrRemoval(bool isDeviceArrival, bool isVideoDevice, string deviceName, int deviceIndex)
		{
			IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEvent e = new IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEvent(isDeviceArrival, isVideoDevice, deviceName, deviceIndex);
			parent.RaiseOnOnDeviceArrivalOrRemoval(parent, e);
		}
	
		public virtual void OnDeviceLost()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDeviceLost(parent, e);
		}
	
		public virtual void OnDeviceReconnecting()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDeviceReconnecting(parent, e);
		}
	
		public virtual void OnDeviceReconnected()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDeviceReconnected(parent, e);
		}
	
		public virtual void OnDirectNetworkStreamingHostUrl(string hostUrl, string hostName, int hostPort)
		{
			IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEvent e = new IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEvent(hostUrl, hostName, hostPort);
			parent.RaiseOnOnDirectNetworkStreamingHostUrl(parent, e);
		}
	
		public virtual void OnDiskFull()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDiskFull(parent, e);
		}
	
		/// <summary>
		/// deliverNewFrame is the only ref argument here and is the value the caller gets back
		/// after the raise.
		/// </summary>
		public virtual void OnDVDiscontinuity(ref bool deliverNewFrame)
		{
			IVideoGrabberNETEvents_OnDVDiscontinuityEvent e = new IVideoGrabberNETEvents_OnDVDiscontinuityEvent(deliverNewFrame);
			parent.RaiseOnOnDVDiscontinuity(parent, e);
			deliverNewFrame = e.deliverNewFrame;
		}
	
		public virtual void OnDVCommandCompleted(int newStateValue, string newStateLabel)
		{
			IVideoGrabberNETEvents_OnDVCommandCompletedEvent e = new IVideoGrabberNETEvents_OnDVCommandCompletedEvent(newStateValue, newStateLabel);
			parent.RaiseOnOnDVCommandCompleted(parent, e);
		}
	
		public virtual void OnEnumerateWindows(int windowHandle, string windowName, string windowClass)
		{
			IVideoGrabberNETEvents_OnEnumerateWindowsEvent e = new IVideoGrabberNETEvents_OnEnumerateWindowsEvent(windowHandle, windowName, windowClass);
			parent.RaiseOnOnEnumerateWindows(parent, e);
		}
	
		/// <summary>
		/// rejectFilter starts with the caller's value; whatever the event object holds afterwards
		/// replaces it, which is how a handler's decision reaches the caller.
		/// </summary>
		public virtual void OnFilterSelected(string filterName, ref bool rejectFilter)
		{
			IVideoGrabberNETEvents_OnFilterSelectedEvent e = new IVideoGrabberNETEvents_OnFilterSelectedEvent(filterName, rejectFilter);
			parent.RaiseOnOnFilterSelected(parent, e);
			rejectFilter = e.rejectFilter;
		}
	
		public virtual void OnFirstFrameReceived()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnFirstFrameReceived(parent, e);
		}
	
		/// <summary>
		/// Both arguments are plain ints and are forwarded without being read or interpreted.
		/// </summary>
		public virtual void OnFrameBitmap(int frameInfo, int bitmapInfo)
		{
			IVideoGrabberNETEvents_OnFrameBitmapEvent e = new IVideoGrabberNETEvents_OnFrameBitmapEvent(frameInfo, bitmapInfo);
			parent.RaiseOnOnFrameBitmap(parent, e);
		}
	
		/// <summary>
		/// Nine arguments pass one way into the event object; the bitmap handle is carried as an
		/// int and is neither validated nor released here.
		/// </summary>
		public virtual void OnFrameCaptureCompleted(int frameBitmapHandle, int bitmapWidth, int bitmapHeight, uint frameNumber, double frameTime, Vidgrab_NET.TxFrameCaptureDest destType, string fileName, bool success, int frameId)
		{
			IVideoGrabberNETEvents_OnFrameCaptureCompletedEvent e = new IVideoGrabberNETEvents_OnFrameCaptureCompletedEvent(frameBitmapHandle, bitmapWidth, bitmapHeight, frameNumber, frameTime, destType, fileName, success, frameId);
			parent.RaiseOnOnFrameCaptureCompleted(parent, e);
		}
	
		/// <summary>
		/// The dc value is forwarded as an int without being used here; nothing is copied back.
		/// </summary>
		public virtual void OnFrameOverlayUsingDC(int dc, uint frameNumber, double frameTime, int frameId)
		{
			IVideoGrabberNETEvents_OnFrameOverlayUsingDCEvent e = new IVideoGrabberNETEvents_OnFrameOverlayUsingDCEvent(dc, frameNumber, frameTime, frameId);
			parent.RaiseOnOnFrameOverlayUsingDC(parent, e);
		}
	
		public virtual void OnFrameOverlayUsingDIB(int frameBitmapHandle, uint frameNumber, double frameTime, int frameId)
		{
			IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEvent e = new IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEvent(frameBitmapHandle, frameNumber, frameTime, frameId);
			parent.RaiseOnOnFrameOverlayUsingDIB(parent, e);
		}
	
		public virtual void OnFrameProgress(uint frameNumber, double frameTime, int frameId)
		{
			IVideoGrabberNETEvents_OnFrameProgressEvent e = new IVideoGrabberNETEvents_OnFrameProgressEvent(frameNumber, frameTime, frameId);
			parent.RaiseOnOnFrameProgress(parent, e);
		}
	
		public virtual void OnFrameProgress2(int frameInfo)
		{
			IVideoGrabberNETEvents_OnFrameProgress2Event e = new IVideoGrabberNETEvents_OnFrameProgress2Event(frameInfo);
			parent.RaiseOnOnFrameProgress2(parent, e);
		}
	
		public virtual void OnGraphBuilt()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnGraphBuilt(parent, e);
		}
	
		public virtual void OnInactive()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnInactive(parent, e);
		}
	
		public virtual void OnLastCommandCompleted()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnLastCommandCompleted(parent, e);
		}
	
		/// <summary>
		/// Only key is ref and copied back as a short; videoWindow and physicalKey go one way.
		/// </summary>
		public virtual void OnKeyPress(int videoWindow, ref short key, int physicalKey)
		{
			IVideoGrabberNETEvents_OnKeyPressEvent e = new IVideoGrabberNETEvents_OnKeyPressEvent(videoWindow, key, physicalKey);
			parent.RaiseOnOnKeyPress(parent, e);
			key = e.key;
		}
	
		public virtual void OnLog(Vidgrab_NET.TxLogType logType, string severity, string infoMsg)
		{
			IVideoGrabberNETEvents_OnLogEvent e = new IVideoGrabberNETEvents_OnLogEvent(logType, severity, infoMsg);
			parent.RaiseOnOnLog(parent, e);
		}
	
		/// <summary>
		/// captureFrame is the only value returned; the motion figures, frame handle and frame
		/// identifiers are forwarded one way.
		/// </summary>
		public virtual void OnMotionDetected(double globalMotionRatio, int maxMotionCellX, int maxMotionCellY, int frameBitmapHandle, uint frameNumber, double frameTime, int frameId, ref bool captureFrame)
		{
			IVideoGrabberNETEvents_OnMotionDetectedEvent e = new IVideoGrabberNETEvents_OnMotionDetectedEvent(globalMotionRatio, maxMotionCellX, maxMotionCellY, frameBitmapHandle, frameNumber, frameTime, frameId, captureFrame);
			parent.RaiseOnOnMotionDetected(parent, e);
			captureFrame = e.captureFrame;
		}
	
		/// <summary>
		/// Same round trip of captureFrame as OnMotionDetected, minus the motion figures.
		/// </summary>
		public virtual void OnMotionNotDetected(int frameBitmapHandle, uint frameNumber, double frameTime, int frameId, ref bool captureFrame)
		{
			IVideoGrabberNETEvents_OnMotionNotDetectedEvent e = new IVideoGrabberNETEvents_OnMotionNotDetectedEvent(frameBitmapHandle, frameNumber, frameTime, frameId, captureFrame);
			parent.RaiseOnOnMotionNotDetected(parent, e);
			captureFrame = e.captureFrame;
		}
	
		public virtual void OnMouseDown(int videoWindow, Vidgrab_NET.TxMouseButton button, int x, int y)
		{
			IVideoGrabberNETEvents_OnMouseDownEvent e = new IVideoGrabberNETEvents_OnMouseDownEvent(videoWindow, button, x, y);
			parent.RaiseOnOnMouseDown(parent, e);
		}
	
		public virtual void OnMouseMove(int videoWindow, int x, int y)
		{
			IVideoGrabberNETEvents_OnMouseMoveEvent e = new IVideoGrabberNETEvents_OnMouseMoveEvent(videoWindow, x, y);
			parent.RaiseOnOnMouseMove(parent, e);
		}
	
		public virtual void OnMouseUp(int videoWindow, Vidgrab_NET.TxMouseButton button, int x, int y)
		{
			IVideoGrabberNETEvents_OnMouseUpEvent e = new IVideoGrabberNETEvents_OnMouseUpEvent(videoWindow, button, x, y);
			parent.RaiseOnOnMouseUp(parent, e);
		}
	
		public virtual void OnMouseWheel(int videoWindow, bool directionUp, int x, int y)
		{
			IVideoGrabberNETEvents_OnMouseWheelEvent e = new IVideoGrabberNETEvents_OnMouseWheelEvent(videoWindow, directionUp, x, y);
			parent.RaiseOnOnMouseWheel(parent, e);
		}
	
		public virtual void OnNoVideoDevices()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnNoVideoDevices(parent, e);
		}
	
		public virtual void OnPlayerBufferingData(bool startingToBuffer)
		{
			IVideoGrabberNETEvents_OnPlayerBufferingDataEvent e = new IVideoGrabberNETEvents_OnPlayerBufferingDataEvent(startingToBuffer);
			parent.RaiseOnOnPlayerBufferingData(parent, e);
		}
	
		public virtual void OnPlayerEndOfPlaylist()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnPlayerEndOfPlaylist(parent, e);
		}
	
		public virtual void OnPlayerEndOfStream()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnPlayerEndOfStream(parent, e);
		}
	
		public virtual void OnPlayerOpened()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnPlayerOpened(parent, e);
		}
	
		public virtual void OnPlayerUpdateTrackbarPosition(uint frameNumber, double frameTime, int frameId)
		{
			IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEvent e = new IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEvent(frameNumber, frameTime, frameId);
			parent.RaiseOnOnPlayerUpdateTrackbarPosition(parent, e);
		}
	
		public virtual void OnPreviewStarted()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnPreviewStarted(parent, e);
		}
	
		public virtual void OnPlayerStateChanged(Vidgrab_NET.TxPlayerState oldPlayerState, Vidgrab_NET.TxPlayerState newPlayerState)
		{
			IVideoGrabberNETEvents_OnPlayerStateChangedEvent e = new IVideoGrabberNETEvents_OnPlayerStateChangedEvent(oldPlayerState, newPlayerState);
			parent.RaiseOnOnPlayerStateChanged(parent, e);
		}
	
		/// <summary>
		/// userName and password are both ref: the caller's current strings go into the event
		/// object and whatever strings it holds after the raise, null included, are assigned back.
		/// authenticationType, realm and server go one way.
		/// </summary>
		public virtual void OnAuthenticationNeeded(Vidgrab_NET.TxAuthenticationType authenticationType, string realm, string server, ref string userName, ref string password)
		{
			IVideoGrabberNETEvents_OnAuthenticationNeededEvent e = new IVideoGrabberNETEvents_OnAuthenticationNeededEvent(authenticationType, realm, server, userName, password);
			parent.RaiseOnOnAuthenticationNeeded(parent, e);
			// Assigned in this order after the raise; if the raise throws, neither string is
			// replaced.
			userName = e.userName;
			password = e.password;
		}
	
		/// <summary>
		/// The buffer and format values arrive as ints and are forwarded unchanged; this method
		/// never reads the memory they refer to, so any reading is left to handlers, during the
		/// callback.
		/// </summary>
		public virtual void OnRawAudioSample(int pSampleBuffer, int sampleBufferSize, int sampleDataLength, Vidgrab_NET.TxFormatType formatType, int pFormat, int pWaveFormatEx, double sampleStartTime, double sampleStopTime)
		{
			IVideoGrabberNETEvents_OnRawAudioSampleEvent e = new IVideoGrabberNETEvents_OnRawAudioSampleEvent(pSampleBuffer, sampleBufferSize, sampleDataLength, formatType, pFormat, pWaveFormatEx, sampleStartTime, sampleStopTime);
			parent.RaiseOnOnRawAudioSample(parent, e);
		}
	
		/// <summary>
		/// Video counterpart of OnRawAudioSample, with the same one-way forwarding of buffer, size,
		/// format and time values.
		/// </summary>
		public virtual void OnRawVideoSample(int pSampleBuffer, int sampleBufferSize, int sampleDataLength, Vidgrab_NET.TxFormatType formatType, int pFormat, int pBitmapInfoHeader, double sampleStartTime, double sampleStopTime)
		{
			IVideoGrabberNETEvents_OnRawVideoSampleEvent e = new IVideoGrabberNETEvents_OnRawVideoSampleEvent(pSampleBuffer, sampleBufferSize, sampleDataLength, formatType, pFormat, pBitmapInfoHeader, sampleStartTime, sampleStopTime);
			parent.RaiseOnOnRawVideoSample(parent, e);
		}
	
		public virtual void OnRecordingCompleted(string fileName, bool success)
		{
			IVideoGrabberNETEvents_OnRecordingCompletedEvent e = new IVideoGrabberNETEvents_OnRecordingCompletedEvent(fileName, success);
			parent.RaiseOnOnRecordingCompleted(parent, e);
		}
	
		public virtual void OnRecordingPaused()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnRecordingPaused(parent, e);
		}
	
		public virtual void OnRecordingReadyToStart()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnRecordingReadyToStart(parent, e);
		}
	
		public virtual void OnRecordingStarted(string fileName)
		{
			IVideoGrabberNETEvents_OnRecordingStartedEvent e = new IVideoGrabberNETEvents_OnRecordingStartedEvent(fileName);
			parent.RaiseOnOnRecordingStarted(parent, e);
		}
	
		public virtual void OnReencodingCompleted(string sourceFile, string destFile, bool success)
		{
			IVideoGrabberNETEvents_OnReencodingCompletedEvent e = new IVideoGrabberNETEvents_OnReencodingCompletedEvent(sourceFile, destFile, success);
			parent.RaiseOnOnReencodingCompleted(parent, e);
		}
	
		public virtual void OnReencodingProgress(int percent, double position, double duration)
		{
			IVideoGrabberNETEvents_OnReencodingProgressEvent e = new IVideoGrabberNETEvents_OnReencodingProgressEvent(percent, position, duration);
			parent.RaiseOnOnReencodingProgress(parent, e);
		}
	
		public virtual void OnReencodingStarted(string sourceFile, string destFile)
		{
			IVideoGrabberNETEvents_OnReencodingStartedEvent e = new IVideoGrabberNETEvents_OnReencodingStartedEvent(sourceFile, destFile);
			parent.RaiseOnOnReencodingStarted(parent, e);
		}
	
		public virtual void OnReinitializing()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnReinitializing(parent, e);
		}
	
		public virtual void OnResizeVideo(int sourceWidth, int sourceHeight)
		{
			IVideoGrabberNETEvents_OnResizeVideoEvent e = new IVideoGrabberNETEvents_OnResizeVideoEvent(sourceWidth, sourceHeight);
			parent.RaiseOnOnResizeVideo(parent, e);
		}
	
		public virtual void OnTextOverlayScrollingCompleted(int textOverlayIndex)
		{
			IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEvent e = new IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEvent(textOverlayIndex);
			parent.RaiseOnOnTextOverlayScrollingCompleted(parent, e);
		}
	
		/// <summary>
		/// The sync point value is forwarded one way; this method performs no thread switch of its
		/// own, so handlers run on whatever thread invoked the callback.
		/// </summary>
		public virtual void OnThreadSync(Vidgrab_NET.TxThreadSyncPoint threadSyncPoint)
		{
			IVideoGrabberNETEvents_OnThreadSyncEvent e = new IVideoGrabberNETEvents_OnThreadSyncEvent(threadSyncPoint);
			parent.RaiseOnOnThreadSync(parent, e);
		}
	
		public virtual void OnTVChannelScanCompleted()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnTVChannelScanCompleted(parent, e);
		}
	
		public virtual void OnTVChannelScanStarted(int minChannel, int maxChannel)
		{
			IVideoGrabberNETEvents_OnTVChannelScanStartedEvent e = new IVideoGrabberNETEvents_OnTVChannelScanStartedEvent(minChannel, maxChannel);
			parent.RaiseOnOnTVChannelScanStarted(parent, e);
		}
	
		public virtual void OnTVChannelSelected(int channel, bool locked, int defaultVideoFrequency, int overriddenVideoFrequency, int tunerVideoFrequency, int tunerAudioFrequency)
		{
			IVideoGrabberNETEvents_OnTVChannelSelectedEvent e = new IVideoGrabberNETEvents_OnTVChannelSelectedEvent(channel, locked, defaultVideoFrequency, overriddenVideoFrequency, tunerVideoFrequency, tunerAudioFrequency);
			parent.RaiseOnOnTVChannelSelected(parent, e);
		}
	
		/// <summary>
		/// All ten capability flags and defaults travel one way; none is ref, so nothing a handler
		/// stores in the event object reaches the caller.
		/// </summary>
		public virtual void OnVideoCompressionSettings(bool canKeyFrameRate, bool canPFramesPerKeyFrame, bool canQuality, bool canWindowSize, bool canSpecifyDataRate, int defaultFrameRate, int defaultPFramesPerKey, double defaultQuality, int defaultWindowSize, int defaultDataRate)
		{
			IVideoGrabberNETEvents_OnVideoCompressionSettingsEvent e = new IVideoGrabberNETEvents_OnVideoCompressionSettingsEvent(canKeyFrameRate, canPFramesPerKeyFrame, canQuality, canWindowSize, canSpecifyDataRate, defaultFrameRate, defaultPFramesPerKey, defaultQuality, defaultWindowSize, defaultDataRate);
			parent.RaiseOnOnVideoCompressionSettings(parent, e);
		}
	
		public virtual void OnVideoDeviceSelected()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnVideoDeviceSelected(parent, e);
		}
	
		/// <summary>
		/// firstSample is passed one way and the method returns nothing to the caller.
		/// </summary>
		public virtual void OnVideoFromBitmapsNextFrameNeeded(bool firstSample)
		{
			IVideoGrabberNETEvents_OnVideoFromBitmapsNextFrameNeededEvent e = new IVideoGrabberNETEvents_OnVideoFromBitmapsNextFrameNeededEvent(firstSample);
			parent.RaiseOnOnVideoFromBitmapsNextFrameNeeded(parent, e);
		}
	}
}
