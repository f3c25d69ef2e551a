/*
 * Wraps a COM video capture control as a Windows Forms AxHost, so a form can host it and reach its
 * members as ordinary .NET properties. Every property follows one pattern. It tests the ocx
 * interface field and, if that is null, throws AxHost.InvalidActiveXStateException naming the
 * property and whether a get or a set was tried. Otherwise it passes the call straight to ocx,
 * with no caching, conversion or range checks. The constructor gives AxHost the class id and
 * registers the about box delegate. The long block of private delegate fields holds one handler
 * slot per named event, next to a multicaster and a connection point cookie.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Vidgrab_NET;

namespace AxVidgrab_NET
{
    /// <summary>
    /// ActiveX wrapper class for VideoGrabberNET
    /// </summary>
    [AxHost.ClsidAttribute("{0638bb77-ea31-4a6e-bf4a-6172c8617182}"), DesignTimeVisible(true)]
    public partial class AxVideoGrabberNET : AxHost
    {
        /// <summary>
        /// Typed interface to the hosted control, starting as null. Each property below tests it
        /// first, so a caller who touches a member while it is null gets
        /// InvalidActiveXStateException naming that member, not a NullReferenceException. Any new
        /// member that calls ocx needs the same test ahead of the call.
        /// </summary>
        private IVideoGrabberNET ocx = null;

        private AxVideoGrabberNETEventMulticaster eventMulticaster;
        /// <summary>
        /// AxHost.ConnectionPointCookie ties a sink object to a COM connection point, and its
        /// Disconnect method ends that link. The cookie has to be kept for as long as the link
        /// should stay open.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Backing fields for this wrapper's events, one delegate per event name. Fields typed as
        /// plain EventHandler pass only a sender and an EventArgs. The others use the
        /// IVideoGrabberNETEvents_ delegate types from Vidgrab_NET, so a handler must match the
        /// exact delegate type of its field.
        /// </summary>
        private EventHandler OnApplyWatermarkEvent;
        private IVideoGrabberNETEvents_OnCanResizeEventHandler OnCanResizeEvent;
        private IVideoGrabberNETEvents_OnConstrainedResizeEventHandler OnConstrainedResizeEvent;
        private IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler OnAVIDurationUpdatedEvent;
        private EventHandler OnAudioActivityEvent;
        private IVideoGrabberNETEvents_OnAudioPeakEventHandler OnAudioPeakEvent;
        private EventHandler OnBufferingEndedEvent;
        private IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgressEvent;
        private EventHandler OnClientConnectedEvent;
        private EventHandler OnClientDisconnectedEvent;
        private IVideoGrabberNETEvents_OnClientConnectionEventHandler OnClientConnectionEvent;
        private IVideoGrabberNETEvents_OnColorKeyChangeEventHandler OnColorKeyChangeEvent;
        /// <summary>
        /// The prealloc copy and prealloc file events come as started, progress and completed
        /// groups, and each is a separate field. Adding or removing a handler on one of them leaves
        /// the other two unchanged.
        /// </summary>
        private IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompletedEvent;
        private IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgressEvent;
        private IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStartedEvent;
        private IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompletedEvent;
        private IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgressEvent;
        private IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStartedEvent;
        private IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemovalEvent;
        private EventHandler OnDeviceVolumeChangedEvent;
        private EventHandler OnDirectNetworkStreamingClientAcceptedEvent;
        private EventHandler OnDirectNetworkStreamingClientDisconnectedEvent;
        private IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrlEvent;
        private EventHandler OnDirectNetworkStreamingInformationEvent;
        private IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler OnDVDiscontinuityEvent;
        private IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler OnDVCommandCompletedEvent;
        private IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler OnEnumerateWindowsEvent;
        private IVideoGrabberNETEvents_OnFilterSelectedEventHandler OnFilterSelectedEvent;
        private EventHandler OnFinishEvent;
        private IVideoGrabberNETEvents_OnFrameBitmapEventHandler OnFrameBitmapEvent;
        private IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler OnFrameCaptureCompletedEvent;
        private IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDCEvent;
        private IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIBEvent;
        private IVideoGrabberNETEvents_OnFrameProgressEventHandler OnFrameProgressEvent;
        /// <summary>
        /// OnFrameProgress2Event is a separate field with its own delegate type. A handler combined
        /// into OnFrameProgressEvent is not stored here, and the reverse is also true.
        /// </summary>
        private IVideoGrabberNETEvents_OnFrameProgress2EventHandler OnFrameProgress2Event;
        private EventHandler OnIdleEvent;
        private EventHandler OnIPCamDataLossEvent;
        private EventHandler OnIPCamGotFirstIFrameEvent;
        private IVideoGrabberNETEvents_OnKeyPressEventHandler OnKeyPressEvent;
        private IVideoGrabberNETEvents_OnLogEventHandler OnLogEvent;
        private IVideoGrabberNETEvents_OnMotionDetectedEventHandler OnMotionDetectedEvent;
        private IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler OnMotionNotDetectedEvent;
        /// <summary>
        /// These mouse fields belong to this class and are separate from the MouseDown, MouseMove,
        /// MouseUp and MouseWheel events that AxHost inherits from Control. A handler attached to
        /// one set is not kept in the other.
        /// </summary>
        private IVideoGrabberNETEvents_OnMouseDownEventHandler OnMouseDownEvent;
        private IVideoGrabberNETEvents_OnMouseMoveEventHandler OnMouseMoveEvent;
        private IVideoGrabberNETEvents_OnMouseUpEventHandler OnMouseUpEvent;
        private IVideoGrabberNETEvents_OnMouseWheelEventHandler OnMouseWheelEvent;
        private EventHandler OnNoMoreDataEvent;
        private IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler OnPlayerBufferingDataEvent;
        private EventHandler OnPlayerEndedEvent;
        private EventHandler OnPlayerErrorEvent;
        private EventHandler OnPlayerPauseEvent;
        private IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPositionEvent;
        private EventHandler OnPlayerNotPlayingEvent;
        private IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler OnPlayerStateChangedEvent;
        private IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler OnAuthenticationNeededEvent;
        private IVideoGrabberNETEvents_OnRawAudioSampleEventHandler OnRawAudioSampleEvent;
        private IVideoGrabberNETEvents_OnRawVideoSampleEventHandler OnRawVideoSampleEvent;
        private IVideoGrabberNETEvents_OnRecordingCompletedEventHandler OnRecordingCompletedEvent;
        private EventHandler OnRecordingReceivingDataEvent;
        private EventHandler OnRecordingWritingDataEvent;
        private IVideoGrabberNETEvents_OnRecordingStartedEventHandler OnRecordingStartedEvent;
        private IVideoGrabberNETEvents_OnReencodingCompletedEventHandler OnReencodingCompletedEvent;
        private IVideoGrabberNETEvents_OnReencodingProgressEventHandler OnReencodingProgressEvent;
        private IVideoGrabberNETEvents_OnReencodingStartedEventHandler OnReencodingStartedEvent;
        private EventHandler OnRemoveWatermarkEvent;
        private IVideoGrabberNETEvents_OnResizeVideoEventHandler OnResizeVideoEvent;
        private IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler OnTextOverlayScrollingCompletedEvent;
        private IVideoGrabberNETEvents_OnThreadSyncEventHandler OnThreadSyncEvent;
        private EventHandler OnTimerEvent;
        private IVideoGrabberNETEvents_OnTVChannelScanStartedEventHandler OnTVChannelScanStartedEvent;
        private IVideoGrabberNETEvents_OnTVChannelSelectedEventHandler OnTVChannelSelectedEvent;
        private IVideoGrabberNETEvents_OnVideoCompressionSettingsEventHandler OnVideoCompressionSettingsEvent;
        private EventHandler OnVideoFromBitmapsEndOfFramesReachedEvent;
        private IVideoGrabberNETEvents_OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeededEvent;
        /// <summary>
        /// Every field from here to the end of the list is a plain EventHandler, so these delegates
        /// carry only a sender and an EventArgs, with no data specific to the event.
        /// </summary>
        private EventHandler OnResizeEvent;
        private EventHandler OnAudioDeviceSelectedEvent;
        private EventHandler OnBacktimedFramesCountReachedEvent;
        /// <summary>
        /// OnClickEvent and OnDblClickEvent are fields of this class. They are distinct from the
        /// Click and DoubleClick event storage inherited from Control, so subscribing to
        /// Control.Click does not place a handler in these fields.
        /// </summary>
        private EventHandler OnClickEvent;
        private EventHandler OnDblClickEvent;
        private EventHandler OnDeviceLostEvent;
        private EventHandler OnDeviceReconnectingEvent;
        private EventHandler OnDeviceReconnectedEvent;
        private EventHandler OnDiskFullEvent;
        private EventHandler OnFirstFrameReceivedEvent;
        private EventHandler OnGraphBuiltEvent;
        private EventHandler OnInactiveEvent;
        private EventHandler OnLastCommandCompletedEvent;
        private EventHandler OnNoVideoDevicesEvent;
        private EventHandler OnPlayerEndOfPlaylistEvent;
        private EventHandler OnPlayerEndOfStreamEvent;
        private EventHandler OnPlayerOpenedEvent;
        private EventHandler OnPreviewStartedEvent;
        private EventHandler OnRecordingPausedEvent;
        private EventHandler OnRecordingReadyToStartEvent;
        private EventHandler OnReinitializingEvent;
        private EventHandler OnTVChannelScanCompletedEvent;
        private EventHandler OnVideoDeviceSelectedEvent;

        /// <summary>
        /// AxHost uses this class id string to create the ActiveX object. It has to stay identical
        /// to the id in the ClsidAttribute on the class, which gives the same value wrapped in
        /// braces.
        /// </summary>
        public AxVideoGrabberNET(): base("0638bb77-ea31-4a6e-bf4a-6172c8617182")
        {
            // Registers this class's AboutBox method as the delegate AxHost runs when its about
            // box is requested, so the about box call reaches AboutBox through this delegate.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Specifies the analog video standards.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(688)]
        public virtual string AnalogVideoStandards
        {
            // Only a get accessor exists, so assigning AnalogVideoStandards is a compile error.
            // The value comes back from ocx as a single string.
            get
            {
                // The null test runs on every read, and nothing is cached in the wrapper. Two
                // reads return whatever ocx reports at each moment, not a stored copy.
                if (ocx == null)
                {
                    // The name literal and ActiveXInvokeKind.PropertyGet tell the exception which
                    // member and which accessor failed. The name is a plain string, so renaming
                    // the property leaves this text unchanged unless it is edited too.
                    throw new AxHost.InvalidActiveXStateException("AnalogVideoStandards", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AnalogVideoStandards;
            }
        }

        /// <summary>
        /// Returns the number of analog video standards supported by the video capturing hardware.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(689)]
        public virtual int AnalogVideoStandardsCount
        {
            get
            {
                if (ocx == null)
                {
                    // The count comes from a separate call to ocx, independent of the
                    // AnalogVideoStandards read. The wrapper never reads the two together, so a
                    // caller pairing them gets two independent results.
                    throw new AxHost.InvalidActiveXStateException("AnalogVideoStandardsCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AnalogVideoStandardsCount;
            }
        }

        /// <summary>
        /// Returns the available ASF profiles.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(690)]
        public virtual string ASFProfiles
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ASFProfiles", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The ASF profile list is returned exactly as ocx gives it. The wrapper does no
                // splitting or trimming of the string.
                return ocx.ASFProfiles;
            }
        }

        /// <summary>
        /// Returns the number of available ASF profiles.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(691)]
        public virtual int ASFProfilesCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ASFProfilesCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // Read separately from ASFProfiles through its own null test and ocx call. The int
                // is passed through without being checked against the list string.
                return ocx.ASFProfilesCount;
            }
        }

        /// <summary>
        /// Sets or returns the audio balance.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(692)]
        public virtual int AudioBalance
        {
            // AudioBalance has both accessors, and each one runs its own null test, so the getter
            // and setter fail on their own terms.
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioBalance", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AudioBalance;
            }
            // The setter repeats the null test but passes PropertySet as the invoke kind. A failed
            // assignment therefore raises an exception that reports a set, not a get.
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioBalance", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // There is no range check here. Any int, for example -10000 or 10000, reaches
                // ocx.AudioBalance unchanged, and the wrapper neither clamps nor rejects it.
                ocx.AudioBalance = value;
            }
        }

        /// <summary>
        /// Returns the name of the selected audio compressor.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(693)]
        public virtual string AudioCompressorName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioCompressorName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // Only a getter exists, so the compressor name can be read but not chosen through
                // this property. The string is returned unchanged from ocx.
                return ocx.AudioCompressorName;
            }
        }

        /// <summary>
        /// Specifies the available audio compressors.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(694)]
        public virtual string AudioCompressors
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioCompressors", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The compressor list and AudioCompressorsCount below are separate calls to ocx.
                // The wrapper keeps no link between the string and the count.
                return ocx.AudioCompressors;
            }
        }

        /// <summary>
        /// Specifies the number of available audio compressors.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(695)]
        public virtual int AudioCompressorsCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioCompressorsCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AudioCompressorsCount;
            }
        }

        /// <summary>
        /// Specifies the audio input balance.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(696)]
        public virtual int AudioInputBalance
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioInputBalance", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The input balance getter mirrors AudioBalance: one null test, then a direct read
                // from ocx with no caching.
                return ocx.AudioInputBalance;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioInputBalance", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // The assigned int goes to ocx.AudioInputBalance as is. Negative, zero or large
                // values are not filtered before they reach the control.
                ocx.AudioInputBalance = value;
            }
        }

        /// <summary>
        /// Specifies the audio input level.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(697)]
        public virtual int AudioInputLevel
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioInputLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AudioInputLevel;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioInputLevel", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // The setter forwards the level without checking it. Reading AudioInputLevel right
                // afterwards returns whatever ocx reports, not the value the wrapper was given.
                ocx.AudioInputLevel = value;
            }
        }

        /// <summary>
        /// Specifies whether the audio input sources may or may not have more than one channel.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(698)]
        public virtual bool AudioInputMono
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioInputMono", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AudioInputMono;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioInputMono", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // The bool passes straight through. The wrapper does not compare a later read with
                // the value written, so any change the control makes is visible only through the
                // getter.
                ocx.AudioInputMono = value;
            }
        }

        /// <summary>
        /// Provides access to the list of audio input ports.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(699)]
        public virtual string AudioInputs
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioInputs", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The input port list is returned as one string from ocx. Any separators inside it
                // are left for the caller to handle.
                return ocx.AudioInputs;
            }
        }

        /// <summary>
        /// Provides access to the number of audio input ports.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(700)]
        public virtual int AudioInputsCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioInputsCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // A separate read from AudioInputs, so the count and the list string are two
                // independent calls to ocx.
                return ocx.AudioInputsCount;
            }
        }

        /// <summary>
        /// Returns the name of the selected audio input device.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(701)]
        public virtual string AudioDeviceName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioDeviceName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The name of the selected audio device is read only. There is no setter through
                // which this wrapper could choose a device.
                return ocx.AudioDeviceName;
            }
        }

        /// <summary>
        /// Returns the available audio input devices.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(702)]
        public virtual string AudioDevices
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioDevices", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // Returns the device list string from ocx unchanged. The wrapper never splits it
                // or adds to it.
                return ocx.AudioDevices;
            }
        }

        /// <summary>
        /// Returns the number of available audio input devices.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(703)]
        public virtual int AudioDevicesCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioDevicesCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The device count is fetched through its own null test and ocx call, apart from
                // AudioDevices.
                return ocx.AudioDevicesCount;
            }
        }

        /// <summary>
        /// Returns the supported audio formats.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(704)]
        public virtual string AudioFormats
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioFormats", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The supported formats come back as one string from ocx, with no parsing in the
                // wrapper.
                return ocx.AudioFormats;
            }
        }

        /// <summary>
        /// Returns the name of the selected audio renderer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(705)]
        public virtual string AudioRendererName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioRendererName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // Read-only renderer name, forwarded unchanged from ocx.
                return ocx.AudioRendererName;
            }
        }

        /// <summary>
        /// Returns the available audio renderers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(706)]
        public virtual string AudioRenderers
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioRenderers", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The renderer list string and the count below are separate calls to ocx. The
                // wrapper keeps no link between them.
                return ocx.AudioRenderers;
            }
        }

        /// <summary>
        /// Returns the number of available audio renderers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(707)]
        public virtual int AudioRenderersCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioRenderersCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AudioRenderersCount;
            }
        }

        /// <summary>
        /// Specifies the audio volume.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(708)]
        public virtual int AudioVolume
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioVolume", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The volume getter reads ocx.AudioVolume directly each time. No value is held in
                // the wrapper between calls.
                return ocx.AudioVolume;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AudioVolume", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // The volume int reaches ocx unchanged. The wrapper tests only that ocx is not
                // null and applies no bounds of its own.
                ocx.AudioVolume = value;
            }
        }

        /// <summary>
        /// Specifies the number of buffers to use.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(709)]
        public virtual int BufferCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BufferCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.BufferCount;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BufferCount", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // A zero or negative buffer count is passed on unchanged, because the wrapper
                // tests only ocx for null before it assigns.
                ocx.BufferCount = value;
            }
        }

        /// <summary>
        /// Busy is read-only and reports ocx.Busy unchanged. The wrapper adds no waiting or polling
        /// around it, so a caller who wants to wait must check the value repeatedly.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(710)]
        public virtual bool Busy
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Busy", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Busy;
            }
        }

        /// <summary>
        /// Returns the recording duration.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(711)]
        public virtual double RecordingDuration
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecordingDuration", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The duration is returned as a double straight from ocx. The wrapper applies no
                // unit conversion, so its scale is whatever the control reports.
                return ocx.RecordingDuration;
            }
        }

        /// <summary>
        /// Specifies the selected FOURCC for recording.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(712)]
        public virtual string RecordingFourCC
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecordingFourCC", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // Only a getter exists, so the FOURCC string can be read but not assigned through
                // this wrapper. The string is not parsed into separate characters.
                return ocx.RecordingFourCC;
            }
        }

        /// <summary>
        /// Cropping_YMax and Cropping_XMax below are separate read-only getters. Each one runs its
        /// own null test and ocx call, so reading both means two calls into the control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(713)]
        public virtual int Cropping_YMax
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Cropping_YMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Cropping_YMax;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(714)]
        public virtual int Cropping_XMax
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Cropping_XMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Cropping_XMax;
            }
        }

        /// <summary>
        /// Returns the current frame rate measured over intervals of one second.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(715)]
        public virtual double CurrentFrameRate
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The frame rate arrives as a double from ocx. The wrapper does no averaging or
                // rounding of its own.
                return ocx.CurrentFrameRate;
            }
        }

        /// <summary>
        /// Returns the current state of the control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(716)]
        public virtual TxCurrentState CurrentState
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentState", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The TxCurrentState value from Vidgrab_NET passes through unchanged, and the
                // wrapper adds no state mapping of its own.
                return ocx.CurrentState;
            }
        }

        /// <summary>
        /// Returns the number of frames delivered by the current video input device or video file.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(717)]
        public virtual double DeliveredFrames
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeliveredFrames", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // DeliveredFrames is a double while DroppedFrames below is an int. Dividing
                // DroppedFrames by DeliveredFrames already yields a double because one operand is
                // a double: for example 30 / 1500.0 gives 0.02.
                return ocx.DeliveredFrames;
            }
        }

        /// <summary>
        /// Returns the loaded DirectShow filters.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(718)]
        public virtual string DirectShowFilters
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DirectShowFilters", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The loaded filter list is returned as one string from ocx. The separate count
                // property does not read this string.
                return ocx.DirectShowFilters;
            }
        }

        /// <summary>
        /// Returns the number of the loaded DirectShow filters.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(719)]
        public virtual int DirectShowFiltersCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DirectShowFiltersCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.DirectShowFiltersCount;
            }
        }

        /// <summary>
        /// Returns the height of the video clip presented by the video renderer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(720)]
        public virtual int Display_VideoHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Display_VideoHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // Height and width are read in separate calls, and both are ints. An aspect ratio
                // needs a conversion to double first: 640 / 480 as ints gives 1, while 640.0 / 480
                // gives about 1.333.
                return ocx.Display_VideoHeight;
            }
        }

        /// <summary>
        /// Returns the width of the video clip presented by the video renderer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(721)]
        public virtual int Display_VideoWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Display_VideoWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Display_VideoWidth;
            }
        }

        /// <summary>
        /// Returns the window handle of the rendering window provided by video renderers which support IVideoWindow.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(722)]
        public virtual int Display_VideoWindowHandle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Display_VideoWindowHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The window handle arrives as an int. Wrapping it, for example with new
                // IntPtr(handle), gives the IntPtr type that Windows Forms handle APIs take.
                return ocx.Display_VideoWindowHandle;
            }
        }

        /// <summary>
        /// Returns the window handle of the second rendering window provided by video renderers which support IVideoWindow.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(723)]
        public virtual int DualDisplay_VideoWindowHandle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DualDisplay_VideoWindowHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The handle for the second display follows the same pattern as
                // Display_VideoWindowHandle: it is read-only and returned as an int from ocx.
                return ocx.DualDisplay_VideoWindowHandle;
            }
        }

        /// <summary>
        /// Returns the number of video frames dropped by the current video input device or video file.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(724)]
        public virtual int DroppedFrames
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DroppedFrames", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // DroppedFrames is an int, unlike the double DeliveredFrames, so the two are
                // compared across different numeric types.
                return ocx.DroppedFrames;
            }
        }

        /// <summary>
        /// Returns the height of the video clip presented by the second video renderer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(725)]
        public virtual int DualDisplay_VideoHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DualDisplay_VideoHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The second renderer's height and width below are read separately. Ratios between
                // them need the same double conversion as the first display's size.
                return ocx.DualDisplay_VideoHeight;
            }
        }

        /// <summary>
        /// Returns the width of the video clip presented by the second video renderer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(726)]
        public virtual int DualDisplay_VideoWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DualDisplay_VideoWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.DualDisplay_VideoWidth;
            }
        }

        /// <summary>
        /// Returns the current RGBFormat being used for frame grabbing.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(727)]
        public virtual TxFrameGrabberRGBFormat FrameGrabberCurrentRGBFormat
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameGrabberCurrentRGBFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // The TxFrameGrabberRGBFormat value from Vidgrab_NET passes through unchanged. It
                // is read-only here, so the format cannot be set through this property.
                return ocx.FrameGrabberCurrentRGBFormat;
            }
        }

        /// <summary>
        /// Specifies whether to hold recording or not.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(728)]
        public virtual bool HoldRecording
        {
            // HoldRecording has both accessors, and each runs its own null test before it touches
            // ocx.
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HoldRecording", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.HoldRecording;
            }
            // The setter uses PropertySet in its exception, so a failed assignment is reported
            // apart from a failed read of the same property.
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HoldRecording", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // The bool goes to ocx.HoldRecording as is. The wrapper keeps no copy, so the
                // getter always asks ocx for the current value.
                ocx.HoldRecording = value;
            }
        }

    }
}
