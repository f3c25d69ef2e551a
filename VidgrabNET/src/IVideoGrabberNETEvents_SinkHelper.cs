/*
 * Forwards callbacks from the video grabber's event interface to optional .NET delegates. The
 * sealed class implements IVideoGrabberNETEvents and holds one public delegate field for each
 * callback. Each interface method checks its own field and, when it is set, invokes it with the
 * arguments it received, in the same order, with ref parameters still passed by reference. When a
 * field is null the event is dropped, and any ref argument returns to the caller unchanged.
 * ClassInterface(None) means interop generates no class interface, so COM callers reach the object
 * only through the interfaces it implements, and FHidden hides the type in an exported type
 * library.
 */
namespace Vidgrab_NET
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Sink helper is provided to simplify handling of events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IVideoGrabberNETEvents_SinkHelper : IVideoGrabberNETEvents
    {
        /// <summary>
        /// Public int slot. Inside this class only the constructor writes it, setting it to 0, and
        /// nothing reads it, so any other value is stored by code outside the class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each m_…Delegate field is the handler for the interface method whose name it contains.
        /// Plain assignment replaces the current handler, while += combines handlers into a
        /// multicast delegate, which the method then invokes in the order they were added.
        /// </summary>
        public IVideoGrabberNETEvents_OnResizeEventHandler m_OnResizeDelegate;

        /// <summary>
        /// Handler for OnCanResize. NewWidth, NewHeight and AllowResize are passed by reference, so
        /// whatever this handler writes into them is what the caller reads back after the call.
        /// </summary>
        public IVideoGrabberNETEvents_OnCanResizeEventHandler m_OnCanResizeDelegate;

        /// <summary>
        /// Handler for OnConstrainedResize. All four of x, y, Width and Height are ref parameters,
        /// so the handler may replace any of them before the caller sees them again.
        /// </summary>
        public IVideoGrabberNETEvents_OnConstrainedResizeEventHandler m_OnConstrainedResizeDelegate;

        /// <summary>
        /// Handler for OnAVIDurationUpdated. FileName and Codec arrive by value, while Precise and
        /// ByAverageFrameRate are ref, so only those two doubles can carry values back to the
        /// caller.
        /// </summary>
        public IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler m_OnAVIDurationUpdatedDelegate;

        public IVideoGrabberNETEvents_OnAudioDeviceSelectedEventHandler m_OnAudioDeviceSelectedDelegate;

        /// <summary>
        /// Handler for OnAudioPeak. All four doubles are passed by value, so this handler can read
        /// the peak and RMS numbers but cannot send anything back through them.
        /// </summary>
        public IVideoGrabberNETEvents_OnAudioPeakEventHandler m_OnAudioPeakDelegate;

        public IVideoGrabberNETEvents_OnBacktimedFramesCountReachedEventHandler m_OnBacktimedFramesCountReachedDelegate;

        public IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler m_OnBitmapsLoadingProgressDelegate;

        public IVideoGrabberNETEvents_OnClickEventHandler m_OnClickDelegate;

        public IVideoGrabberNETEvents_OnDblClickEventHandler m_OnDblClickDelegate;

        public IVideoGrabberNETEvents_OnClientConnectionEventHandler m_OnClientConnectionDelegate;

        public IVideoGrabberNETEvents_OnColorKeyChangeEventHandler m_OnColorKeyChangeDelegate;

        public IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler m_OnCopyPreallocDataCompletedDelegate;

        public IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler m_OnCopyPreallocDataProgressDelegate;

        public IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler m_OnCopyPreallocDataStartedDelegate;

        public IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler m_OnCreatePreallocFileCompletedDelegate;

        public IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler m_OnCreatePreallocFileProgressDelegate;

        public IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler m_OnCreatePreallocFileStartedDelegate;

        public IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler m_OnDeviceArrivalOrRemovalDelegate;

        public IVideoGrabberNETEvents_OnDeviceLostEventHandler m_OnDeviceLostDelegate;

        public IVideoGrabberNETEvents_OnDeviceReconnectingEventHandler m_OnDeviceReconnectingDelegate;

        public IVideoGrabberNETEvents_OnDeviceReconnectedEventHandler m_OnDeviceReconnectedDelegate;

        public IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler m_OnDirectNetworkStreamingHostUrlDelegate;

        public IVideoGrabberNETEvents_OnDiskFullEventHandler m_OnDiskFullDelegate;

        /// <summary>
        /// Handler for OnDVDiscontinuity. Its only parameter, SkipFordward, is a ref bool, so this
        /// handler's write is the one thing the caller gets back from the event.
        /// </summary>
        public IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler m_OnDVDiscontinuityDelegate;

        public IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler m_OnDVCommandCompletedDelegate;

        public IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler m_OnEnumerateWindowsDelegate;

        /// <summary>
        /// Handler for OnFilterSelected. It receives FilterName by value and Cancel by reference,
        /// so the handler can answer the event by setting Cancel.
        /// </summary>
        public IVideoGrabberNETEvents_OnFilterSelectedEventHandler m_OnFilterSelectedDelegate;

        public IVideoGrabberNETEvents_OnFirstFrameReceivedEventHandler m_OnFirstFrameReceivedDelegate;

        public IVideoGrabberNETEvents_OnFrameBitmapEventHandler m_OnFrameBitmapDelegate;

        public IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler m_OnFrameCaptureCompletedDelegate;

        public IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler m_OnFrameOverlayUsingDCDelegate;

        public IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler m_OnFrameOverlayUsingDIBDelegate;

        public IVideoGrabberNETEvents_OnFrameProgressEventHandler m_OnFrameProgressDelegate;

        public IVideoGrabberNETEvents_OnFrameProgress2EventHandler m_OnFrameProgress2Delegate;

        public IVideoGrabberNETEvents_OnGraphBuiltEventHandler m_OnGraphBuiltDelegate;

        public IVideoGrabberNETEvents_OnInactiveEventHandler m_OnInactiveDelegate;

        public IVideoGrabberNETEvents_OnLastCommandCompletedEventHandler m_OnLastCommandCompletedDelegate;

        /// <summary>
        /// Handler for OnKeyPress. KeyCode is a ref short, while Wnd and Shift are by value, so
        /// only the key code can be rewritten for the caller.
        /// </summary>
        public IVideoGrabberNETEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

        public IVideoGrabberNETEvents_OnLogEventHandler m_OnLogDelegate;

        /// <summary>
        /// Handler for OnMotionDetected. SendEmail is the only ref parameter of its eight, so it is
        /// the only value a handler returns to the caller.
        /// </summary>
        public IVideoGrabberNETEvents_OnMotionDetectedEventHandler m_OnMotionDetectedDelegate;

        public IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler m_OnMotionNotDetectedDelegate;

        public IVideoGrabberNETEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;

        public IVideoGrabberNETEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

        public IVideoGrabberNETEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;

        public IVideoGrabberNETEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

        public IVideoGrabberNETEvents_OnNoVideoDevicesEventHandler m_OnNoVideoDevicesDelegate;

        public IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler m_OnPlayerBufferingDataDelegate;

        public IVideoGrabberNETEvents_OnPlayerEndOfPlaylistEventHandler m_OnPlayerEndOfPlaylistDelegate;

        public IVideoGrabberNETEvents_OnPlayerEndOfStreamEventHandler m_OnPlayerEndOfStreamDelegate;

        public IVideoGrabberNETEvents_OnPlayerOpenedEventHandler m_OnPlayerOpenedDelegate;

        public IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler m_OnPlayerUpdateTrackbarPositionDelegate;

        public IVideoGrabberNETEvents_OnPreviewStartedEventHandler m_OnPreviewStartedDelegate;

        public IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler m_OnPlayerStateChangedDelegate;

        /// <summary>
        /// Handler for OnAuthenticationNeeded. User and Password are ref strings that the handler
        /// can fill in, while Scheme, Domain and Data are inputs only.
        /// </summary>
        public IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler m_OnAuthenticationNeededDelegate;

        /// <summary>
        /// Handler for OnRawAudioSample. DataLen and Data arrive as plain ints and are passed on
        /// unchanged. This class never reads or copies anything they refer to.
        /// </summary>
        public IVideoGrabberNETEvents_OnRawAudioSampleEventHandler m_OnRawAudioSampleDelegate;

        public IVideoGrabberNETEvents_OnRawVideoSampleEventHandler m_OnRawVideoSampleDelegate;

        public IVideoGrabberNETEvents_OnRecordingCompletedEventHandler m_OnRecordingCompletedDelegate;

        public IVideoGrabberNETEvents_OnRecordingPausedEventHandler m_OnRecordingPausedDelegate;

        public IVideoGrabberNETEvents_OnRecordingReadyToStartEventHandler m_OnRecordingReadyToStartDelegate;

        public IVideoGrabberNETEvents_OnRecordingStartedEventHandler m_OnRecordingStartedDelegate;

        public IVideoGrabberNETEvents_OnReencodingCompletedEventHandler m_OnReencodingCompletedDelegate;

        public IVideoGrabberNETEvents_OnReencodingProgressEventHandler m_OnReencodingProgressDelegate;

        public IVideoGrabberNETEvents_OnReencodingStartedEventHandler m_OnReencodingStartedDelegate;

        public IVideoGrabberNETEvents_OnReinitializingEventHandler m_OnReinitializingDelegate;

        public IVideoGrabberNETEvents_OnResizeVideoEventHandler m_OnResizeVideoDelegate;

        public IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler m_OnTextOverlayScrollingCompletedDelegate;

        public IVideoGrabberNETEvents_OnThreadSyncEventHandler m_OnThreadSyncDelegate;

        public IVideoGrabberNETEvents_OnTVChannelScanCompletedEventHandler m_OnTVChannelScanCompletedDelegate;

        public IVideoGrabberNETEvents_OnTVChannelScanStartedEventHandler m_OnTVChannelScanStartedDelegate;

        public IVideoGrabberNETEvents_OnTVChannelSelectedEventHandler m_OnTVChannelSelectedDelegate;

        public IVideoGrabberNETEvents_OnVideoCompressionSettingsEventHandler m_OnVideoCompressionSettingsDelegate;

        public IVideoGrabberNETEvents_OnVideoDeviceSelectedEventHandler m_OnVideoDeviceSelectedDelegate;

        /// <summary>
        /// Handler for OnVideoFromBitmapsNextFrameNeeded. Unlike OnDVDiscontinuity, its bool
        /// SkipFondward is passed by value, so a handler's change to it never reaches the caller.
        /// </summary>
        public IVideoGrabberNETEvents_OnVideoFromBitmapsNextFrameNeededEventHandler m_OnVideoFromBitmapsNextFrameNeededDelegate;

        /// <summary>
        /// Shape shared by every method below: test the field for null, then call it. With no
        /// handler the method simply returns. An exception thrown by a handler is not caught here
        /// and leaves the method toward its caller.
        /// </summary>
        public void OnResize()
        {
            if ((m_OnResizeDelegate != null))
            {
                m_OnResizeDelegate();
            }
        }

        /// <summary>
        /// Worked case: the caller passes 640, 480, true, and a handler sets AllowResize to false,
        /// so the caller reads back 640, 480, false. With no handler, the caller gets 640, 480,
        /// true exactly as sent.
        /// </summary>
        public void OnCanResize(ref int NewWidth, ref int NewHeight, ref bool AllowResize)
        {
            if ((m_OnCanResizeDelegate != null))
            {
                m_OnCanResizeDelegate(ref NewWidth, ref NewHeight, ref AllowResize);
            }
        }

        /// <summary>
        /// The four ref ints go through the delegate untouched by this method, so any size or
        /// position limit comes from the handler alone. With no handler, all four return as passed.
        /// </summary>
        public void OnConstrainedResize(ref int x, ref int y, ref int Width, ref int Height)
        {
            if ((m_OnConstrainedResizeDelegate != null))
            {
                m_OnConstrainedResizeDelegate(ref x, ref y, ref Width, ref Height);
            }
        }

        /// <summary>
        /// Codec is a uint and is forwarded with no conversion. Only the two ref doubles can come
        /// back changed, and only when a handler is set.
        /// </summary>
        public void OnAVIDurationUpdated(string FileName, uint Codec, ref double Precise, ref double ByAverageFrameRate)
        {
            if ((m_OnAVIDurationUpdatedDelegate != null))
            {
                m_OnAVIDurationUpdatedDelegate(FileName, Codec, ref Precise, ref ByAverageFrameRate);
            }
        }

        public void OnAudioDeviceSelected()
        {
            if ((m_OnAudioDeviceSelectedDelegate != null))
            {
                m_OnAudioDeviceSelectedDelegate();
            }
        }

        /// <summary>
        /// Forwards the left and right peak and RMS values in that order. No scaling or range check
        /// happens here.
        /// </summary>
        public void OnAudioPeak(double LeftChPeak, double RightChPeak, double LeftChRMS, double RightChRMS)
        {
            if ((m_OnAudioPeakDelegate != null))
            {
                m_OnAudioPeakDelegate(LeftChPeak, RightChPeak, LeftChRMS, RightChRMS);
            }
        }

        public void OnBacktimedFramesCountReached()
        {
            if ((m_OnBacktimedFramesCountReachedDelegate != null))
            {
                m_OnBacktimedFramesCountReachedDelegate();
            }
        }

        /// <summary>
        /// Index, Progress, Frames and FileName go straight to the handler. This method neither
        /// clamps Progress nor relates it to Frames.
        /// </summary>
        public void OnBitmapsLoadingProgress(int Index, double Progress, double Frames, string FileName)
        {
            if ((m_OnBitmapsLoadingProgressDelegate != null))
            {
                m_OnBitmapsLoadingProgressDelegate(Index, Progress, Frames, FileName);
            }
        }

        public void OnClick()
        {
            if ((m_OnClickDelegate != null))
            {
                m_OnClickDelegate();
            }
        }

        public void OnDblClick()
        {
            if ((m_OnDblClickDelegate != null))
            {
                m_OnDblClickDelegate();
            }
        }

        /// <summary>
        /// The Connected flag and the ClientIP string are forwarded as received. The sink does not
        /// track which clients are currently connected.
        /// </summary>
        public void OnClientConnection(bool Connected, string ClientIP)
        {
            if ((m_OnClientConnectionDelegate != null))
            {
                m_OnClientConnectionDelegate(Connected, ClientIP);
            }
        }

        /// <summary>
        /// The uint n reaches the handler exactly as it arrived.
        /// </summary>
        public void OnColorKeyChange(uint n)
        {
            if ((m_OnColorKeyChangeDelegate != null))
            {
                m_OnColorKeyChangeDelegate(n);
            }
        }

        /// <summary>
        /// The Started, Progress and Completed methods for copying preallocated data each read only
        /// their own field. Handling one stage says nothing about the others, and the sink keeps no
        /// state between them.
        /// </summary>
        public void OnCopyPreallocDataCompleted(string InFile, string OutFile, bool Successful)
        {
            if ((m_OnCopyPreallocDataCompletedDelegate != null))
            {
                m_OnCopyPreallocDataCompletedDelegate(InFile, OutFile, Successful);
            }
        }

        /// <summary>
        /// Progress values n, position and duration are passed on as given. Any percentage, such as
        /// position 30 of duration 120 giving 25%, must be computed by the handler.
        /// </summary>
        public void OnCopyPreallocDataProgress(int n, double position, double duration)
        {
            if ((m_OnCopyPreallocDataProgressDelegate != null))
            {
                m_OnCopyPreallocDataProgressDelegate(n, position, duration);
            }
        }

        public void OnCopyPreallocDataStarted(string InFile, string OutFile)
        {
            if ((m_OnCopyPreallocDataStartedDelegate != null))
            {
                m_OnCopyPreallocDataStartedDelegate(InFile, OutFile);
            }
        }

        /// <summary>
        /// Completion for file creation reports only OutFile and Successful. Matching it to the
        /// earlier Started call on the same OutFile is left to the handler.
        /// </summary>
        public void OnCreatePreallocFileCompleted(string OutFile, bool Successful)
        {
            if ((m_OnCreatePreallocFileCompletedDelegate != null))
            {
                m_OnCreatePreallocFileCompletedDelegate(OutFile, Successful);
            }
        }

        public void OnCreatePreallocFileProgress(int n, double position, double duration)
        {
            if ((m_OnCreatePreallocFileProgressDelegate != null))
            {
                m_OnCreatePreallocFileProgressDelegate(n, position, duration);
            }
        }

        public void OnCreatePreallocFileStarted(string OutFile)
        {
            if ((m_OnCreatePreallocFileStartedDelegate != null))
            {
                m_OnCreatePreallocFileStartedDelegate(OutFile);
            }
        }

        /// <summary>
        /// One event covers both arrival and removal. The Arrival and IsVideo flags, the DeviceName
        /// and the DeviceIndex are forwarded unchanged for the handler to sort out.
        /// </summary>
        public void OnDeviceArrivalOrRemoval(bool Arrival, bool IsVideo, string DeviceName, int DeviceIndex)
        {
            if ((m_OnDeviceArrivalOrRemovalDelegate != null))
            {
                m_OnDeviceArrivalOrRemovalDelegate(Arrival, IsVideo, DeviceName, DeviceIndex);
            }
        }

        /// <summary>
        /// OnDeviceLost, OnDeviceReconnecting and OnDeviceReconnected each read only their own
        /// field. A handler for one does not see the others.
        /// </summary>
        public void OnDeviceLost()
        {
            if ((m_OnDeviceLostDelegate != null))
            {
                m_OnDeviceLostDelegate();
            }
        }

        public void OnDeviceReconnecting()
        {
            if ((m_OnDeviceReconnectingDelegate != null))
            {
                m_OnDeviceReconnectingDelegate();
            }
        }

        public void OnDeviceReconnected()
        {
            if ((m_OnDeviceReconnectedDelegate != null))
            {
                m_OnDeviceReconnectedDelegate();
            }
        }

        /// <summary>
        /// Both URL strings and the Port int are forwarded without parsing or validation.
        /// </summary>
        public void OnDirectNetworkStreamingHostUrl(string HostConnectionUrl, string FullHostUrl, int Port)
        {
            if ((m_OnDirectNetworkStreamingHostUrlDelegate != null))
            {
                m_OnDirectNetworkStreamingHostUrlDelegate(HostConnectionUrl, FullHostUrl, Port);
            }
        }

        public void OnDiskFull()
        {
            if ((m_OnDiskFullDelegate != null))
            {
                m_OnDiskFullDelegate();
            }
        }

        /// <summary>
        /// Worked case: the caller passes SkipFordward as false and a handler sets it to true, so
        /// the caller reads true. With no handler it stays false.
        /// </summary>
        public void OnDVDiscontinuity(ref bool SkipFordward)
        {
            if ((m_OnDVDiscontinuityDelegate != null))
            {
                m_OnDVDiscontinuityDelegate(ref SkipFordward);
            }
        }

        /// <summary>
        /// The command arrives both as an int and as its name string, and both are passed through
        /// together.
        /// </summary>
        public void OnDVCommandCompleted(int TxDVTransportCommand,
                string TxDVTransportCommandName)
        {
            if ((m_OnDVCommandCompletedDelegate != null))
            {
                m_OnDVCommandCompletedDelegate(TxDVTransportCommand, TxDVTransportCommandName);
            }
        }

        /// <summary>
        /// WID, Title and ClassName are forwarded as received.
        /// </summary>
        public void OnEnumerateWindows(int WID, string Title, string ClassName)
        {
            if ((m_OnEnumerateWindowsDelegate != null))
            {
                m_OnEnumerateWindowsDelegate(WID, Title, ClassName);
            }
        }

        /// <summary>
        /// Cancel is ref. With two handlers added by +=, the second sees the value the first one
        /// wrote, and the caller receives whatever the last handler left.
        /// </summary>
        public void OnFilterSelected(string FilterName, ref bool Cancel)
        {
            if ((m_OnFilterSelectedDelegate != null))
            {
                m_OnFilterSelectedDelegate(FilterName, ref Cancel);
            }
        }

        public void OnFirstFrameReceived()
        {
            if ((m_OnFirstFrameReceivedDelegate != null))
            {
                m_OnFirstFrameReceivedDelegate();
            }
        }

        /// <summary>
        /// Only Width and Height reach the handler. No bitmap object passes through this method.
        /// </summary>
        public void OnFrameBitmap(int Width, int Height)
        {
            if ((m_OnFrameBitmapDelegate != null))
            {
                m_OnFrameBitmapDelegate(Width, Height);
            }

        }

        /// <summary>
        /// Forwards all nine capture results in their declared order, including the
        /// TxFrameCaptureDest enum and the Successful flag, without any check.
        /// </summary>
        public void OnFrameCaptureCompleted(int Width, int Height, int BitCount,
                    uint FourCC, double TimestampInSeconds, TxFrameCaptureDest Destination,
                    string FileName, bool Successful, int FrameNumber)
        {
            if ((m_OnFrameCaptureCompletedDelegate != null))
            {
                m_OnFrameCaptureCompletedDelegate(Width, Height, BitCount, FourCC, TimestampInSeconds,
                        Destination, FileName, Successful, FrameNumber);
            }
        }

        /// <summary>
        /// DC arrives as a uint and is forwarded as that bare number. This method does not turn it
        /// into any handle type.
        /// </summary>
        public void OnFrameOverlayUsingDC(int n, uint DC, double TimestampInSeconds,
                        int FrameNumber)
        {
            if ((m_OnFrameOverlayUsingDCDelegate != null))
            {
                m_OnFrameOverlayUsingDCDelegate(n, DC, TimestampInSeconds, FrameNumber);
            }
        }

        /// <summary>
        /// Same pattern as the DC overlay: DIB is a uint passed through as-is, together with n, the
        /// timestamp and the frame number.
        /// </summary>
        public void OnFrameOverlayUsingDIB(int n, uint DIB, double TimestampInSeconds,
                            int FrameNumber)
        {
            if ((m_OnFrameOverlayUsingDIBDelegate != null))
            {
                m_OnFrameOverlayUsingDIBDelegate(n, DIB, TimestampInSeconds, FrameNumber);
            }
        }

        /// <summary>
        /// TxLiveProgressInfo is a uint here, not an enum, and reaches the handler unchanged.
        /// </summary>
        public void OnFrameProgress(uint TxLiveProgressInfo, double TimestampInSeconds,
                int FrameNumber)
        {
            if ((m_OnFrameProgressDelegate != null))
            {
                m_OnFrameProgressDelegate(TxLiveProgressInfo, TimestampInSeconds, FrameNumber);
            }
        }

        /// <summary>
        /// Carries only the frame number and has no timestamp, unlike OnFrameProgress.
        /// </summary>
        public void OnFrameProgress2(int frameNumber)
        {
            if ((m_OnFrameProgress2Delegate != null))
            {
                m_OnFrameProgress2Delegate(frameNumber);
            }
        }

        public void OnGraphBuilt()
        {
            if ((m_OnGraphBuiltDelegate != null))
            {
                m_OnGraphBuiltDelegate();
            }
        }

        public void OnInactive()
        {
            if ((m_OnInactiveDelegate != null))
            {
                m_OnInactiveDelegate();
            }
        }

        public void OnLastCommandCompleted()
        {
            if ((m_OnLastCommandCompletedDelegate != null))
            {
                m_OnLastCommandCompletedDelegate();
            }
        }

        /// <summary>
        /// Worked case with two handlers combined by +=: KeyCode arrives as 65, the first handler
        /// writes 0, and the second handler sees 0. The caller then reads 0 back.
        /// </summary>
        public void OnKeyPress(int Wnd, ref short KeyCode, int Shift)
        {
            if ((m_OnKeyPressDelegate != null))
            {
                m_OnKeyPressDelegate(Wnd, ref KeyCode, Shift);
            }
        }

        /// <summary>
        /// LogType, LogEntry and TimeStamp are forwarded as received. The timestamp is a string and
        /// is not parsed here.
        /// </summary>
        public void OnLog(TxLogType LogType, string LogEntry, string TimeStamp)
        {
            if ((m_OnLogDelegate != null))
            {
                m_OnLogDelegate(LogType, LogEntry, TimeStamp);
            }
        }

        /// <summary>
        /// Of the eight arguments only SendEmail is ref. If no handler is set, the caller gets back
        /// the same SendEmail it passed.
        /// </summary>
        public void OnMotionDetected(double PercentageChange, int Width, int Height,
                int PartitionArea, uint DC, double TimestampInSeconds,
                int FrameCount, ref bool SendEmail)
        {
            if ((m_OnMotionDetectedDelegate != null))
            {
                m_OnMotionDetectedDelegate(PercentageChange, Width, Height, PartitionArea,
                        DC, TimestampInSeconds, FrameCount, ref SendEmail);
            }
        }

        /// <summary>
        /// Width, DC, timestamp and frame number are passed by value, and Cancel by reference for
        /// the handler to set.
        /// </summary>
        public void OnMotionNotDetected(int Width, uint DC, double TimestampInSeconds,
                    int FrameNumber, ref bool Cancel)
        {
            if ((m_OnMotionNotDetectedDelegate != null))
            {
                m_OnMotionNotDetectedDelegate(Width, DC, TimestampInSeconds, FrameNumber, ref Cancel);
            }
        }

        /// <summary>
        /// OnMouseDown and OnMouseUp take the same four arguments and forward them identically,
        /// each through its own field.
        /// </summary>
        public void OnMouseDown(int Wnd, TxMouseButton Button, int Shift, int Flags)
        {
            if ((m_OnMouseDownDelegate != null))
            {
                m_OnMouseDownDelegate(Wnd, Button, Shift, Flags);
            }
        }

        public void OnMouseMove(int Wnd, int Shift, int Flags)
        {
            if ((m_OnMouseMoveDelegate != null))
            {
                m_OnMouseMoveDelegate(Wnd, Shift, Flags);
            }
        }

        public void OnMouseUp(int Wnd, TxMouseButton Button, int Shift, int Flags)
        {
            if ((m_OnMouseUpDelegate != null))
            {
                m_OnMouseUpDelegate(Wnd, Button, Shift, Flags);
            }
        }

        /// <summary>
        /// Forward is a bool and is passed on as received. No wheel delta value passes through this
        /// method.
        /// </summary>
        public void OnMouseWheel(int Wnd, bool Forward, int Shift, int Flags)
        {
            if ((m_OnMouseWheelDelegate != null))
            {
                m_OnMouseWheelDelegate(Wnd, Forward, Shift, Flags);
            }
        }

        public void OnNoVideoDevices()
        {
            if ((m_OnNoVideoDevicesDelegate != null))
            {
                m_OnNoVideoDevicesDelegate();
            }
        }

        /// <summary>
        /// The single StartBuffering flag is forwarded. One field serves both its true and false
        /// values.
        /// </summary>
        public void OnPlayerBufferingData(bool StartBuffering)
        {
            if ((m_OnPlayerBufferingDataDelegate != null))
            {
                m_OnPlayerBufferingDataDelegate(StartBuffering);
            }
        }

        public void OnPlayerEndOfPlaylist()
        {
            if ((m_OnPlayerEndOfPlaylistDelegate != null))
            {
                m_OnPlayerEndOfPlaylistDelegate();
            }
        }

        public void OnPlayerEndOfStream()
        {
            if ((m_OnPlayerEndOfStreamDelegate != null))
            {
                m_OnPlayerEndOfStreamDelegate();
            }
        }

        public void OnPlayerOpened()
        {
            if ((m_OnPlayerOpenedDelegate != null))
            {
                m_OnPlayerOpenedDelegate();
            }
        }

        /// <summary>
        /// TimestampInSeconds is a uint here, while most other methods use double for timestamps.
        /// It is forwarded as the uint it is.
        /// </summary>
        public void OnPlayerUpdateTrackbarPosition(uint TimestampInSeconds, double Position, int Frame)
        {
            if ((m_OnPlayerUpdateTrackbarPositionDelegate != null))
            {
                m_OnPlayerUpdateTrackbarPositionDelegate(TimestampInSeconds, Position, Frame);
            }
        }

        public void OnPreviewStarted()
        {
            if ((m_OnPreviewStartedDelegate != null))
            {
                m_OnPreviewStartedDelegate();
            }
        }

        /// <summary>
        /// Both the old and new TxPlayerState values are forwarded, so the handler can react to a
        /// specific transition.
        /// </summary>
        public void OnPlayerStateChanged(TxPlayerState OldState, TxPlayerState NewState)
        {
            if ((m_OnPlayerStateChangedDelegate != null))
            {
                m_OnPlayerStateChangedDelegate(OldState, NewState);
            }
        }

        /// <summary>
        /// Worked case: the caller passes empty User and Password strings and a handler assigns
        /// both, so the caller reads the handler's strings. With no handler, the caller gets its
        /// own inputs back unchanged.
        /// </summary>
        public void OnAuthenticationNeeded(TxAuthenticationType Scheme, string Domain,
                    string Data, ref string User, ref string Password)
        {
            if ((m_OnAuthenticationNeededDelegate != null))
            {
                m_OnAuthenticationNeededDelegate(Scheme, Domain, Data, ref User, ref Password);
            }
        }

        /// <summary>
        /// Forwards eight values in order. The sample buffer is represented only by the ints
        /// DataLen and Data, which this method passes on without touching.
        /// </summary>
        public void OnRawAudioSample(int Channels, int BitsPerSample,
            int SampleRate, TxFormatType FormatType, int DataLen, int Data,
                    double TimestampInSeconds,
                    double SourceTimestampInSeconds)
        {
            if ((m_OnRawAudioSampleDelegate != null))
            {
                m_OnRawAudioSampleDelegate(Channels, BitsPerSample, SampleRate, FormatType,
                        DataLen, Data, TimestampInSeconds, SourceTimestampInSeconds);
            }
        }

        /// <summary>
        /// Mirrors OnRawAudioSample with Width, Height and BitCount in place of the audio format
        /// fields, and passes DataLen and Data the same way.
        /// </summary>
        public void OnRawVideoSample(int Width, int Height, int BitCount,
            TxFormatType FormatType, int DataLen, int Data,
                    double TimestampInSeconds, double SourceTimestampInSeconds)
        {
            if ((m_OnRawVideoSampleDelegate != null))
            {
                m_OnRawVideoSampleDelegate(Width, Height, BitCount, FormatType, DataLen,
                        Data, TimestampInSeconds, SourceTimestampInSeconds);
            }
        }

        /// <summary>
        /// Unlike the reencoding and prealloc completions, this one reports a bool named Error
        /// rather than Successful. It is forwarded without inversion.
        /// </summary>
        public void OnRecordingCompleted(string FileName, bool Error)
        {
            if ((m_OnRecordingCompletedDelegate != null))
            {
                m_OnRecordingCompletedDelegate(FileName, Error);
            }
        }

        public void OnRecordingPaused()
        {
            if ((m_OnRecordingPausedDelegate != null))
            {
                m_OnRecordingPausedDelegate();
            }
        }

        public void OnRecordingReadyToStart()
        {
            if ((m_OnRecordingReadyToStartDelegate != null))
            {
                m_OnRecordingReadyToStartDelegate();
            }
        }

        public void OnRecordingStarted(string FileName)
        {
            if ((m_OnRecordingStartedDelegate != null))
            {
                m_OnRecordingStartedDelegate(FileName);
            }
        }

        /// <summary>
        /// The Reencoding Started, Progress and Completed methods each use their own field and
        /// share no state. Like the prealloc completions, this one passes Successful.
        /// </summary>
        public void OnReencodingCompleted(string InFile, string OutFile, bool Successful)
        {
            if ((m_OnReencodingCompletedDelegate != null))
            {
                m_OnReencodingCompletedDelegate(InFile, OutFile, Successful);
            }
        }

        public void OnReencodingProgress(int n, double position, double duration)
        {
            if ((m_OnReencodingProgressDelegate != null))
            {
                m_OnReencodingProgressDelegate(n, position, duration);
            }
        }

        public void OnReencodingStarted(string InFile, string OutFile)
        {
            if ((m_OnReencodingStartedDelegate != null))
            {
                m_OnReencodingStartedDelegate(InFile, OutFile);
            }
        }

        public void OnReinitializing()
        {
            if ((m_OnReinitializingDelegate != null))
            {
                m_OnReinitializingDelegate();
            }
        }

        public void OnResizeVideo(int NewWidth, int NewHeight)
        {
            if ((m_OnResizeVideoDelegate != null))
            {
                m_OnResizeVideoDelegate(NewWidth, NewHeight);
            }
        }

        public void OnTextOverlayScrollingCompleted(int n)
        {
            if ((m_OnTextOverlayScrollingCompletedDelegate != null))
            {
                m_OnTextOverlayScrollingCompletedDelegate(n);
            }
        }

        /// <summary>
        /// The TxThreadSyncPoint value is handed to the handler as-is.
        /// </summary>
        public void OnThreadSync(TxThreadSyncPoint SyncPoint)
        {
            if ((m_OnThreadSyncDelegate != null))
            {
                m_OnThreadSyncDelegate(SyncPoint);
            }
        }

        public void OnTVChannelScanCompleted()
        {
            if ((m_OnTVChannelScanCompletedDelegate != null))
            {
                m_OnTVChannelScanCompletedDelegate();
            }
        }

        /// <summary>
        /// ChannelFrom and ChannelTo are forwarded without any check on their order or range.
        /// </summary>
        public void OnTVChannelScanStarted(int ChannelFrom, int ChannelTo)
        {
            if ((m_OnTVChannelScanStartedDelegate != null))
            {
                m_OnTVChannelScanStartedDelegate(ChannelFrom, ChannelTo);
            }
        }

        /// <summary>
        /// Forwards six values, with NTSC as a bool and the rest as ints, in their declared order.
        /// </summary>
        public void OnTVChannelSelected(int Channel, bool NTSC, int VideoInp,
                    int FineTune, int AudInput, int TVAudProp)
        {
            if ((m_OnTVChannelSelectedDelegate != null))
            {
                m_OnTVChannelSelectedDelegate(Channel, NTSC, VideoInp, FineTune, AudInput,
                        TVAudProp);
            }
        }

        /// <summary>
        /// Passes five bool flags followed by Width, Height, FrameRate, BitCount and Compression,
        /// with no validation.
        /// </summary>
        public void OnVideoCompressionSettings(bool FormatSettings,
                    bool FrameRateSettings, bool SourceSettings,
                    bool VideoFormatSettings, bool DisplaySettings,
                    int Width, int Height, double FrameRate,
                    int BitCount, int Compression)
        {
            if ((m_OnVideoCompressionSettingsDelegate != null))
            {
                m_OnVideoCompressionSettingsDelegate(FormatSettings, FrameRateSettings,
                        SourceSettings, VideoFormatSettings, DisplaySettings, Width,
                        Height, FrameRate, BitCount, Compression);
            }
        }

        public void OnVideoDeviceSelected()
        {
            if ((m_OnVideoDeviceSelectedDelegate != null))
            {
                m_OnVideoDeviceSelectedDelegate();
            }
        }

        /// <summary>
        /// SkipFondward is not ref, so whatever the handler does with it stays local to the
        /// handler.
        /// </summary>
        public void OnVideoFromBitmapsNextFrameNeeded(bool SkipFondward)
        {
            if ((m_OnVideoFromBitmapsNextFrameNeededDelegate != null))
            {
                m_OnVideoFromBitmapsNextFrameNeededDelegate(SkipFondward);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. Handlers are attached
        /// afterwards through the public fields.
        /// </summary>
        internal IVideoGrabberNETEvents_SinkHelper()
        {
            // The cookie begins at 0 until outside code stores a value in it.
            m_dwCookie = 0;
            // Every handler field starts as null, so each interface method ignores its event until
            // a field is assigned. A field that should catch an event has to be set before that
            // event fires.
            m_OnResizeDelegate = null;
            m_OnCanResizeDelegate = null;
            m_OnConstrainedResizeDelegate = null;
            m_OnAVIDurationUpdatedDelegate = null;
            m_OnAudioDeviceSelectedDelegate = null;
            m_OnAudioPeakDelegate = null;
            m_OnBacktimedFramesCountReachedDelegate = null;
            m_OnBitmapsLoadingProgressDelegate = null;
            m_OnClickDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnClientConnectionDelegate = null;
            m_OnColorKeyChangeDelegate = null;
            m_OnCopyPreallocDataCompletedDelegate = null;
            m_OnCopyPreallocDataProgressDelegate = null;
            m_OnCopyPreallocDataStartedDelegate = null;
            m_OnCreatePreallocFileCompletedDelegate = null;
            m_OnCreatePreallocFileProgressDelegate = null;
            m_OnCreatePreallocFileStartedDelegate = null;
            m_OnDeviceArrivalOrRemovalDelegate = null;
            m_OnDeviceLostDelegate = null;
            m_OnDeviceReconnectingDelegate = null;
            m_OnDeviceReconnectedDelegate = null;
            m_OnDirectNetworkStreamingHostUrlDelegate = null;
            m_OnDiskFullDelegate = null;
            m_OnDVDiscontinuityDelegate = null;
            m_OnDVCommandCompletedDelegate = null;
            m_OnEnumerateWindowsDelegate = null;
            m_OnFilterSelectedDelegate = null;
            m_OnFirstFrameReceivedDelegate = null;
            m_OnFrameBitmapDelegate = null;
            m_OnFrameCaptureCompletedDelegate = null;
            m_OnFrameOverlayUsingDCDelegate = null;
            m_OnFrameOverlayUsingDIBDelegate = null;
            m_OnFrameProgressDelegate = null;
            m_OnFrameProgress2Delegate = null;
            m_OnGraphBuiltDelegate = null;
            m_OnInactiveDelegate = null;
            m_OnLastCommandCompletedDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnLogDelegate = null;
            m_OnMotionDetectedDelegate = null;
            m_OnMotionNotDetectedDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseWheelDelegate = null;
            m_OnNoVideoDevicesDelegate = null;
            m_OnPlayerBufferingDataDelegate = null;
            m_OnPlayerEndOfPlaylistDelegate = null;
            m_OnPlayerEndOfStreamDelegate = null;
            m_OnPlayerOpenedDelegate = null;
            m_OnPlayerUpdateTrackbarPositionDelegate = null;
            m_OnPreviewStartedDelegate = null;
            m_OnPlayerStateChangedDelegate = null;
            m_OnAuthenticationNeededDelegate = null;
            m_OnRawAudioSampleDelegate = null;
            m_OnRawVideoSampleDelegate = null;
            m_OnRecordingCompletedDelegate = null;
            m_OnRecordingPausedDelegate = null;
            m_OnRecordingReadyToStartDelegate = null;
            m_OnRecordingStartedDelegate = null;
            m_OnReencodingCompletedDelegate = null;
            m_OnReencodingProgressDelegate = null;
            m_OnReencodingStartedDelegate = null;
            m_OnReinitializingDelegate = null;
            m_OnResizeVideoDelegate = null;
            m_OnTextOverlayScrollingCompletedDelegate = null;
            m_OnThreadSyncDelegate = null;
            m_OnTVChannelScanCompletedDelegate = null;
            m_OnTVChannelScanStartedDelegate = null;
            m_OnTVChannelSelectedDelegate = null;
            m_OnVideoCompressionSettingsDelegate = null;
            m_OnVideoDeviceSelectedDelegate = null;
            // After this last assignment no event reaches any handler until some field is set.
            m_OnVideoFromBitmapsNextFrameNeededDelegate = null;
        }
    }
}
