/*
 * Forwards a block of cropping, frame capture, image overlay, JPEG, logo and audio mixing settings
 * from the AxVideoGrabberNET host to its ocx object, as one part of a partial class. Both
 * accessors of every property here follow the same two steps: check that ocx is not null, throwing
 * AxHost.InvalidActiveXStateException with the property name and the kind of access, and otherwise
 * read or assign the same-named ocx member with no conversion, clamping or caching in between.
 * This file keeps no state of its own beyond reading ocx, so any range checks or side effects
 * happen on the ocx side, and callers may touch these properties only once ocx has been assigned.
 */
namespace AxVidgrab_NET
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    ///    Represents the ActiveX Control container for VideoGrabberNET control.
    /// </summary>
    public partial class AxVideoGrabberNET : AxHost
    {
        /// <summary>
        /// DispId 933 binds this member to that COM dispatch identifier, and the following
        /// properties take consecutive identifiers. DesignerSerializationVisibility.Hidden keeps
        /// the Windows Forms designer from writing the value into generated initialization code, so
        /// it has to be set in code at run time, after ocx exists. The property is virtual, so a
        /// subclass can override it to intercept reads or writes before they reach ocx.
        /// </summary>
        [DispId(933)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Cropping_Y
        {
            // The getter keeps no copy in this class. Each read goes through to ocx, so it reports
            // ocx's current value, including any change ocx made on its own since the last read.
            get
            {
                if (ocx == null)
                {
                    // The name is a string literal rather than nameof, so renaming the property
                    // leaves this message naming the old one. PropertyGet tells the caller a read
                    // failed; the setter passes PropertySet for the same property.
                    throw new AxHost.InvalidActiveXStateException("Cropping_Y", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Cropping_Y;
            }
            // The guard runs before the assignment, so a write made while ocx is null changes
            // nothing and throws instead; for example, setting Cropping_Y to 10 at that point
            // raises the exception and ocx.Cropping_Y is never touched.
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Cropping_Y", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Cropping_Y = value;
            }
        } 

        /// <summary>
        /// A double passed through unchanged, with no rounding or range check in the wrapper:
        /// setting 1.5 hands exactly 1.5 to ocx.Cropping_Zoom, and whether zero or a negative zoom
        /// is accepted is up to ocx.
        /// </summary>
        [DispId(934)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Cropping_Zoom
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Cropping_Zoom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Cropping_Zoom;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Cropping_Zoom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Cropping_Zoom = value;
            }
        } 

        /// <summary>
        /// A plain flag forwarded to ocx. Reading it returns what ocx currently holds, not
        /// necessarily the last value written through this property.
        /// </summary>
        [DispId(935)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FixFlickerOrBlackCapture
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FixFlickerOrBlackCapture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FixFlickerOrBlackCapture;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FixFlickerOrBlackCapture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FixFlickerOrBlackCapture = value;
            }
        } 

        /// <summary>
        /// Shares the frame-capture prefix with the sizes below and relates in name to the
        /// ImageOverlay settings further down, but this wrapper links none of them. How this flag
        /// interacts with the overlay is decided inside ocx.
        /// </summary>
        [DispId(936)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FrameCaptureWithoutOverlay
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameCaptureWithoutOverlay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameCaptureWithoutOverlay;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameCaptureWithoutOverlay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameCaptureWithoutOverlay = value;
            }
        } 

        /// <summary>
        /// Height and width are independent properties, each with its own null guard. Setting width
        /// 640 and then height 480 makes two separate calls, and if ocx is null the first one
        /// throws, so the second line never runs.
        /// </summary>
        [DispId(937)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FrameCaptureHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameCaptureHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameCaptureHeight;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameCaptureHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameCaptureHeight = value;
            }
        } 

        /// <summary>
        /// An int forwarded as is. Zero or negative widths are not rejected here and reach ocx
        /// unchanged.
        /// </summary>
        [DispId(938)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FrameCaptureWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameCaptureWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameCaptureWidth;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameCaptureWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameCaptureWidth = value;
            }
        } 

        /// <summary>
        /// No bounds are enforced in the wrapper; whatever int the caller gives, including 0, goes
        /// straight to ocx.FrameCaptureZoomSize.
        /// </summary>
        [DispId(939)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FrameCaptureZoomSize
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameCaptureZoomSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameCaptureZoomSize;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameCaptureZoomSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameCaptureZoomSize = value;
            }
        } 

        /// <summary>
        /// The enum type Vidgrab_NET.TxFrameGrabber is used on both sides, so no cast is needed. A
        /// number cast to this enum that matches no named member is not caught here either.
        /// </summary>
        [DispId(940)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxFrameGrabber FrameGrabber
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameGrabber", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameGrabber;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameGrabber", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameGrabber = value;
            }
        } 

        /// <summary>
        /// Same pattern with the Vidgrab_NET.TxFrameGrabberRGBFormat enum: the value moves between
        /// caller and ocx with no mapping or validation in the wrapper.
        /// </summary>
        [DispId(941)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxFrameGrabberRGBFormat FrameGrabberRGBFormat
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameGrabberRGBFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameGrabberRGBFormat;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameGrabberRGBFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameGrabberRGBFormat = value;
            }
        } 

        /// <summary>
        /// A boolean passed straight through; any renumbering of frames it causes happens in ocx,
        /// not in this class.
        /// </summary>
        [DispId(942)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FrameNumberStartsFromZero
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameNumberStartsFromZero", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameNumberStartsFromZero;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameNumberStartsFromZero", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameNumberStartsFromZero = value;
            }
        } 

        /// <summary>
        /// A double given to ocx unchanged. A value such as 29.97 is not rounded here, and zero or
        /// negative rates are not filtered.
        /// </summary>
        [DispId(943)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double FrameRate
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameRate;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameRate = value;
            }
        } 

        /// <summary>
        /// An int forwarded with no check. Zero is not rejected in the wrapper, so any division by
        /// this value happens in ocx, and its handling of 0 is decided there.
        /// </summary>
        [DispId(944)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FrameRateDivider
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameRateDivider", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameRateDivider;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FrameRateDivider", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameRateDivider = value;
            }
        } 

        /// <summary>
        /// The master overlay flag. The overlay settings that follow are separate properties, and
        /// writing any of them does not change this flag in the wrapper.
        /// </summary>
        [DispId(945)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ImageOverlayEnabled
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlayEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlayEnabled;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlayEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlayEnabled = value;
            }
        } 

        /// <summary>
        /// The blend flag and the blend amount below are stored separately on ocx. Setting
        /// ImageOverlay_AlphaBlendValue alone does not switch this flag on here.
        /// </summary>
        [DispId(946)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ImageOverlay_AlphaBlend
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_AlphaBlend", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_AlphaBlend;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_AlphaBlend", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_AlphaBlend = value;
            }
        } 

        /// <summary>
        /// An int forwarded without clamping, so values outside whatever range ocx expects reach it
        /// unchanged.
        /// </summary>
        [DispId(947)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageOverlay_AlphaBlendValue
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_AlphaBlendValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_AlphaBlendValue;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_AlphaBlendValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_AlphaBlendValue = value;
            }
        } 

        /// <summary>
        /// Switches chroma keying; the leeway and colour properties below are written
        /// independently, and each write goes through its own null guard.
        /// </summary>
        [DispId(948)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ImageOverlay_ChromaKey
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_ChromaKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_ChromaKey;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_ChromaKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_ChromaKey = value;
            }
        } 

        /// <summary>
        /// The wrapper treats this as an ordinary int and enforces no 0 to 100 range despite the
        /// name; a value such as 150 reaches ocx unchanged.
        /// </summary>
        [DispId(949)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageOverlay_ChromaKeyLeewayPercent
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_ChromaKeyLeewayPercent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_ChromaKeyLeewayPercent;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_ChromaKeyLeewayPercent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_ChromaKeyLeewayPercent = value;
            }
        } 

        /// <summary>
        /// The colour travels as a single int with no packing or unpacking in the wrapper, so
        /// callers must supply it in whatever layout ocx reads.
        /// </summary>
        [DispId(950)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageOverlay_ChromaKeyRGBColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_ChromaKeyRGBColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_ChromaKeyRGBColor;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_ChromaKeyRGBColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_ChromaKeyRGBColor = value;
            }
        } 

        /// <summary>
        /// Overlay height, forwarded as an int. Together with ImageOverlay_Width,
        /// ImageOverlay_LeftLocation and ImageOverlay_TopLocation it forms the overlay's geometry,
        /// but each of the four is written in a separate call.
        /// </summary>
        [DispId(951)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageOverlay_Height
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_Height", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_Height;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_Height", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_Height = value;
            }
        } 

        /// <summary>
        /// Horizontal position of the overlay, forwarded unchanged; negative values are not
        /// rejected in the wrapper.
        /// </summary>
        [DispId(952)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageOverlay_LeftLocation
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_LeftLocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_LeftLocation;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_LeftLocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_LeftLocation = value;
            }
        } 

        /// <summary>
        /// A double passed through as is. The wrapper does not normalize the angle, so 370 and 10
        /// are sent to ocx as two different values.
        /// </summary>
        [DispId(953)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double ImageOverlay_RotationAngle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_RotationAngle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_RotationAngle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_RotationAngle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_RotationAngle = value;
            }
        } 

        /// <summary>
        /// A flag forwarded to ocx. Whether it overrides the explicit width, height and location
        /// values is decided by ocx, not here.
        /// </summary>
        [DispId(954)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ImageOverlay_StretchToVideoSize
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_StretchToVideoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_StretchToVideoSize;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_StretchToVideoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_StretchToVideoSize = value;
            }
        } 

        /// <summary>
        /// Vertical position of the overlay, the counterpart of ImageOverlay_LeftLocation, with the
        /// same unchecked int forwarding.
        /// </summary>
        [DispId(955)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageOverlay_TopLocation
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_TopLocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_TopLocation;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_TopLocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_TopLocation = value;
            }
        } 

        /// <summary>
        /// One of three transparency settings; this flag, ImageOverlay_TransparentColorValue and
        /// ImageOverlay_UseTransparentColor are written independently and not kept consistent by
        /// the wrapper.
        /// </summary>
        [DispId(956)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ImageOverlay_Transparent
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_Transparent;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_Transparent = value;
            }
        } 

        /// <summary>
        /// The colour value is an int passed through without conversion, so its encoding is
        /// whatever ocx expects.
        /// </summary>
        [DispId(957)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageOverlay_TransparentColorValue
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_TransparentColorValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_TransparentColorValue;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_TransparentColorValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_TransparentColorValue = value;
            }
        } 

        /// <summary>
        /// Writing this flag does not touch ImageOverlay_TransparentColorValue; a caller that wants
        /// both must set each one.
        /// </summary>
        [DispId(958)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ImageOverlay_UseTransparentColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_UseTransparentColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_UseTransparentColor;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_UseTransparentColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_UseTransparentColor = value;
            }
        } 

        /// <summary>
        /// Overlay width, forwarded unchanged; zero or negative widths are not filtered in the
        /// wrapper.
        /// </summary>
        [DispId(959)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageOverlay_Width
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_Width", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_Width;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_Width", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_Width = value;
            }
        } 

        /// <summary>
        /// An int handed to ocx as is. The wrapper checks none of the values against the displays
        /// that exist.
        /// </summary>
        [DispId(960)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageOverlay_TargetDisplay
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_TargetDisplay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageOverlay_TargetDisplay;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageOverlay_TargetDisplay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageOverlay_TargetDisplay = value;
            }
        } 

        /// <summary>
        /// The string goes to ocx without any check, so null or an empty string is passed through
        /// as given, and how it is parsed or opened is left to ocx.
        /// </summary>
        [DispId(961)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string IPCameraURL
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IPCameraURL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IPCameraURL;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IPCameraURL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.IPCameraURL = value;
            }
        } 

        /// <summary>
        /// Uses the Vidgrab_NET.TxJPEGPerformance enum on both sides, with no cast or validation in
        /// the wrapper.
        /// </summary>
        [DispId(962)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxJPEGPerformance JPEGPerformance
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("JPEGPerformance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.JPEGPerformance;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("JPEGPerformance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.JPEGPerformance = value;
            }
        } 

        /// <summary>
        /// A boolean forwarded as is; reading it reports ocx's current setting.
        /// </summary>
        [DispId(963)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool JPEGProgressiveDisplay
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("JPEGProgressiveDisplay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.JPEGProgressiveDisplay;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("JPEGProgressiveDisplay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.JPEGProgressiveDisplay = value;
            }
        } 

        /// <summary>
        /// An int given to ocx unclamped, so a value such as 0 or 200 reaches ocx unchanged.
        /// </summary>
        [DispId(964)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int JPEGQuality
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("JPEGQuality", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.JPEGQuality;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("JPEGQuality", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.JPEGQuality = value;
            }
        } 

        /// <summary>
        /// Another unchecked string: null is forwarded as given, and the getter returns whatever
        /// string ocx currently holds.
        /// </summary>
        [DispId(965)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LicenseString
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LicenseString;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LicenseString = value;
            }
        } 

        /// <summary>
        /// The logo flag and the layout below are separate properties. Setting the layout does not
        /// turn this flag on in the wrapper.
        /// </summary>
        [DispId(966)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LogoDisplayed
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LogoDisplayed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LogoDisplayed;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LogoDisplayed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LogoDisplayed = value;
            }
        } 

        /// <summary>
        /// Same guarded forwarding with the Vidgrab_NET.TxLogoLayout enum type, with no mapping
        /// between the caller's value and ocx's.
        /// </summary>
        [DispId(967)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxLogoLayout LogoLayout
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LogoLayout", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LogoLayout;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LogoLayout", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LogoLayout = value;
            }
        } 

        /// <summary>
        /// The current-source and external-source levels are two independent ints; the wrapper
        /// neither clamps them nor makes them sum to any total.
        /// </summary>
        [DispId(968)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MixAudioSamples_CurrentSourceLevel
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MixAudioSamples_CurrentSourceLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MixAudioSamples_CurrentSourceLevel;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MixAudioSamples_CurrentSourceLevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MixAudioSamples_CurrentSourceLevel = value;
            }
        } 

        /// <summary>
        /// Forwarded unchanged like its current-source counterpart above, with its own null guard.
        /// </summary>
        [DispId(969)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MixAudioSamples_ExternalSourceLevel
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MixAudioSamples_ExternalSourceLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MixAudioSamples_ExternalSourceLevel;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MixAudioSamples_ExternalSourceLevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MixAudioSamples_ExternalSourceLevel = value;
            }
        } 

        /// <summary>
        /// The attribute list holds only the designer setting, and both accessors use the same null
        /// guard and direct forwarding as the other properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool OpenURLAsync
        {
            // A boolean read straight from ocx, so the getter reports ocx's current setting.
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OpenURLAsync", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OpenURLAsync;
            }
            // The null guard runs first here too, so a write made before ocx is assigned throws
            // and leaves nothing partly applied.
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OpenURLAsync", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OpenURLAsync = value;
            }
        }

    }
}
