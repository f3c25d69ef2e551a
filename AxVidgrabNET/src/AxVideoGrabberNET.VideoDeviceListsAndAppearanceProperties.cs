/*
 * Exposes the hosted video-capture ActiveX control's device lists, tuner, audio, video-size and
 * appearance settings as .NET properties on the AxHost wrapper. Nearly every accessor follows one
 * pattern: check the shared ocx reference, throw AxHost.InvalidActiveXStateException naming the
 * property and whether it was a get or a set if ocx is null, and otherwise forward the call to the
 * control. No value is cached, converted or range-checked here. The two exceptions are Color,
 * which translates between System.Drawing.Color and an OLE color, and Enabled, which also works
 * before a control is attached by keeping its value on the WinForms base class. Apart from
 * Enabled, every accessor needs ocx to hold the control before it is used.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace AxVidgrab_NET
{
    public partial class AxVideoGrabberNET : AxHost
    {
        /// <summary>
        /// DispId binds the property to the control's dispatch id. Browsable(false) keeps it out of
        /// the Properties window, and Hidden stops the designer from writing it into generated
        /// initialization code, so its value is never persisted at design time. The same three
        /// attributes recur below, with ids running consecutively from 778 to 820.
        /// </summary>
        [Browsable(false)]
        [DispId(778)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int RecordingWidth
        {
            // Get-only, so assigning it does not compile. Each read asks the control again rather
            // than returning a stored copy.
            get
            {
                // ocx being null means no control instance is attached yet. The exception carries
                // the property name and PropertyGet so the message tells which access failed,
                // instead of letting a NullReferenceException surface.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("RecordingWidth", ActiveXInvokeKind.PropertyGet);
                return ocx.RecordingWidth;
            }
        }

        /// <summary>
        /// Read-write int passed straight through; this wrapper enforces no range, so any bounds on
        /// the index are for the control to apply.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(779)]
        [Browsable(false)]
        public virtual int SendToDV_DeviceIndex
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SendToDV_DeviceIndex", ActiveXInvokeKind.PropertyGet);
                return ocx.SendToDV_DeviceIndex;
            }
            set
            {
                // The setter repeats the null check with PropertySet, so an assignment before the
                // control exists fails just as loudly as a read.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SendToDV_DeviceIndex", ActiveXInvokeKind.PropertySet);
                // Written straight to the control with no backing field; a later read queries the
                // control rather than echoing this value back.
                ocx.SendToDV_DeviceIndex = value;
            }
        }

        /// <summary>
        /// Like SpeakerVolume below, this is an unvalidated int forwarded in both directions;
        /// negative or large values reach the control unchanged.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(780)]
        public virtual int SpeakerBalance
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SpeakerBalance", ActiveXInvokeKind.PropertyGet);
                return ocx.SpeakerBalance;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SpeakerBalance", ActiveXInvokeKind.PropertySet);
                ocx.SpeakerBalance = value;
            }
        }

        /// <summary>
        /// Each get or set is one immediate call on the control; nothing is batched or deferred
        /// until the control is created.
        /// </summary>
        [DispId(781)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual int SpeakerVolume
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SpeakerVolume", ActiveXInvokeKind.PropertyGet);
                return ocx.SpeakerVolume;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SpeakerVolume", ActiveXInvokeKind.PropertySet);
                ocx.SpeakerVolume = value;
            }
        }

        /// <summary>
        /// Read-only string taken as the control returns it; this code does not check it for null
        /// or empty.
        /// </summary>
        [Browsable(false)]
        [DispId(782)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string StreamingURL
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("StreamingURL", ActiveXInvokeKind.PropertyGet);
                return ocx.StreamingURL;
            }
        }

        /// <summary>
        /// Read-only string from the control, returned without modification or caching.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(783)]
        public virtual string SystemTempPath
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SystemTempPath", ActiveXInvokeKind.PropertyGet);
                return ocx.SystemTempPath;
            }
        }

        /// <summary>
        /// Read-write int forwarded as is; the wrapper attaches no meaning to particular values.
        /// </summary>
        [DispId(784)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TextOverlay_Selector
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("TextOverlay_Selector", ActiveXInvokeKind.PropertyGet);
                return ocx.TextOverlay_Selector;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("TextOverlay_Selector", ActiveXInvokeKind.PropertySet);
                ocx.TextOverlay_Selector = value;
            }
        }

        /// <summary>
        /// TVChannel and TVCountryCode are separate properties, and setting one here makes a single
        /// call that does not touch the other.
        /// </summary>
        [Browsable(false)]
        [DispId(785)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TVChannel
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("TVChannel", ActiveXInvokeKind.PropertyGet);
                return ocx.TVChannel;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("TVChannel", ActiveXInvokeKind.PropertySet);
                ocx.TVChannel = value;
            }
        }

        /// <summary>
        /// Forwarded unchecked in both directions like TVChannel above.
        /// </summary>
        [Browsable(false)]
        [DispId(786)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TVCountryCode
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("TVCountryCode", ActiveXInvokeKind.PropertyGet);
                return ocx.TVCountryCode;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("TVCountryCode", ActiveXInvokeKind.PropertySet);
                ocx.TVCountryCode = value;
            }
        }

        /// <summary>
        /// Typed as an enum, but a C# enum accepts any cast integer, so out-of-range values are not
        /// stopped here and go to the control as they are.
        /// </summary>
        [DispId(787)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxTunerInputType TVTunerInputType
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("TVTunerInputType", ActiveXInvokeKind.PropertyGet);
                return ocx.TVTunerInputType;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("TVTunerInputType", ActiveXInvokeKind.PropertySet);
                ocx.TVTunerInputType = value;
            }
        }

        /// <summary>
        /// Enum passed through unchanged in both directions, with the same lack of validation as
        /// TVTunerInputType.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(788)]
        [Browsable(false)]
        public virtual Vidgrab_NET.TxTunerMode TunerMode
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("TunerMode", ActiveXInvokeKind.PropertyGet);
                return ocx.TunerMode;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("TunerMode", ActiveXInvokeKind.PropertySet);
                ocx.TunerMode = value;
            }
        }

        /// <summary>
        /// Read-only int fetched from the control on every access.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(789)]
        public virtual int UniqueID
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("UniqueID", ActiveXInvokeKind.PropertyGet);
                return ocx.UniqueID;
            }
        }

        /// <summary>
        /// Read-write bool forwarded directly; the wrapper keeps no copy.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(790)]
        public virtual bool VCRHorizontalLocking
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VCRHorizontalLocking", ActiveXInvokeKind.PropertyGet);
                return ocx.VCRHorizontalLocking;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VCRHorizontalLocking", ActiveXInvokeKind.PropertySet);
                ocx.VCRHorizontalLocking = value;
            }
        }

        /// <summary>
        /// Read-only; reports the control's current compressor name rather than a value stored by
        /// this wrapper.
        /// </summary>
        [DispId(791)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VideoCompressorName
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoCompressorName", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoCompressorName;
            }
        }

        /// <summary>
        /// VideoCompressors and VideoCompressorsCount are two independent calls. Nothing here reads
        /// them together or checks that they agree, so a list and a count read at different moments
        /// come from two separate queries.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(792)]
        public virtual string VideoCompressors
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoCompressors", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoCompressors;
            }
        }

        /// <summary>
        /// Count fetched separately from the VideoCompressors string, one call per read.
        /// </summary>
        [Browsable(false)]
        [DispId(793)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoCompressorsCount
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoCompressorsCount", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoCompressorsCount;
            }
        }

        /// <summary>
        /// Read-only string; it pairs with VideoFormatsCount below, and each is a separate call to
        /// the control.
        /// </summary>
        [DispId(794)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual string VideoFormats
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoFormats", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoFormats;
            }
        }

        /// <summary>
        /// Read separately from VideoFormats, with no consistency check between the two.
        /// </summary>
        [DispId(795)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoFormatsCount
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoFormatsCount", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoFormatsCount;
            }
        }

        /// <summary>
        /// Read-only string, paired with VideoInputsCount, each fetched independently.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(796)]
        public virtual string VideoInputs
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoInputs", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoInputs;
            }
        }

        /// <summary>
        /// Count of video inputs, queried on every read.
        /// </summary>
        [Browsable(false)]
        [DispId(797)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoInputsCount
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoInputsCount", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoInputsCount;
            }
        }

        /// <summary>
        /// Read-only string from the control, returned without change.
        /// </summary>
        [Browsable(false)]
        [DispId(798)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VideoDeviceName
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoDeviceName", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoDeviceName;
            }
        }

        /// <summary>
        /// Read-only; VideoDevices, VideoDevicesId and VideoDevicesCount are three independent
        /// queries that this wrapper never combines or caches.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(799)]
        public virtual string VideoDevices
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoDevices", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoDevices;
            }
        }

        /// <summary>
        /// Read-only string obtained in its own call, separate from VideoDevices.
        /// </summary>
        [DispId(800)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VideoDevicesId
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoDevicesId", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoDevicesId;
            }
        }

        /// <summary>
        /// Count read on its own; to compare it with the lists above, read them close together,
        /// since each access asks the control again.
        /// </summary>
        [Browsable(false)]
        [DispId(801)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoDevicesCount
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoDevicesCount", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoDevicesCount;
            }
        }

        /// <summary>
        /// Read-only height reported by the control; there is no setter here.
        /// </summary>
        [DispId(802)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoHeight
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoHeight", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoHeight;
            }
        }

        /// <summary>
        /// Read-only int from the control, separate from VideoHeight; this code performs no
        /// aspect-ratio arithmetic itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(803)]
        public virtual int VideoHeight_PreferredAspectRatio
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoHeight_PreferredAspectRatio", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoHeight_PreferredAspectRatio;
            }
        }

        /// <summary>
        /// Read-only width, fetched on each access.
        /// </summary>
        [Browsable(false)]
        [DispId(804)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoWidth
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoWidth", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoWidth;
            }
        }

        /// <summary>
        /// Read-only companion to VideoHeight_PreferredAspectRatio, returned as the control reports
        /// it.
        /// </summary>
        [Browsable(false)]
        [DispId(805)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoWidth_PreferredAspectRatio
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoWidth_PreferredAspectRatio", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoWidth_PreferredAspectRatio;
            }
        }

        /// <summary>
        /// Read-only string, paired with VideoSizesCount below.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(806)]
        public virtual string VideoSizes
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoSizes", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoSizes;
            }
        }

        /// <summary>
        /// Count read independently of VideoSizes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(807)]
        public virtual int VideoSizesCount
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoSizesCount", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoSizesCount;
            }
        }

        /// <summary>
        /// Read-only string, paired with VideoSourcesCount.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(808)]
        public virtual string VideoSources
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoSources", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoSources;
            }
        }

        /// <summary>
        /// Count read independently of VideoSources.
        /// </summary>
        [Browsable(false)]
        [DispId(809)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoSourcesCount
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoSourcesCount", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoSourcesCount;
            }
        }

        /// <summary>
        /// Read-only string, paired with VideoSubtypesCount.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(810)]
        public virtual string VideoSubtypes
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoSubtypes", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoSubtypes;
            }
        }

        /// <summary>
        /// Count read independently of VideoSubtypes.
        /// </summary>
        [Browsable(false)]
        [DispId(811)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoSubtypesCount
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VideoSubtypesCount", ActiveXInvokeKind.PropertyGet);
                return ocx.VideoSubtypesCount;
            }
        }

        /// <summary>
        /// From here on the properties carry no Browsable(false), so Browsable's default applies
        /// and they appear in the Properties window. Hidden still keeps them out of generated
        /// designer code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(812)]
        public virtual Vidgrab_NET.TxAlignment Alignment
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Alignment", ActiveXInvokeKind.PropertyGet);
                return ocx.Alignment;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Alignment", ActiveXInvokeKind.PropertySet);
                ocx.Alignment = value;
            }
        }

        /// <summary>
        /// Uses a negative dispatch id, unlike the consecutive positive range of the
        /// control-specific properties above.
        /// </summary>
        [DispId(-518)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Caption", ActiveXInvokeKind.PropertyGet);
                return ocx.Caption;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Caption", ActiveXInvokeKind.PropertySet);
                ocx.Caption = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the control's color is a UInt32 on the COM side, while .NET
        /// callers see a System.Drawing.Color.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color Color
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Color", ActiveXInvokeKind.PropertyGet);
                // Converts the OLE color to a Color on every read. For example, an OLE value of
                // 255 (0x000000FF, byte order blue-green-red) becomes Color red.
                return AxHost.GetColorFromOleColor(ocx.Color);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Color", ActiveXInvokeKind.PropertySet);
                // Converts the other way before writing, so setting red sends 255 to the control.
                // Named and system colors are converted here rather than stored as they are.
                ocx.Color = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Overrides Control.Enabled and, unlike the other properties, is explicitly
        /// Browsable(true). Its value is still not serialized.
        /// </summary>
        [Browsable(true)]
        [DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // Reads the control's own flag only when a control exists and PropsValid() says
                // its properties can be accessed. In any other state it falls back instead of
                // throwing.
                if ((ocx != null) && PropsValid())
                {
                    return ocx.Enabled;
                }
                // Fallback before the control is usable: returns the WinForms-side value, which
                // the setter below always keeps current.
                return base.Enabled;
            }
            set
            {
                // Base is updated first and unconditionally, so the value survives even when no
                // control exists yet and the getter's fallback can return it.
                base.Enabled = value;
                // Forwarded to the control only if one is attached. A missing control is not an
                // error here, unlike in every other setter in this file.
                if (ocx != null) { ocx.Enabled = value; }
            }
        }

        /// <summary>
        /// Read-write bool forwarded directly to the control.
        /// </summary>
        [DispId(813)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FullRepaint
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FullRepaint", ActiveXInvokeKind.PropertyGet);
                return ocx.FullRepaint;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FullRepaint", ActiveXInvokeKind.PropertySet);
                ocx.FullRepaint = value;
            }
        }

        /// <summary>
        /// Read-write bool forwarded directly. It is independent of the Color property in this
        /// wrapper: neither accessor reads or changes the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(814)]
        public virtual bool ParentColor
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParentColor", ActiveXInvokeKind.PropertyGet);
                return ocx.ParentColor;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParentColor", ActiveXInvokeKind.PropertySet);
                ocx.ParentColor = value;
            }
        }

        /// <summary>
        /// Reads and writes the control's own Visible flag under a different name, so it stays
        /// separate from the inherited Control.Visible. Setting one here does not go through the
        /// other.
        /// </summary>
        [DispId(815)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlVisible
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlVisible", ActiveXInvokeKind.PropertyGet);
                return ocx.Visible;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("CtlVisible", ActiveXInvokeKind.PropertySet);
                ocx.Visible = value;
            }
        }

        /// <summary>
        /// AdjustOverlayAspectRatio and AdjustPixelAspectRatio below are separate flags, each
        /// forwarded in its own call.
        /// </summary>
        [DispId(816)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AdjustOverlayAspectRatio
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AdjustOverlayAspectRatio", ActiveXInvokeKind.PropertyGet);
                return ocx.AdjustOverlayAspectRatio;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AdjustOverlayAspectRatio", ActiveXInvokeKind.PropertySet);
                ocx.AdjustOverlayAspectRatio = value;
            }
        }

        /// <summary>
        /// Read-write bool forwarded unchanged.
        /// </summary>
        [DispId(817)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AdjustPixelAspectRatio
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AdjustPixelAspectRatio", ActiveXInvokeKind.PropertyGet);
                return ocx.AdjustPixelAspectRatio;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AdjustPixelAspectRatio", ActiveXInvokeKind.PropertySet);
                ocx.AdjustPixelAspectRatio = value;
            }
        }

        /// <summary>
        /// Enum forwarded unchanged; as with the other enum properties, casted values outside the
        /// defined members are not rejected here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(818)]
        public virtual Vidgrab_NET.TxAero Aero
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Aero", ActiveXInvokeKind.PropertyGet);
                return ocx.Aero;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Aero", ActiveXInvokeKind.PropertySet);
                ocx.Aero = value;
            }
        }

        /// <summary>
        /// Plain int rather than an enum, so the wrapper gives no list of valid values and passes
        /// any number through.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(819)]
        public virtual int AnalogVideoStandard
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnalogVideoStandard", ActiveXInvokeKind.PropertyGet);
                return ocx.AnalogVideoStandard;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AnalogVideoStandard", ActiveXInvokeKind.PropertySet);
                ocx.AnalogVideoStandard = value;
            }
        }

        /// <summary>
        /// Enum forwarded unchanged in both directions; each assignment is one immediate call to
        /// the control.
        /// </summary>
        [DispId(820)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxApplicationPriority ApplicationPriority
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ApplicationPriority", ActiveXInvokeKind.PropertyGet);
                return ocx.ApplicationPriority;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ApplicationPriority", ActiveXInvokeKind.PropertySet);
                ocx.ApplicationPriority = value;
            }
        }
    }
}
