/*
 * Defines one plain data class per grabber event, each holding that event's arguments in public
 * fields. Every class has a single constructor that copies each parameter, in declared order, into
 * the field of the same name, with no checks, defaults or conversions, so nulls, zeros and
 * negative values are stored exactly as passed. The classes share no state, need no order of
 * calls, declare no methods and have no base class besides object. Fields typed as TxLogType,
 * TxMouseButton and similar types not defined here resolve through the using directives.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;
using Vidgrab_NET;

namespace AxVidgrab_NET 
{
    /// <summary>
    /// Carries only a file name; the reference is stored unchanged, so a null or empty name stays
    /// null or empty.
    /// </summary>
    public class IVideoGrabberNETEvents_OnCreatePreallocFileStartedEvent
    {
        public string fileName;

        public IVideoGrabberNETEvents_OnCreatePreallocFileStartedEvent(string fileName)
        {
            this.fileName = fileName;
        }
    }

    /// <summary>
    /// The two flags are independent bools, so all four combinations can be built. The index is a
    /// signed int with no range check, so -1 or a value past the end of any list is kept as given.
    /// </summary>
    public class IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEvent
    {
        public bool isDeviceArrival;
        public bool isVideoDevice;
        public string deviceName;
        public int deviceIndex;

        public IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEvent(bool isDeviceArrival, bool isVideoDevice, string deviceName, int deviceIndex)
        {
            this.isDeviceArrival = isDeviceArrival;
            this.isVideoDevice = isVideoDevice;
            this.deviceName = deviceName;
            this.deviceIndex = deviceIndex;
        }
    }

    /// <summary>
    /// The URL, host name and port are stored separately and none is derived from the others, so
    /// nothing makes them agree; the port is an int with no check against the 0 to 65535 range.
    /// </summary>
    public class IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEvent
    {
        public string hostUrl;
        public string hostName;
        public int hostPort;

        public IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEvent(string hostUrl, string hostName, int hostPort)
        {
            this.hostUrl = hostUrl;
            this.hostName = hostName;
            this.hostPort = hostPort;
        }
    }

    public class IVideoGrabberNETEvents_OnDVDiscontinuityEvent
    {
        /// <summary>
        /// The field is public and writable, so any code holding the instance can change it after
        /// construction.
        /// </summary>
        public bool deliverNewFrame;

        public IVideoGrabberNETEvents_OnDVDiscontinuityEvent(bool deliverNewFrame)
        {
            this.deliverNewFrame = deliverNewFrame;
        }
    }

    /// <summary>
    /// Pairs a numeric value with a text label; nothing ties the two together or checks that the
    /// label matches the number.
    /// </summary>
    public class IVideoGrabberNETEvents_OnDVCommandCompletedEvent
    {
        public int newStateValue;
        public string newStateLabel;

        public IVideoGrabberNETEvents_OnDVCommandCompletedEvent(int newStateValue, string newStateLabel)
        {
            this.newStateValue = newStateValue;
            this.newStateLabel = newStateLabel;
        }
    }

    public class IVideoGrabberNETEvents_OnEnumerateWindowsEvent
    {
        /// <summary>
        /// Held as a 32-bit signed int rather than IntPtr.
        /// </summary>
        public int windowHandle;
        public string windowName;
        public string windowClass;

        public IVideoGrabberNETEvents_OnEnumerateWindowsEvent(int windowHandle, string windowName, string windowClass)
        {
            this.windowHandle = windowHandle;
            this.windowName = windowName;
            this.windowClass = windowClass;
        }
    }

    public class IVideoGrabberNETEvents_OnFilterSelectedEvent
    {
        public string filterName;
        /// <summary>
        /// Public and writable like every field here, so a receiver can flip it after the
        /// constructor has set it.
        /// </summary>
        public bool rejectFilter;

        public IVideoGrabberNETEvents_OnFilterSelectedEvent(string filterName, bool rejectFilter)
        {
            this.filterName = filterName;
            this.rejectFilter = rejectFilter;
        }
    }

    /// <summary>
    /// Both values are plain ints; the class gives them no further structure.
    /// </summary>
    public class IVideoGrabberNETEvents_OnFrameBitmapEvent
    {
        public int frameInfo;
        public int bitmapInfo;

        public IVideoGrabberNETEvents_OnFrameBitmapEvent(int frameInfo, int bitmapInfo)
        {
            this.frameInfo = frameInfo;
            this.bitmapInfo = bitmapInfo;
        }
    }
    /// <summary>
    /// The widest record in the file, nine values. The fileName and other fields are stored even
    /// when success is false, so a failed capture still reports its name and sizes.
    /// </summary>
    public class IVideoGrabberNETEvents_OnFrameCaptureCompletedEvent
    {
        public int frameBitmapHandle;
        public int bitmapWidth;
        public int bitmapHeight;
        /// <summary>
        /// Unsigned, unlike frameId. A value above int.MaxValue fits here but goes negative under
        /// an unchecked int cast: 3000000000 becomes 3000000000 - 4294967296 = -1294967296.
        /// </summary>
        public uint frameNumber;
        public double frameTime;
        /// <summary>
        /// Typed as TxFrameCaptureDest, so only values of that type are accepted, with no further
        /// check.
        /// </summary>
        public TxFrameCaptureDest destType;
        public string fileName;
        public bool success;
        public int frameId;

        public IVideoGrabberNETEvents_OnFrameCaptureCompletedEvent(int frameBitmapHandle, int bitmapWidth, int bitmapHeight, uint frameNumber, double frameTime, TxFrameCaptureDest destType, string fileName, bool success, int frameId)
        {
            this.frameBitmapHandle = frameBitmapHandle;
            this.bitmapWidth = bitmapWidth;
            this.bitmapHeight = bitmapHeight;
            this.frameNumber = frameNumber;
            this.frameTime = frameTime;
            this.destType = destType;
            this.fileName = fileName;
            this.success = success;
            this.frameId = frameId;
        }
    }

    public class IVideoGrabberNETEvents_OnFrameOverlayUsingDCEvent
    {
        /// <summary>
        /// Kept as an int; the name is used as it stands.
        /// </summary>
        public int dc;
        public uint frameNumber;
        public double frameTime;
        public int frameId;

        public IVideoGrabberNETEvents_OnFrameOverlayUsingDCEvent(int dc, uint frameNumber, double frameTime, int frameId)
        {
            this.dc = dc;
            this.frameNumber = frameNumber;
            this.frameTime = frameTime;
            this.frameId = frameId;
        }
    }

    /// <summary>
    /// Same frame number, time and id trio as the progress event, plus a handle kept as int.
    /// </summary>
    public class IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEvent
    {
        public int frameBitmapHandle;
        public uint frameNumber;
        public double frameTime;
        public int frameId;

        public IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEvent(int frameBitmapHandle, uint frameNumber, double frameTime, int frameId)
        {
            this.frameBitmapHandle = frameBitmapHandle;
            this.frameNumber = frameNumber;
            this.frameTime = frameTime;
            this.frameId = frameId;
        }
    }

    /// <summary>
    /// frameNumber is uint and frameId is int, so the two cannot hold the same range of values;
    /// frameTime is a double with no unit or range check.
    /// </summary>
    public class IVideoGrabberNETEvents_OnFrameProgressEvent
    {
        public uint frameNumber;
        public double frameTime;
        public int frameId;

        public IVideoGrabberNETEvents_OnFrameProgressEvent(uint frameNumber, double frameTime, int frameId)
        {
            this.frameNumber = frameNumber;
            this.frameTime = frameTime;
            this.frameId = frameId;
        }
    }

    /// <summary>
    /// Carries a single int and nothing else.
    /// </summary>
    public class IVideoGrabberNETEvents_OnFrameProgress2Event
    {
        public int frameInfo;

        public IVideoGrabberNETEvents_OnFrameProgress2Event(int frameInfo)
        {
            this.frameInfo = frameInfo;
        }
    }

    /// <summary>
    /// key is Int16, limited to -32768 through 32767, while physicalKey is a full int; the
    /// constructor takes the narrower type, so a wider key value must be cast before construction.
    /// </summary>
    public class IVideoGrabberNETEvents_OnKeyPressEvent
    {
        public int videoWindow;
        public Int16 key;
        public int physicalKey;

        public IVideoGrabberNETEvents_OnKeyPressEvent(int videoWindow, Int16 key, int physicalKey)
        {
            this.videoWindow = videoWindow;
            this.key = key;
            this.physicalKey = physicalKey;
        }
    }

    /// <summary>
    /// severity is a free string rather than an enum, so any text, including null, is accepted next
    /// to the typed logType.
    /// </summary>
    public class IVideoGrabberNETEvents_OnLogEvent
    {
        public TxLogType logType;
        public string severity;
        public string infoMsg;

        public IVideoGrabberNETEvents_OnLogEvent(TxLogType logType, string severity, string infoMsg)
        {
            this.logType = logType;
            this.severity = severity;
            this.infoMsg = infoMsg;
        }
    }

    /// <summary>
    /// The ratio is a double with no clamping, so values below 0 or above 1 are stored as passed.
    /// </summary>
    public class IVideoGrabberNETEvents_OnMotionDetectedEvent
    {
        public double globalMotionRatio;
        /// <summary>
        /// Cell coordinates are plain ints; no check ties them to any grid size.
        /// </summary>
        public int maxMotionCellX;
        public int maxMotionCellY;
        public int frameBitmapHandle;
        public uint frameNumber;
        public double frameTime;
        public int frameId;
        /// <summary>
        /// Writable flag, set by the constructor and open to change by anyone holding the instance.
        /// </summary>
        public bool captureFrame;

        public IVideoGrabberNETEvents_OnMotionDetectedEvent(double globalMotionRatio, int maxMotionCellX, int maxMotionCellY, int frameBitmapHandle, uint frameNumber, double frameTime, int frameId, bool captureFrame)
        {
            this.globalMotionRatio = globalMotionRatio;
            this.maxMotionCellX = maxMotionCellX;
            this.maxMotionCellY = maxMotionCellY;
            this.frameBitmapHandle = frameBitmapHandle;
            this.frameNumber = frameNumber;
            this.frameTime = frameTime;
            this.frameId = frameId;
            this.captureFrame = captureFrame;
        }
    }

    /// <summary>
    /// Same layout as the motion-detected record without the ratio and the two cell coordinates.
    /// </summary>
    public class IVideoGrabberNETEvents_OnMotionNotDetectedEvent
    {
        public int frameBitmapHandle;
        public uint frameNumber;
        public double frameTime;
        public int frameId;
        public bool captureFrame;

        public IVideoGrabberNETEvents_OnMotionNotDetectedEvent(int frameBitmapHandle, uint frameNumber, double frameTime, int frameId, bool captureFrame)
        {
            this.frameBitmapHandle = frameBitmapHandle;
            this.frameNumber = frameNumber;
            this.frameTime = frameTime;
            this.frameId = frameId;
            this.captureFrame = captureFrame;
        }
    }

    /// <summary>
    /// Same fields as the mouse-up record; the separate types keep down and up arguments from being
    /// passed where the other is expected.
    /// </summary>
    public class IVideoGrabberNETEvents_OnMouseDownEvent
    {
        public int videoWindow;
        public TxMouseButton button;
        public int x;
        public int y;

        public IVideoGrabberNETEvents_OnMouseDownEvent(int videoWindow, TxMouseButton button, int x, int y)
        {
            this.videoWindow = videoWindow;
            this.button = button;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Like the button records but with no button field, only window and position.
    /// </summary>
    public class IVideoGrabberNETEvents_OnMouseMoveEvent
    {
        public int videoWindow;
        public int x;
        public int y;

        public IVideoGrabberNETEvents_OnMouseMoveEvent(int videoWindow, int x, int y)
        {
            this.videoWindow = videoWindow;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Mirror of the mouse-down record, field for field.
    /// </summary>
    public class IVideoGrabberNETEvents_OnMouseUpEvent
    {
        public int videoWindow;
        public TxMouseButton button;
        public int x;
        public int y;

        public IVideoGrabberNETEvents_OnMouseUpEvent(int videoWindow, TxMouseButton button, int x, int y)
        {
            this.videoWindow = videoWindow;
            this.button = button;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// directionUp is a bool, so only two wheel states can be expressed; x and y are plain ints and
    /// may be negative.
    /// </summary>
    public class IVideoGrabberNETEvents_OnMouseWheelEvent
    {
        public int videoWindow;
        public bool directionUp;
        public int x;
        public int y;

        public IVideoGrabberNETEvents_OnMouseWheelEvent(int videoWindow, bool directionUp, int x, int y)
        {
            this.videoWindow = videoWindow;
            this.directionUp = directionUp;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Carries a single bool and nothing else.
    /// </summary>
    public class IVideoGrabberNETEvents_OnPlayerBufferingDataEvent
    {
        public bool startingToBuffer;

        public IVideoGrabberNETEvents_OnPlayerBufferingDataEvent(bool startingToBuffer)
        {
            this.startingToBuffer = startingToBuffer;
        }
    }

    /// <summary>
    /// The same frame number, time and id trio used by the progress and overlay records.
    /// </summary>
    public class IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEvent
    {
        public uint frameNumber;
        public double frameTime;
        public int frameId;

        public IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEvent(uint frameNumber, double frameTime, int frameId)
        {
            this.frameNumber = frameNumber;
            this.frameTime = frameTime;
            this.frameId = frameId;
        }
    }

    /// <summary>
    /// Stores both states as given; nothing checks that old and new differ, so equal values are
    /// accepted.
    /// </summary>
    public class IVideoGrabberNETEvents_OnPlayerStateChangedEvent
    {
        public TxPlayerState oldPlayerState;
        public TxPlayerState newPlayerState;

        public IVideoGrabberNETEvents_OnPlayerStateChangedEvent(TxPlayerState oldPlayerState, TxPlayerState newPlayerState)
        {
            this.oldPlayerState = oldPlayerState;
            this.newPlayerState = newPlayerState;
        }
    }

    /// <summary>
    /// All five values are public and writable, including userName and password, which are held as
    /// ordinary strings.
    /// </summary>
    public class IVideoGrabberNETEvents_OnAuthenticationNeededEvent
    {
        public TxAuthenticationType authenticationType;
        public string realm;
        public string server;
        public string userName;
        public string password;

        public IVideoGrabberNETEvents_OnAuthenticationNeededEvent(TxAuthenticationType authenticationType, string realm, string server, string userName, string password)
        {
            this.authenticationType = authenticationType;
            this.realm = realm;
            this.server = server;
            this.userName = userName;
            this.password = password;
        }
    }

    /// <summary>
    /// Address-like values are kept as ints; using one as a pointer takes an explicit conversion
    /// such as new IntPtr(pSampleBuffer).
    /// </summary>
    public class IVideoGrabberNETEvents_OnRawAudioSampleEvent
    {
        public int pSampleBuffer;
        /// <summary>
        /// Buffer size and data length are stored separately with no check that the length fits
        /// within the size.
        /// </summary>
        public int sampleBufferSize;
        public int sampleDataLength;
        public TxFormatType formatType;
        public int pFormat;
        public int pWaveFormatEx;
        /// <summary>
        /// Start and stop times are independent doubles; nothing requires start to be at most stop.
        /// </summary>
        public double sampleStartTime;
        public double sampleStopTime;

        public IVideoGrabberNETEvents_OnRawAudioSampleEvent(int pSampleBuffer, int sampleBufferSize, int sampleDataLength, TxFormatType formatType, int pFormat, int pWaveFormatEx, double sampleStartTime, double sampleStopTime)
        {
            this.pSampleBuffer = pSampleBuffer;
            this.sampleBufferSize = sampleBufferSize;
            this.sampleDataLength = sampleDataLength;
            this.formatType = formatType;
            this.pFormat = pFormat;
            this.pWaveFormatEx = pWaveFormatEx;
            this.sampleStartTime = sampleStartTime;
            this.sampleStopTime = sampleStopTime;
        }
    }

    /// <summary>
    /// Same layout as the raw audio record, with pBitmapInfoHeader in the place of pWaveFormatEx.
    /// </summary>
    public class IVideoGrabberNETEvents_OnRawVideoSampleEvent
    {
        public int pSampleBuffer;
        public int sampleBufferSize;
        public int sampleDataLength;
        public TxFormatType formatType;
        public int pFormat;
        public int pBitmapInfoHeader;
        public double sampleStartTime;
        public double sampleStopTime;

        public IVideoGrabberNETEvents_OnRawVideoSampleEvent(int pSampleBuffer, int sampleBufferSize, int sampleDataLength, TxFormatType formatType, int pFormat, int pBitmapInfoHeader, double sampleStartTime, double sampleStopTime)
        {
            this.pSampleBuffer = pSampleBuffer;
            this.sampleBufferSize = sampleBufferSize;
            this.sampleDataLength = sampleDataLength;
            this.formatType = formatType;
            this.pFormat = pFormat;
            this.pBitmapInfoHeader = pBitmapInfoHeader;
            this.sampleStartTime = sampleStartTime;
            this.sampleStopTime = sampleStopTime;
        }
    }

    /// <summary>
    /// The file name is stored whatever success holds, so a failed recording still reports its
    /// name.
    /// </summary>
    public class IVideoGrabberNETEvents_OnRecordingCompletedEvent
    {
        public string fileName;
        public bool success;

        public IVideoGrabberNETEvents_OnRecordingCompletedEvent(string fileName, bool success)
        {
            this.fileName = fileName;
            this.success = success;
        }
    }

    /// <summary>
    /// Carries only the file name, stored as passed.
    /// </summary>
    public class IVideoGrabberNETEvents_OnRecordingStartedEvent
    {
        public string fileName;

        public IVideoGrabberNETEvents_OnRecordingStartedEvent(string fileName)
        {
            this.fileName = fileName;
        }
    }

    /// <summary>
    /// Source, destination and outcome are stored together; success false does not clear either
    /// path.
    /// </summary>
    public class IVideoGrabberNETEvents_OnReencodingCompletedEvent
    {
        public string sourceFile;
        public string destFile;
        public bool success;

        public IVideoGrabberNETEvents_OnReencodingCompletedEvent(string sourceFile, string destFile, bool success)
        {
            this.sourceFile = sourceFile;
            this.destFile = destFile;
            this.success = success;
        }
    }

    /// <summary>
    /// percent is taken as passed, not computed from the other two fields, so they can disagree:
    /// position 30 with duration 120 would be 25 percent, yet any int is kept.
    /// </summary>
    public class IVideoGrabberNETEvents_OnReencodingProgressEvent
    {
        public int percent;
        public double position;
        public double duration;

        public IVideoGrabberNETEvents_OnReencodingProgressEvent(int percent, double position, double duration)
        {
            this.percent = percent;
            this.position = position;
            this.duration = duration;
        }
    }

    /// <summary>
    /// Source and destination paths only, with no check that they differ.
    /// </summary>
    public class IVideoGrabberNETEvents_OnReencodingStartedEvent
    {
        public string sourceFile;
        public string destFile;

        public IVideoGrabberNETEvents_OnReencodingStartedEvent(string sourceFile, string destFile)
        {
            this.sourceFile = sourceFile;
            this.destFile = destFile;
        }
    }

    /// <summary>
    /// Width and height are plain ints, so zero or negative sizes are stored unchanged.
    /// </summary>
    public class IVideoGrabberNETEvents_OnResizeVideoEvent
    {
        public int sourceWidth;
        public int sourceHeight;

        public IVideoGrabberNETEvents_OnResizeVideoEvent(int sourceWidth, int sourceHeight)
        {
            this.sourceWidth = sourceWidth;
            this.sourceHeight = sourceHeight;
        }
    }

    /// <summary>
    /// Carries a single int index with no range check.
    /// </summary>
    public class IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEvent
    {
        public int textOverlayIndex;

        public IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEvent(int textOverlayIndex)
        {
            this.textOverlayIndex = textOverlayIndex;
        }
    }

    /// <summary>
    /// Carries one TxThreadSyncPoint value and nothing else.
    /// </summary>
    public class IVideoGrabberNETEvents_OnThreadSyncEvent
    {
        public TxThreadSyncPoint threadSyncPoint;

        public IVideoGrabberNETEvents_OnThreadSyncEvent(TxThreadSyncPoint threadSyncPoint)
        {
            this.threadSyncPoint = threadSyncPoint;
        }
    }

    /// <summary>
    /// Min and max are stored independently, with no check that minChannel is at most maxChannel.
    /// </summary>
    public class IVideoGrabberNETEvents_OnTVChannelScanStartedEvent
    {
        public int minChannel;
        public int maxChannel;

        public IVideoGrabberNETEvents_OnTVChannelScanStartedEvent(int minChannel, int maxChannel)
        {
            this.minChannel = minChannel;
            this.maxChannel = maxChannel;
        }
    }

    /// <summary>
    /// Three of the four frequencies are separate ints; nothing selects between the default and
    /// overridden values, and both are kept as passed.
    /// </summary>
    public class IVideoGrabberNETEvents_OnTVChannelSelectedEvent
    {
        public int channel;
        /// <summary>
        /// Stored as given by the caller; the constructor does not derive it from the frequencies.
        /// </summary>
        public bool locked;
        public int defaultVideoFrequency;
        public int overriddenVideoFrequency;
        public int tunerVideoFrequency;
        public int tunerAudioFrequency;

        public IVideoGrabberNETEvents_OnTVChannelSelectedEvent(int channel, bool locked, int defaultVideoFrequency, int overriddenVideoFrequency, int tunerVideoFrequency, int tunerAudioFrequency)
        {
            this.channel = channel;
            this.locked = locked;
            this.defaultVideoFrequency = defaultVideoFrequency;
            this.overriddenVideoFrequency = overriddenVideoFrequency;
            this.tunerVideoFrequency = tunerVideoFrequency;
            this.tunerAudioFrequency = tunerAudioFrequency;
        }
    }

    /// <summary>
    /// Five capability flags followed by five default values; the parameter order matches the field
    /// order, so swapping two int arguments at a call site compiles silently.
    /// </summary>
    public class IVideoGrabberNETEvents_OnVideoCompressionSettingsEvent
    {
        public bool canKeyFrameRate;
        public bool canPFramesPerKeyFrame;
        public bool canQuality;
        public bool canWindowSize;
        public bool canSpecifyDataRate;
        public int defaultFrameRate;
        public int defaultPFramesPerKey;
        /// <summary>
        /// The only non-integer default, held as a double with no range check.
        /// </summary>
        public double defaultQuality;
        public int defaultWindowSize;
        public int defaultDataRate;

        public IVideoGrabberNETEvents_OnVideoCompressionSettingsEvent(bool canKeyFrameRate, bool canPFramesPerKeyFrame, bool canQuality, bool canWindowSize, bool canSpecifyDataRate, int defaultFrameRate, int defaultPFramesPerKey, double defaultQuality, int defaultWindowSize, int defaultDataRate)
        {
            this.canKeyFrameRate = canKeyFrameRate;
            this.canPFramesPerKeyFrame = canPFramesPerKeyFrame;
            this.canQuality = canQuality;
            this.canWindowSize = canWindowSize;
            this.canSpecifyDataRate = canSpecifyDataRate;
            this.defaultFrameRate = defaultFrameRate;
            this.defaultPFramesPerKey = defaultPFramesPerKey;
            this.defaultQuality = defaultQuality;
            this.defaultWindowSize = defaultWindowSize;
            this.defaultDataRate = defaultDataRate;
        }
    }

    /// <summary>
    /// Carries a single bool and nothing else.
    /// </summary>
    public class IVideoGrabberNETEvents_OnVideoFromBitmapsNextFrameNeededEvent
    {
        public bool firstSample;

        public IVideoGrabberNETEvents_OnVideoFromBitmapsNextFrameNeededEvent(bool firstSample)
        {
            this.firstSample = firstSample;
        }
    }
}
