/*
 * Exposes a group of the hosted video-grabber ActiveX control's properties to .NET code, each
 * wrapper passing a get or set straight to the same-named member of the ocx interface reference.
 * Every accessor first checks ocx for null and, if it is null, throws
 * AxHost.InvalidActiveXStateException carrying the property name and whether a read or a write was
 * attempted. The wrapper keeps no state of its own and caches nothing, so every read is a fresh
 * call into the control. Most members are read-only queries about device capabilities, the media
 * player, the motion detector and recording; the few with setters pass values on unchanged.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using _System = System;
namespace AxVidgrab_NET
{
    public partial class AxVideoGrabberNET : AxHost
    {
        /// <summary>
        /// Browsable(false) keeps the property out of the Properties window, and
        /// DesignerSerializationVisibility.Hidden stops the Windows Forms designer from writing its
        /// value into generated setup code. DispId gives the COM dispatch identifier; in this file
        /// the identifiers run consecutively from 729 to 777 in declaration order. Each property is
        /// virtual, so a subclass can override it and still reach the control through the base
        /// member.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(729)]
        public virtual int ImageOverlaySelector
        {
            // Each read goes to the control at call time, so two consecutive reads can differ if
            // the control changes the value in between.
            get
            {
                // This guard is shared by every accessor in the file. With ocx null the member
                // cannot be forwarded, so the caller gets a descriptive ActiveX-state exception
                // instead of a NullReferenceException from dereferencing ocx.
                if (ocx == null)
                {
                    // ActiveXInvokeKind.PropertyGet marks this as a failed read. The setter passes
                    // PropertySet for the same name, so the exception tells the two directions
                    // apart.
                    throw new AxHost.InvalidActiveXStateException("ImageOverlaySelector", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlaySelector;
            }
            // The value is handed to the control unchanged; the wrapper does no range or sign
            // check, so whether a given selector is accepted is decided entirely by the control.
            set
            {
                if (ocx == null)
                {
                    // If this guard throws, the assignment below is never reached, so a failed
                    // write leaves the control's value as it was.
                    throw new AxHost.InvalidActiveXStateException("ImageOverlaySelector", ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlaySelector = value;
            }
        }

        /// <summary>
        /// ImageRatio has only a getter, so assigning it from .NET code is a compile error rather
        /// than a runtime failure.
        /// </summary>
        [DispId(730)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double ImageRatio
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageRatio", ActiveXInvokeKind.PropertyGet);
                }
                // The double is returned exactly as the control reports it, without rounding or
                // clamping.
                return ocx.ImageRatio;
            }
        }

        [DispId(731)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool InFrameProgressEvent
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InFrameProgressEvent", ActiveXInvokeKind.PropertyGet);
                }
                // This is a snapshot: testing the flag and acting on it are two separate calls,
                // and the control's state can change between them.
                return ocx.InFrameProgressEvent;
            }
        }

        [DispId(732)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsAnalogVideoDecoderAvailable
        {
            get
            {
                if (ocx == null)
                {
                    // The exception name is a string literal that repeats the property name.
                    // Renaming the property does not update it, so the literal has to be edited by
                    // hand to keep messages accurate.
                    throw new AxHost.InvalidActiveXStateException("IsAnalogVideoDecoderAvailable", ActiveXInvokeKind.PropertyGet);
                }
                // Each capability flag from here on is its own call through ocx. A caller that
                // checks several of them makes one call per flag, and the flags are not read
                // together.
                return ocx.IsAnalogVideoDecoderAvailable;
            }
        }

        [DispId(733)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsAudioCrossbarAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsAudioCrossbarAvailable", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IsAudioCrossbarAvailable;
            }
        }

        /// <summary>
        /// Unlike the neighbouring bool flags, this returns Vidgrab_NET.TxTriState. Callers must
        /// handle every member of that enum rather than treating the result as a plain true or
        /// false.
        /// </summary>
        [DispId(734)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxTriState IsAudioInputBalanceAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsAudioInputBalanceAvailable", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IsAudioInputBalanceAvailable;
            }
        }

        [DispId(735)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCameraControlAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsCameraControlAvailable", ActiveXInvokeKind.PropertyGet);
                }
                // This is a plain bool, unlike the TxTriState member above; there is no third
                // answer to handle.
                return ocx.IsCameraControlAvailable;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(736)]
        public virtual bool IsDigitalVideoIn
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsDigitalVideoIn", ActiveXInvokeKind.PropertyGet);
                }
                // This is read-only here; the wrapper gives no way to change this state through
                // this property.
                return ocx.IsDigitalVideoIn;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(737)]
        public virtual bool IsDVCommandAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsDVCommandAvailable", ActiveXInvokeKind.PropertyGet);
                }
                // Like the other availability flags, this returns whatever the control reports at
                // the moment of the call, with no default when the guard passes.
                return ocx.IsDVCommandAvailable;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(738)]
        public virtual bool IsHorizontalSyncLocked
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsHorizontalSyncLocked", ActiveXInvokeKind.PropertyGet);
                }
                // This flag is read-only and queried fresh each time, so a polling loop sees the
                // current value on every iteration.
                return ocx.IsHorizontalSyncLocked;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(739)]
        public virtual bool IsMpegStream
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsMpegStream", ActiveXInvokeKind.PropertyGet);
                }
                // IsMpegStream is read-only, whereas MpegStreamType further down has both a getter
                // and a setter.
                return ocx.IsMpegStream;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(740)]
        [Browsable(false)]
        public virtual Vidgrab_NET.TxTriState IsPlayerAudioStreamAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsPlayerAudioStreamAvailable", ActiveXInvokeKind.PropertyGet);
                }
                // This also returns TxTriState, so each enum member has to be handled separately,
                // just as for the video-stream member that follows.
                return ocx.IsPlayerAudioStreamAvailable;
            }
        }

        [DispId(741)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxTriState IsPlayerVideoStreamAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsPlayerVideoStreamAvailable", ActiveXInvokeKind.PropertyGet);
                }
                // The audio and video availability values come from separate calls, so reading
                // both gives two independent snapshots rather than one combined state.
                return ocx.IsPlayerVideoStreamAvailable;
            }
        }

        [Browsable(false)]
        [DispId(742)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsRecordingPaused
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsRecordingPaused", ActiveXInvokeKind.PropertyGet);
                }
                // There is no setter, so this property only reports the paused state and cannot
                // change it.
                return ocx.IsRecordingPaused;
            }
        }

        [DispId(743)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsTimeCodeReaderAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsTimeCodeReaderAvailable", ActiveXInvokeKind.PropertyGet);
                }
                // This is a read-only bool passed through unchanged from the control.
                return ocx.IsTimeCodeReaderAvailable;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(744)]
        public virtual bool IsTVTunerAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsTVTunerAvailable", ActiveXInvokeKind.PropertyGet);
                }
                // Like the other Is… members, this is not cached, and repeated reads go to the
                // control each time.
                return ocx.IsTVTunerAvailable;
            }
        }

        [Browsable(false)]
        [DispId(745)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsTVAutoTuneRunning
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsTVAutoTuneRunning", ActiveXInvokeKind.PropertyGet);
                }
                // Because each read is a fresh call, a value of true can already be out of date by
                // the time the caller acts on it.
                return ocx.IsTVAutoTuneRunning;
            }
        }

        [DispId(746)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsTVAudioAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsTVAudioAvailable", ActiveXInvokeKind.PropertyGet);
                }
                // This is a read-only capability flag; its getter follows the same
                // null-guard-then-forward pattern as the rest.
                return ocx.IsTVAudioAvailable;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(747)]
        public virtual bool IsVideoControlAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsVideoControlAvailable", ActiveXInvokeKind.PropertyGet);
                }
                // This is a read-only bool; the wrapper adds no logic beyond the null guard.
                return ocx.IsVideoControlAvailable;
            }
        }

        [Browsable(false)]
        [DispId(748)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsVideoCrossbarAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsVideoCrossbarAvailable", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IsVideoCrossbarAvailable;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(749)]
        public virtual bool IsVideoInterlaced
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsVideoInterlaced", ActiveXInvokeKind.PropertyGet);
                }
                // This value is read-only and reflects the control's current answer at call time.
                return ocx.IsVideoInterlaced;
            }
        }

        [DispId(750)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsVideoQualityAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsVideoQualityAvailable", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IsVideoQualityAvailable;
            }
        }

        [Browsable(false)]
        [DispId(751)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsVideoPortAvailable
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsVideoPortAvailable", ActiveXInvokeKind.PropertyGet);
                }
                // This is a read-only capability flag, forwarded unchanged.
                return ocx.IsVideoPortAvailable;
            }
        }

        [Browsable(false)]
        [DispId(752)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsWDMVideoDriver
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsWDMVideoDriver", ActiveXInvokeKind.PropertyGet);
                }
                // This is a read-only bool; a subclass that overrides it replaces the forwarding,
                // because the base getter is the only path to ocx shown here.
                return ocx.IsWDMVideoDriver;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(753)]
        public virtual string Last_BurstFrameCapture_FileName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Last_BurstFrameCapture_FileName", ActiveXInvokeKind.PropertyGet);
                }
                // The string comes from the control as it is. The wrapper does not replace null
                // with an empty string, so callers should be ready for either.
                return ocx.Last_BurstFrameCapture_FileName;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(754)]
        public virtual string Last_CaptureFrameTo_FileName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Last_CaptureFrameTo_FileName", ActiveXInvokeKind.PropertyGet);
                }
                // Like the other Last_… members, this is read-only and returns the control's
                // string without trimming, checking the path or testing that the file exists.
                return ocx.Last_CaptureFrameTo_FileName;
            }
        }

        [DispId(755)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual string Last_Recording_FileName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Last_Recording_FileName", ActiveXInvokeKind.PropertyGet);
                }
                // This is a read-only string; the wrapper keeps no copy, so each read asks the
                // control again.
                return ocx.Last_Recording_FileName;
            }
        }

        [Browsable(false)]
        [DispId(756)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Last_Clip_Played
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Last_Clip_Played", ActiveXInvokeKind.PropertyGet);
                }
                // This string is passed through untouched, with no null-to-empty conversion in the
                // wrapper.
                return ocx.Last_Clip_Played;
            }
        }

        [DispId(757)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double MotionDetector_GlobalMotionRatio
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MotionDetector_GlobalMotionRatio", ActiveXInvokeKind.PropertyGet);
                }
                // The ratio is a double returned without rounding. Comparisons against a threshold
                // therefore see the full floating-point value the control supplies.
                return ocx.MotionDetector_GlobalMotionRatio;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(758)]
        [Browsable(false)]
        public virtual int MotionDetector_GridXCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MotionDetector_GridXCount", ActiveXInvokeKind.PropertyGet);
                }
                // The X and Y grid counts are read by separate calls, so reading both gives two
                // independent values rather than an atomic pair.
                return ocx.MotionDetector_GridXCount;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(759)]
        public virtual int MotionDetector_GridYCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MotionDetector_GridYCount", ActiveXInvokeKind.PropertyGet);
                }
                // This is a read-only int, forwarded as the control reports it, with no check that
                // it is positive.
                return ocx.MotionDetector_GridYCount;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(760)]
        [Browsable(false)]
        public virtual bool MotionDetector_IsGridValid
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MotionDetector_IsGridValid", ActiveXInvokeKind.PropertyGet);
                }
                // This is a read-only bool queried at call time. It is separate from the count
                // getters above, and the wrapper does not combine them.
                return ocx.MotionDetector_IsGridValid;
            }
        }

        /// <summary>
        /// This property is readable and writable, typed as Vidgrab_NET.TxMpegStreamType. A C# enum
        /// variable can hold a value that is not a named member, and the setter forwards such a
        /// value without checking it.
        /// </summary>
        [Browsable(false)]
        [DispId(761)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxMpegStreamType MpegStreamType
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MpegStreamType", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MpegStreamType;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MpegStreamType", ActiveXInvokeKind.PropertySet);
                }
                // The assignment is the last step. Nothing after it in the wrapper reads the value
                // back, so the wrapper does not confirm that the control kept it.
                ocx.MpegStreamType = value;
            }
        }

        [DispId(762)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual string MultiplexerName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiplexerName", ActiveXInvokeKind.PropertyGet);
                }
                // This is a read-only string from the control, with no null substitution.
                return ocx.MultiplexerName;
            }
        }

        [Browsable(false)]
        [DispId(763)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Multiplexers
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Multiplexers", ActiveXInvokeKind.PropertyGet);
                }
                // Multiplexers is returned as one string while MultiplexersCount below is a
                // separate int. The wrapper neither splits the string nor checks it against the
                // count.
                return ocx.Multiplexers;
            }
        }

        [DispId(764)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual int MultiplexersCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiplexersCount", ActiveXInvokeKind.PropertyGet);
                }
                // The count comes from its own call, so it is not guaranteed to be read at the
                // same moment as the Multiplexers string.
                return ocx.MultiplexersCount;
            }
        }

        /// <summary>
        /// This index is readable and writable. The setter forwards any int, for example -1 or a
        /// very large value, and accepting or rejecting it is left to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(765)]
        [Browsable(false)]
        public virtual int PlaylistIndex
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlaylistIndex", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PlaylistIndex;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlaylistIndex", ActiveXInvokeKind.PropertySet);
                }
                ocx.PlaylistIndex = value;
            }
        }

        [DispId(766)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PlayerAudioCodec
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlayerAudioCodec", ActiveXInvokeKind.PropertyGet);
                }
                // This is a read-only string, returned exactly as the control supplies it.
                return ocx.PlayerAudioCodec;
            }
        }

        /// <summary>
        /// This is a writable double, passed on without a check for negative, zero or NaN values.
        /// </summary>
        [DispId(767)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual double PlayerDuration
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlayerDuration", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PlayerDuration;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlayerDuration", ActiveXInvokeKind.PropertySet);
                }
                ocx.PlayerDuration = value;
            }
        }

        [DispId(768)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PlayerFrameCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlayerFrameCount", ActiveXInvokeKind.PropertyGet);
                }
                // The count is typed double, not int. When it is compared with an int frame index,
                // C# implicitly widens the int to double.
                return ocx.PlayerFrameCount;
            }
        }

        /// <summary>
        /// This is a writable position in frames, forwarded unchanged; it is not clamped against
        /// PlayerFrameCount in the wrapper.
        /// </summary>
        [DispId(769)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual double PlayerFramePosition
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlayerFramePosition", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PlayerFramePosition;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlayerFramePosition", ActiveXInvokeKind.PropertySet);
                }
                ocx.PlayerFramePosition = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(770)]
        public virtual int PlayerOpenProgressPercent
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlayerOpenProgressPercent", ActiveXInvokeKind.PropertyGet);
                }
                // This is an int read fresh each call, so polling shows the current figure without
                // any smoothing in the wrapper.
                return ocx.PlayerOpenProgressPercent;
            }
        }

        [Browsable(false)]
        [DispId(771)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxPlayerState PlayerState
        {
            get
            {
                if (ocx == null)
                {
                    // For example, reading PlayerState before ocx is set throws
                    // InvalidActiveXStateException built with "PlayerState" and PropertyGet, so a
                    // handler can tell which member failed and in which direction.
                    throw new AxHost.InvalidActiveXStateException("PlayerState", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PlayerState;
            }
        }

        [Browsable(false)]
        [DispId(772)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PlayerTimePosition
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlayerTimePosition", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PlayerTimePosition;
            }
            // This is a writable time position, handed to the control as is; the wrapper does not
            // convert or round it.
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlayerTimePosition", ActiveXInvokeKind.PropertySet);
                }
                ocx.PlayerTimePosition = value;
            }
        }

        [Browsable(false)]
        [DispId(773)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PlayerFrameRate
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlayerFrameRate", ActiveXInvokeKind.PropertyGet);
                }
                // This is a read-only double, with no rounding to a whole frame rate.
                return ocx.PlayerFrameRate;
            }
        }

        [Browsable(false)]
        [DispId(774)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PlayerVideoCodec
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PlayerVideoCodec", ActiveXInvokeKind.PropertyGet);
                }
                // This is a read-only string, forwarded without a null check on the result.
                return ocx.PlayerVideoCodec;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(775)]
        public virtual int RecordingBacktimedFramesCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecordingBacktimedFramesCount", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RecordingBacktimedFramesCount;
            }
            // The frame count is forwarded unchanged, including zero or negative values; the
            // wrapper applies no bounds.
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecordingBacktimedFramesCount", ActiveXInvokeKind.PropertySet);
                }
                ocx.RecordingBacktimedFramesCount = value;
            }
        }

        [DispId(776)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool RecordingCanPause
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecordingCanPause", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RecordingCanPause;
            }
            // This is a writable bool. Setting it only forwards the value and does not itself
            // pause or resume anything in the wrapper.
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecordingCanPause", ActiveXInvokeKind.PropertySet);
                }
                ocx.RecordingCanPause = value;
            }
        }

        [DispId(777)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual int RecordingHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RecordingHeight", ActiveXInvokeKind.PropertyGet);
                }
                // RecordingHeight is read-only here, so there is no wrapper setter for it in this
                // file.
                return ocx.RecordingHeight;
            }
        }
    }
}
