using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Vidgrab_NET;
using AxVidgrab_NET;


namespace AxVidgrab_NET
{
    public partial class AxVideoGrabberNET 
        : AxHost
    {
        #region Implementation
        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// to use a window for display that uses the double-buffering technique.
        /// </summary>
        [DispId(896)]
        [DesignerSerializationVisibility
            (DesignerSerializationVisibility.Hidden)]
        public virtual bool DoubleBuffered
        {
            get
            {
                // Every accessor checks the component first, so using a property before the
                // control's handle and component exist, or after they are released, raises
                // InvalidActiveXStateException instead of a NullReferenceException from inside the
                // wrapper.
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DoubleBuffered", 
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DoubleBuffered;
            }
            // The attribute above hides this property from designer serialization, so a value
            // chosen in the designer is not written to the form's setup code; assign it in code
            // once the component is loaded.
            set
            {
                // The exception names the property and uses PropertySet, so a failed write can be
                // told apart from a failed read.
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DoubleBuffered", 
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DoubleBuffered = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of milliseconds between successive<br/>
        /// checks of the number of dropped frames (frames that were<br/>
        /// not captured).
        /// </summary>
        [DispId(897)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int DroppedFramesPollingInterval
        {
            // Nothing is cached here: each read goes to the component, so the value reflects
            // whatever the component currently holds.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DroppedFramesPollingInterval", 
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DroppedFramesPollingInterval;
            }
            // The interval is forwarded unchanged, with no clamping in the wrapper. Zero, negative
            // and very large values reach the component as given.
            set
            {
                // The property name in the exception is a literal. Renaming the property without
                // changing this string leaves a misleading message.
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DroppedFramesPollingInterval", 
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DroppedFramesPollingInterval = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// the 'dual display' option is used.
        /// </summary>
        [DispId(898)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DualDisplay_Active
        {
            // Reads come straight from the component, so the result can differ from the last value
            // set here if the component adjusted or rejected it.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Active", 
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_Active;
            }
            // Turning the second display on or off is a single pass-through. Any order the
            // component expects between this and the other DualDisplay_ settings is left to the
            // caller.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Active", 
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_Active = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// AlphaBlend is enabled or disabled.
        /// </summary>
        [DispId(899)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DualDisplay_AlphaBlendEnabled
        {
            // Same guard as the other accessors: this fails when the component is absent rather
            // than returning a default of false.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_AlphaBlendEnabled", 
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_AlphaBlendEnabled;
            }
            // The flag is forwarded as is. It is independent of DualDisplay_AlphaBlendValue, which
            // is set separately.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_AlphaBlendEnabled", 
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_AlphaBlendEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating to which percent AlphaBlend <br/>
        /// is to be configured.
        /// </summary>
        [DispId(900)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int DualDisplay_AlphaBlendValue
        {
            // The percentage is returned exactly as the component reports it.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_AlphaBlendValue", 
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_AlphaBlendValue;
            }
            // No range check is applied here. A value outside 0 to 100 is passed on unchanged, and
            // the component decides how to treat it.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_AlphaBlendValue", 
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_AlphaBlendValue = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// the dual display should be resized based on the video dimensions.
        /// </summary>
        [DispId(901)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DualDisplay_AutoSize
        {
            // A read before the component is loaded throws instead of reporting false.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_AutoSize",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_AutoSize;
            }
            // When this is enabled, the component may change DualDisplay_Width and
            // DualDisplay_Height itself. Read them back instead of relying on values set earlier.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_AutoSize", 
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_AutoSize = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the aspect ratio to be used for<br/>
        /// the dual display.
        /// </summary>
        [DispId(902)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual TxAspectRatio DualDisplay_AspectRatio
        {
            // The TxAspectRatio value passes through without translation, so the enum's underlying
            // numbers must match what the component expects.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_AspectRatio", 
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_AspectRatio;
            }
            // An enum value cast from an out-of-range integer is not rejected here. It is
            // forwarded to the component as is.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_AspectRatio", 
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_AspectRatio = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// to use an embedded display for the 'dual display' option.
        /// </summary>
        [DispId(903)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DualDisplay_Embedded
        {
            // Guarded like every other accessor. There is no fallback value when the component is
            // missing.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Embedded",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_Embedded;
            }
            // Only the flag is forwarded. Choosing between an embedded and a separate window is
            // left entirely to the component.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Embedded",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_Embedded = value;
            }
        }

        /// <summary>
        /// If true, the display will be in fullscreen mode.
        /// </summary>
        [DispId(904)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DualDisplay_FullScreen
        {
            // Reads the component's current state, which can differ from the last value written if
            // the component refused the change.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_FullScreen",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_FullScreen;
            }
            // Forwarded without checking DualDisplay_Active or DualDisplay_Visible first. Any
            // dependency between them is enforced, if at all, by the component.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_FullScreen",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_FullScreen = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the height of the dual display.
        /// </summary>
        [DispId(905)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int DualDisplay_Height
        {
            // Returned as reported by the component, which may be a size it computed rather than
            // one set here.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Height",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_Height;
            }
            // Zero or negative heights are not filtered by the wrapper.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Height",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_Height = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating where (Left) the dual display appears.
        /// </summary>
        [DispId(906)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int DualDisplay_Left
        {
            // Position reads are live, so they pick up moves the user made when
            // DualDisplay_MouseMovesWindow is on.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Left",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_Left;
            }
            // The coordinate is passed through as is. Negative values are forwarded, which can
            // matter on multi-monitor layouts.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Left",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_Left = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating on which monitor to show <br/>
        /// the 'dual display'.
        /// </summary>
        [DispId(907)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int DualDisplay_Monitor
        {
            // Returns the monitor index as the component holds it.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Monitor",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_Monitor;
            }
            // An index beyond the attached monitors is not caught here. The wrapper forwards any
            // int.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Monitor",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_Monitor = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// the dual display window can be moved with the mouse.
        /// </summary>
        [DispId(908)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DualDisplay_MouseMovesWindow
        {
            // A read throws if the component is not loaded, like every property in this region.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_MouseMovesWindow",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_MouseMovesWindow;
            }
            // Forwarded flag. Enabling it means DualDisplay_Left and DualDisplay_Top can change
            // without code assigning them.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_MouseMovesWindow",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_MouseMovesWindow = value;
            }
        }

        /// <summary>
        /// Gets or sets a new value for <b>Pan/Scan ratio</b>.
        /// </summary>
        [DispId(909)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int DualDisplay_PanScanRatio
        {
            // Returned unchanged from the component.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_PanScanRatio",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_PanScanRatio;
            }
            // Any int is forwarded. The wrapper applies no range check to the ratio.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_PanScanRatio",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_PanScanRatio = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// the dual display window is to stay on top of all other windows.
        /// </summary>
        [DispId(910)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DualDisplay_StayOnTop
        {
            // Live read from the component.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_StayOnTop",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_StayOnTop;
            }
            // Forwarded as is. The wrapper does not itself change the window's z-order.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_StayOnTop",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_StayOnTop = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating where (Top) the dual display appears.
        /// </summary>
        [DispId(911)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int DualDisplay_Top
        {
            // Live read. The value can change when the user drags the window.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Top",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_Top;
            }
            // Forwarded without bounds checking, as with DualDisplay_Left.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Top",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_Top = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) <b>Transparent Color</b> <br/>
        /// should be enabled or disabled (false) for the dual display.
        /// </summary>
        [DispId(912)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DualDisplay_TransparentColorEnabled
        {
            // A read throws when the component is absent, not false.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_TransparentColorEnabled",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_TransparentColorEnabled;
            }
            // Only the switch is forwarded. The colour itself comes from
            // DualDisplay_TransparentColorValue.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_TransparentColorEnabled",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_TransparentColorEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the Transparent Color Value to be used <br/>
        /// for the dual display.
        /// </summary>
        [DispId(913)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int DualDisplay_TransparentColorValue
        {
            // The int is returned exactly as the component stores it. The wrapper does not convert
            // it to a Color.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_TransparentColorValue",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_TransparentColorValue;
            }
            // The int is forwarded unchanged. Any packing of colour components must match what the
            // component expects.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_TransparentColorValue",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_TransparentColorValue = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// <b>Video Port</b> should be enabled for the dual display.
        /// </summary>
        [DispId(914)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DualDisplay_VideoPortEnabled
        {
            // Live read from the component.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_VideoPortEnabled",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_VideoPortEnabled;
            }
            // Forwarded flag. Whether the setting can take effect is decided by the component.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_VideoPortEnabled",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_VideoPortEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if (true) the 'Dual Display' option<br/>
        /// is visible or not (false).
        /// </summary>
        [DispId(915)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DualDisplay_Visible
        {
            // Reads the component's visibility flag. This is separate from the host control's own
            // Visible.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Visible",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_Visible;
            }
            // Forwarded as is. It does not change DualDisplay_Active.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Visible",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the width of the dual display.
        /// </summary>
        [DispId(916)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int DualDisplay_Width
        {
            // Returned as the component reports it, which may be a size it adjusted when
            // DualDisplay_AutoSize is on.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Width",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DualDisplay_Width;
            }
            // Zero or negative widths are not filtered here.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DualDisplay_Width",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DualDisplay_Width = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// to add DateTime stamp for DV Video.
        /// </summary>
        [DispId(917)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DVDateTimeEnabled
        {
            // A read throws when the component is not loaded.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVDateTimeEnabled",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DVDateTimeEnabled;
            }
            // Forwarded flag. Whether it affects a recording already in progress is up to the
            // component.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVDateTimeEnabled",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DVDateTimeEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the DVD title.
        /// </summary>
        [DispId(918)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int DVDTitle
        {
            // Returns the component's value without interpretation.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVDTitle",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DVDTitle;
            }
            // Any int is forwarded. The title number is not checked against the disc here.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVDTitle",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DVDTitle = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the minimum time between discontinuity <br/>
        /// notifications in milliseconds.
        /// </summary>
        [DispId(919)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int DVDiscontinuityMinimumInterval
        {
            // Live read of the interval.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVDiscontinuityMinimumInterval",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DVDiscontinuityMinimumInterval;
            }
            // Forwarded unchanged. Zero or negative intervals are not rejected by the wrapper.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVDiscontinuityMinimumInterval",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DVDiscontinuityMinimumInterval = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the TxDVVideoFormat used to select <br/>
        /// the DV (Digital Video) format type.
        /// </summary>
        [DispId(920)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual TxDVVideoFormat DVEncoder_VideoFormat
        {
            // Returns the TxDVVideoFormat the component holds.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVEncoder_VideoFormat",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DVEncoder_VideoFormat;
            }
            // The enum passes through without validation. An undefined value cast to
            // TxDVVideoFormat reaches the component.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVEncoder_VideoFormat",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DVEncoder_VideoFormat = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the TxDVSize used to select the <br/>
        /// DV encoder video resolution.
        /// </summary>
        [DispId(921)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual TxDVSize DVEncoder_VideoResolution
        {
            // Returns the TxDVSize the component holds.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVEncoder_VideoResolution",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DVEncoder_VideoResolution;
            }
            // Forwarded without validation, like the other DV encoder enums.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVEncoder_VideoResolution",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DVEncoder_VideoResolution = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the TxDVVideoStandard used to set <br/>
        /// the video standard of the DV encoder.
        /// </summary>
        [DispId(922)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual TxDVVideoStandard DVEncoder_VideoStandard
        {
            // Returns the TxDVVideoStandard the component holds.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVEncoder_VideoStandard",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DVEncoder_VideoStandard;
            }
            // Forwarded unchanged. This wrapper does not check that the standard agrees with the
            // format or resolution.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVEncoder_VideoStandard",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DVEncoder_VideoStandard = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// the RGB 219 conversion should be used for DV video.
        /// </summary>
        [DispId(923)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DVRgb219
        {
            // A read throws when the component is not loaded.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVRgb219",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DVRgb219;
            }
            // Forwarded flag.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVRgb219",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DVRgb219 = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// the DV (Digital Video) Encoder should reduce the frame rate.
        /// </summary>
        [DispId(924)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DVReduceFrameRate
        {
            // Live read.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVReduceFrameRate",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DVReduceFrameRate;
            }
            // Forwarded flag. The wrapper does not change any other frame-rate setting.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVReduceFrameRate",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DVReduceFrameRate = value;
            }
        }

        /// <summary>
        /// Gets or sets a new value for record DV stream separating audio <br/>
        /// and video in separate blocks.<br/>
        /// <b>Notice</b>: this option is only valid for DV recording.
        /// </summary>
        [DispId(925)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DVRecordingInNativeFormatSeparatesStreams
        {
            // Live read from the component.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVRecordingInNativeFormatSeparatesStreams",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DVRecordingInNativeFormatSeparatesStreams;
            }
            // Forwarded even when the current recording is not DV. The restriction in the summary
            // is not enforced by the wrapper.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVRecordingInNativeFormatSeparatesStreams",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DVRecordingInNativeFormatSeparatesStreams = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// to add timecode indication for DV video.
        /// </summary>
        [DispId(926)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool DVTimeCodeEnabled
        {
            // A read throws when the component is not loaded.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVTimeCodeEnabled",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.DVTimeCodeEnabled;
            }
            // Forwarded flag.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "DVTimeCodeEnabled",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.DVTimeCodeEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) OnEvent Notification <br/>
        /// is synchrone or asynchrone (false).
        /// </summary>
        [DispId(927)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool EventNotificationSynchrone
        {
            // Reads the current notification mode from the component.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "EventNotificationSynchrone",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.EventNotificationSynchrone;
            }
            // The mode change is forwarded only. The wrapper does not marshal event handlers to
            // another thread, so handlers must cope with whatever thread the component raises
            // events on.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "EventNotificationSynchrone",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.EventNotificationSynchrone = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// the Cropping effect is to be used.
        /// </summary>
        [DispId(928)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool Cropping_Enabled
        {
            // Live read.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "Cropping_Enabled",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.Cropping_Enabled;
            }
            // Forwarded flag. The rectangle comes from Cropping_X, Cropping_Width and
            // Cropping_Height, which are set separately and in any order.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "Cropping_Enabled",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.Cropping_Enabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the height value to be used for the Cropping effect.
        /// </summary>
        [DispId(929)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int Cropping_Height
        {
            // Returned as the component holds it.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "Cropping_Height",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.Cropping_Height;
            }
            // Not checked against the video size. Whether an oversize area is allowed depends on
            // Cropping_Outbounds, which the component applies.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "Cropping_Height",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.Cropping_Height = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether (true) or not (false)<br/>
        /// the Cropping area may go outside the bounds of the video.
        /// </summary>
        [DispId(930)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual bool Cropping_Outbounds
        {
            // Live read.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "Cropping_Outbounds",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.Cropping_Outbounds;
            }
            // Forwarded flag. The wrapper does no bounds checking of its own either way.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "Cropping_Outbounds",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.Cropping_Outbounds = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the cropping width to be used.
        /// </summary>
        [DispId(931)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int Cropping_Width
        {
            // Returned as the component holds it.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "Cropping_Width",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.Cropping_Width;
            }
            // Any int is forwarded. Zero or negative widths are not rejected here.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "Cropping_Width",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.Cropping_Width = value;
            }
        }

        /// <summary>
        /// Gets or sets the starting x coordinate value to be used for <br/>
        /// the Cropping effect.
        /// </summary>
        [DispId(932)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public virtual int Cropping_X
        {
            // Live read of the left edge of the crop area.
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "Cropping_X",
                        AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return ocx.Cropping_X;
            }
            // Forwarded unchanged. With Cropping_X of 100 and Cropping_Width of 200, the crop
            // spans x values from 100 to 300, but the wrapper never adds or checks these values.
            set
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException(
                        "Cropping_X",
                        AxHost.ActiveXInvokeKind.PropertySet);
                else
                    ocx.Cropping_X = value;
            }
        }

        #endregion
    }
}
