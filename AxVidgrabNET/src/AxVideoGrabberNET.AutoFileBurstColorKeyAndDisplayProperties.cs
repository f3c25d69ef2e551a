/*
 * Exposes a block of settings of a hosted ActiveX video control as typed .NET properties on an
 * AxHost wrapper. Every property takes the same path: check that the ocx field is set, and if it
 * is not, throw AxHost.InvalidActiveXStateException naming the property and whether a get or a set
 * failed. Otherwise it reads or writes the matching member on ocx. BackgroundColor and ColorKey
 * also convert between System.Drawing.Color and the OLE color value used on the ocx side. The ocx
 * field is the only state the properties share, so none of them works until it is assigned, and
 * none keeps a copy of a value.
 */
namespace AxVidgrab_NET
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;

    public partial class AxVideoGrabberNET : AxHost
    {
        /// <summary>
        /// DispId ties the property to a dispatch member number on the control. The ids in this
        /// block run from 858 to 895 in order, one per property, so each property here has its own
        /// id. Hidden serialization stops the Windows Forms designer from writing the value into
        /// form setup code, so a value has to be assigned at run time once ocx is set. The property
        /// is virtual, so a subclass can override either accessor.
        /// </summary>
        [DispId(858)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string AutoFileNameDateTimeFormat
        {
            // Each read goes to ocx; nothing is cached in the wrapper, so two reads can differ if
            // the control changed the setting in between.
            get
            {
                // The null check comes before any use of ocx, so the caller gets
                // AxHost.InvalidActiveXStateException rather than a NullReferenceException when
                // there is no object to forward to.
                if ((this.ocx == null))
                {
                    // The property name is a string literal. Renaming the property without editing
                    // this string leaves the exception naming the old name. PropertyGet marks the
                    // failure as a read.
                    throw new AxHost.InvalidActiveXStateException("AutoFileNameDateTimeFormat", ActiveXInvokeKind.PropertyGet);
                }
                // The string is returned exactly as ocx gives it; this layer neither trims nor
                // checks it.
                return this.ocx.AutoFileNameDateTimeFormat;
            }
            set
            {
                if ((this.ocx == null))
                {
                    // PropertySet marks the failure as a write, so one message text tells a failed
                    // read apart from a failed write of the same property.
                    throw new AxHost.InvalidActiveXStateException("AutoFileNameDateTimeFormat", ActiveXInvokeKind.PropertySet);
                }
                // The format text is passed on unchanged. This wrapper does no check on it, so
                // whether a given pattern is accepted is decided by ocx alone.
                this.ocx.AutoFileNameDateTimeFormat = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(859)]
        public virtual int AutoFileNameMinDigits
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFileNameMinDigits", ActiveXInvokeKind.PropertyGet);
                }
                // The int comes back exactly as ocx reports it, with no mapping or clamping on
                // this side.
                return this.ocx.AutoFileNameMinDigits;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFileNameMinDigits", ActiveXInvokeKind.PropertySet);
                }
                // The value is not range-checked here, so zero, negative or very large ints reach
                // ocx as they are.
                this.ocx.AutoFileNameMinDigits = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(860)]
        public virtual string AutoFilePrefix
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFilePrefix", ActiveXInvokeKind.PropertyGet);
                }
                // Same forwarding read as the other string properties: nothing is built from other
                // settings in this class, and the prefix is not combined with the extension or the
                // date format here.
                return this.ocx.AutoFilePrefix;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFilePrefix", ActiveXInvokeKind.PropertySet);
                }
                // The prefix is stored on ocx as given. This wrapper does not join it with
                // CaptureFileExt or AutoFileNameDateTimeFormat, so any combining of these values
                // happens inside the control.
                this.ocx.AutoFilePrefix = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(861)]
        public virtual bool AutoRefreshPreview
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoRefreshPreview", ActiveXInvokeKind.PropertyGet);
                }
                // A plain bool read; no conversion is needed between the .NET and COM sides for
                // this type in this wrapper.
                return this.ocx.AutoRefreshPreview;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoRefreshPreview", ActiveXInvokeKind.PropertySet);
                }
                // Setting the flag is a single forwarding call, and nothing else in this class is
                // changed as a result.
                this.ocx.AutoRefreshPreview = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(862)]
        public virtual bool AutoStartPlayer
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoStartPlayer", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoStartPlayer;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoStartPlayer", ActiveXInvokeKind.PropertySet);
                }
                // Writes go straight through, so setting the same value twice makes two calls to
                // ocx. This layer does not compare against the current value first.
                this.ocx.AutoStartPlayer = value;
            }
        }

        /// <summary>
        /// AVIFormatOpenDML and AVIFormatOpenDMLCompatibilityIndex are independent properties in
        /// this wrapper. Setting one never touches the other here, so any dependency between them
        /// is enforced, if at all, by ocx.
        /// </summary>
        [DispId(863)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AVIFormatOpenDML
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AVIFormatOpenDML", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AVIFormatOpenDML;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AVIFormatOpenDML", ActiveXInvokeKind.PropertySet);
                }
                // One forwarding call; the value is not checked against
                // AVIFormatOpenDMLCompatibilityIndex before it is sent.
                this.ocx.AVIFormatOpenDML = value;
            }
        }

        [DispId(864)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AVIFormatOpenDMLCompatibilityIndex
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AVIFormatOpenDMLCompatibilityIndex", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AVIFormatOpenDMLCompatibilityIndex;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AVIFormatOpenDMLCompatibilityIndex", ActiveXInvokeKind.PropertySet);
                }
                // Like the flag above, this is written on its own. Callers that need both flags
                // set should assign each one; ocx sees them in the order they are assigned.
                this.ocx.AVIFormatOpenDMLCompatibilityIndex = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM-side type is an unsigned 32-bit value, although the
        /// .NET property type is Color. The two accessors below convert between the two forms.
        /// </summary>
        [DispId(865)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BackgroundColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundColor", ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor unpacks the OLE value with red in the low byte, then green,
                // then blue. For example, 0x0000FF, which is 255, comes back as R=255, G=0, B=0.
                // The result always has full alpha.
                return GetColorFromOleColor(this.ocx.BackgroundColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundColor", ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs the Color back and drops its alpha.
                // Color.FromArgb(128, 255, 0, 0) is stored as 255, and a later read returns red
                // with alpha 255, so a value read back need not equal the one set.
                this.ocx.BackgroundColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The type is an enum from the Vidgrab_NET library. The accessors return and assign it
        /// with no cast, so the ocx member uses the same enum type.
        /// </summary>
        [DispId(866)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxBorderStyle BorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertyGet);
                }
                // C# enums can hold values outside their named members, and such a value would
                // pass through this accessor unchanged.
                return this.ocx.BorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertySet);
                }
                // The enum is handed over as is. No check limits it to the named members, so an
                // out-of-range value set by casting an int reaches ocx.
                this.ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// BurstCount, BurstInterval, BurstMode and BurstType are four separate properties. Each
        /// assignment is its own call to ocx, so the order in which a caller sets them is the order
        /// the control receives them.
        /// </summary>
        [DispId(867)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BurstCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BurstCount", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BurstCount;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BurstCount", ActiveXInvokeKind.PropertySet);
                }
                // The count is forwarded without a range check; zero or negative values are sent
                // on unchanged.
                this.ocx.BurstCount = value;
            }
        }

        [DispId(868)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BurstInterval
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BurstInterval", ActiveXInvokeKind.PropertyGet);
                }
                // The int is reported as ocx holds it. No unit conversion is applied on this side,
                // so callers get the control's own units.
                return this.ocx.BurstInterval;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BurstInterval", ActiveXInvokeKind.PropertySet);
                }
                // The interval goes through with no validation or conversion, just like
                // BurstCount.
                this.ocx.BurstInterval = value;
            }
        }

        [DispId(869)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool BurstMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BurstMode", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BurstMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BurstMode", ActiveXInvokeKind.PropertySet);
                }
                // Turning the mode on or off is a single call. BurstCount, BurstInterval and
                // BurstType are not reset or checked here when it changes.
                this.ocx.BurstMode = value;
            }
        }

        [DispId(870)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxFrameCaptureDest BurstType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BurstType", ActiveXInvokeKind.PropertyGet);
                }
                // Returns the library enum directly, in the same way as BorderStyle.
                return this.ocx.BurstType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BurstType", ActiveXInvokeKind.PropertySet);
                }
                // Sent without a check against the named TxFrameCaptureDest members.
                this.ocx.BurstType = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(871)]
        public virtual bool CameraControlSettings
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CameraControlSettings", ActiveXInvokeKind.PropertyGet);
                }
                // Reading this bool is a direct call to ocx each time, with no cached copy kept in
                // the wrapper.
                return this.ocx.CameraControlSettings;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CameraControlSettings", ActiveXInvokeKind.PropertySet);
                }
                // The flag is written to ocx alone; no other property in this block is updated in
                // step.
                this.ocx.CameraControlSettings = value;
            }
        }

        [DispId(872)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CaptureFileExt
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaptureFileExt", ActiveXInvokeKind.PropertyGet);
                }
                // The extension string is returned as ocx stores it. This layer does not add or
                // strip a leading dot.
                return this.ocx.CaptureFileExt;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaptureFileExt", ActiveXInvokeKind.PropertySet);
                }
                // Passed through unchanged; whether the value needs a dot or a particular case is
                // left to ocx.
                this.ocx.CaptureFileExt = value;
            }
        }

        /// <summary>
        /// Uses the same OLE color conversion as BackgroundColor. ColorKey only holds the color;
        /// ColorKeyEnabled is a separate property that is set on its own.
        /// </summary>
        [DispId(873)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color ColorKey
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ColorKey", ActiveXInvokeKind.PropertyGet);
                }
                // Same unpacking as in BackgroundColor: an OLE value of 0x00FF00 reads back as
                // R=0, G=255, B=0 with alpha 255.
                return GetColorFromOleColor(this.ocx.ColorKey);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ColorKey", ActiveXInvokeKind.PropertySet);
                }
                // Alpha is dropped on the way in, so keys that differ only in alpha are stored as
                // the same OLE value.
                this.ocx.ColorKey = GetOleColorFromColor(value);
            }
        }

        [DispId(874)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ColorKeyEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ColorKeyEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ColorKeyEnabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ColorKeyEnabled", ActiveXInvokeKind.PropertySet);
                }
                // Enabling the key does not set the color here. If ColorKey has not been assigned,
                // ocx uses whatever value it already holds.
                this.ocx.ColorKeyEnabled = value;
            }
        }

        [DispId(875)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxCompressionMode CompressionMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CompressionMode", ActiveXInvokeKind.PropertyGet);
                }
                // CompressionMode and CompressionType are separate enum properties, each forwarded
                // on its own with no cross-check in this wrapper.
                return this.ocx.CompressionMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CompressionMode", ActiveXInvokeKind.PropertySet);
                }
                // The mode is handed to ocx unchanged and is not checked against the current
                // CompressionType here.
                this.ocx.CompressionMode = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(876)]
        public virtual Vidgrab_NET.TxCompressionType CompressionType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CompressionType", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CompressionType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CompressionType", ActiveXInvokeKind.PropertySet);
                }
                // Set independently of CompressionMode; the two reach ocx in whatever order the
                // caller assigns them.
                this.ocx.CompressionType = value;
            }
        }

        /// <summary>
        /// The Display_ properties, ids 877 to 895, all forward to ocx members of the same name.
        /// They share no state in this class beyond the ocx field.
        /// </summary>
        [DispId(877)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Display_Active
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Active", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_Active;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Active", ActiveXInvokeKind.PropertySet);
                }
                // A single forwarding call; this wrapper does not also change Display_Visible or
                // any other Display_ property.
                this.ocx.Display_Active = value;
            }
        }

        [DispId(878)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Display_AlphaBlendEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_AlphaBlendEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_AlphaBlendEnabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_AlphaBlendEnabled", ActiveXInvokeKind.PropertySet);
                }
                // The enable flag and Display_AlphaBlendValue are separate, so setting this flag
                // does not supply a blend value.
                this.ocx.Display_AlphaBlendEnabled = value;
            }
        }

        [DispId(879)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Display_AlphaBlendValue
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_AlphaBlendValue", ActiveXInvokeKind.PropertyGet);
                }
                // Returned as the raw int held by ocx, with no scaling to a fraction or
                // percentage.
                return this.ocx.Display_AlphaBlendValue;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_AlphaBlendValue", ActiveXInvokeKind.PropertySet);
                }
                // The blend value is not range-checked here, so anything outside what the control
                // accepts is passed on as is.
                this.ocx.Display_AlphaBlendValue = value;
            }
        }

        [DispId(880)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Display_AutoSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_AutoSize", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_AutoSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_AutoSize", ActiveXInvokeKind.PropertySet);
                }
                // Setting this flag does not alter Display_Width or Display_Height in this
                // wrapper. Any resizing it causes happens in ocx.
                this.ocx.Display_AutoSize = value;
            }
        }

        [DispId(881)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxAspectRatio Display_AspectRatio
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_AspectRatio", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_AspectRatio;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_AspectRatio", ActiveXInvokeKind.PropertySet);
                }
                // The aspect-ratio enum is forwarded unchanged, like the other library enums in
                // this block.
                this.ocx.Display_AspectRatio = value;
            }
        }

        [DispId(882)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Display_Embedded
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Embedded", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_Embedded;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Embedded", ActiveXInvokeKind.PropertySet);
                }
                // A plain bool write; Display_FullScreen and Display_Embedded are separate calls,
                // and neither one clears the other here.
                this.ocx.Display_Embedded = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(883)]
        public virtual bool Display_FullScreen
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_FullScreen", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_FullScreen;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_FullScreen", ActiveXInvokeKind.PropertySet);
                }
                // Only this flag is sent; the wrapper does not save or restore the window bounds
                // held in Display_Left, Display_Top, Display_Width or Display_Height.
                this.ocx.Display_FullScreen = value;
            }
        }

        [DispId(884)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Display_Height
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Height", ActiveXInvokeKind.PropertyGet);
                }
                // Display_Height, Display_Left, Display_Top and Display_Width are four separate
                // ints. Reading all four is four calls, and another change can happen between
                // them.
                return this.ocx.Display_Height;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Height", ActiveXInvokeKind.PropertySet);
                }
                // Setting the bounds is also four calls rather than one. After Display_Left is set
                // and before Display_Top is, ocx holds the new left with the old top.
                this.ocx.Display_Height = value;
            }
        }

        [DispId(885)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Display_Left
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Left", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_Left;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Left", ActiveXInvokeKind.PropertySet);
                }
                // Forwarded without bounds checking, so negative or very large positions reach ocx
                // as they are.
                this.ocx.Display_Left = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(886)]
        public virtual int Display_Monitor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Monitor", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_Monitor;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Monitor", ActiveXInvokeKind.PropertySet);
                }
                // The index is passed through unchanged; this layer does not check it against the
                // monitors present.
                this.ocx.Display_Monitor = value;
            }
        }

        [DispId(887)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Display_MouseMovesWindow
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_MouseMovesWindow", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_MouseMovesWindow;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_MouseMovesWindow", ActiveXInvokeKind.PropertySet);
                }
                // A plain flag write, not linked to the position properties in this wrapper.
                this.ocx.Display_MouseMovesWindow = value;
            }
        }

        [DispId(888)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Display_PanScanRatio
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_PanScanRatio", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_PanScanRatio;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_PanScanRatio", ActiveXInvokeKind.PropertySet);
                }
                // The ratio is forwarded as a raw int with no scaling or range check.
                this.ocx.Display_PanScanRatio = value;
            }
        }

        [DispId(889)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Display_StayOnTop
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_StayOnTop", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_StayOnTop;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_StayOnTop", ActiveXInvokeKind.PropertySet);
                }
                // One forwarding call; no other window state is changed here.
                this.ocx.Display_StayOnTop = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(890)]
        public virtual int Display_Top
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Top", ActiveXInvokeKind.PropertyGet);
                }
                // Like Display_Left, this reads a raw position from ocx with no unit conversion.
                return this.ocx.Display_Top;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Top", ActiveXInvokeKind.PropertySet);
                }
                // A separate call from Display_Left. Moving the window in both axes means two
                // writes, one after the other.
                this.ocx.Display_Top = value;
            }
        }

        [DispId(891)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Display_TransparentColorEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_TransparentColorEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_TransparentColorEnabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_TransparentColorEnabled", ActiveXInvokeKind.PropertySet);
                }
                // The enable flag is independent of Display_TransparentColorValue and does not
                // supply a color.
                this.ocx.Display_TransparentColorEnabled = value;
            }
        }

        /// <summary>
        /// Unlike ColorKey and BackgroundColor, this color is a plain int with no Color conversion.
        /// Callers pass and receive the raw value, so System.Drawing.Color must be converted to
        /// that form by the caller.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(892)]
        public virtual int Display_TransparentColorValue
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_TransparentColorValue", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_TransparentColorValue;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_TransparentColorValue", ActiveXInvokeKind.PropertySet);
                }
                // The int is handed over as is; GetOleColorFromColor is not applied here.
                this.ocx.Display_TransparentColorValue = value;
            }
        }

        [DispId(893)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Display_VideoPortEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_VideoPortEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_VideoPortEnabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_VideoPortEnabled", ActiveXInvokeKind.PropertySet);
                }
                // One forwarding call; no other Display_ setting is adjusted with it.
                this.ocx.Display_VideoPortEnabled = value;
            }
        }

        [DispId(894)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Display_Visible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Visible", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Display_Visible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Visible", ActiveXInvokeKind.PropertySet);
                }
                // Hiding or showing the display changes only this flag on ocx. The position and
                // size properties keep whatever values ocx holds.
                this.ocx.Display_Visible = value;
            }
        }

        [DispId(895)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Display_Width
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Width", ActiveXInvokeKind.PropertyGet);
                }
                // The last of the four bound values, read directly from ocx each time.
                return this.ocx.Display_Width;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Display_Width", ActiveXInvokeKind.PropertySet);
                }
                // Written on its own, so resizing in both directions means this call and a
                // separate Display_Height call. Between them, ocx holds a mixed size.
                this.ocx.Display_Width = value;
            }
        }
    }
}
