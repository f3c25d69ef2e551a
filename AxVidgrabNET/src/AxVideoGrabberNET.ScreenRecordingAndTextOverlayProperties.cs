/*
 * Exposes a block of settings of a hosted ActiveX video-capture control to Windows Forms code, as
 * one partial piece of the AxHost-derived wrapper. Every property follows the same path: it checks
 * the shared ocx field and, if ocx is null, throws AxHost.InvalidActiveXStateException with the
 * property name and whether a get or a set was attempted. Otherwise it forwards the read or write
 * to the member of the same name on ocx. The four colour properties convert between
 * System.Drawing.Color and the uint OLE colour form the control uses, through AxHost's conversion
 * helpers. The wrapper keeps no copy of any value and validates none, so every access must wait
 * until ocx is non-null.
 */
namespace AxVidgrab_NET
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    public partial class AxVideoGrabberNET : AxHost
    {
        
        /// <summary>
        /// DispId 1043 is the dispatch id the COM side uses for this member.
        /// DesignerSerializationVisibility.Hidden keeps the Windows Forms designer from writing
        /// this property into generated initialization code, so a value must be assigned in code at
        /// run time. The enum value is handed to the control without a range check, and C# enums
        /// can hold undefined numbers.
        /// </summary>
        [DispId(1043)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxRecordingSize RecordingSize
        {
            // The null check comes before any use of ocx. Without it a missing control would
            // surface as a bare NullReferenceException, not as InvalidActiveXStateException naming
            // "RecordingSize" and PropertyGet.
            get
            {
                // Each read is a fresh call into the control and nothing is cached here, so two
                // reads can differ if the control changes the value in between.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RecordingSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordingSize;
            }
            // The setter mirrors the getter but reports PropertySet, so a caller catching the
            // exception can tell which direction failed.
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RecordingSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordingSize = value;
            }
        }
        
        /// <summary>
        /// This is one of several ScreenRecording* switches in this block. The wrapper does not
        /// relate them to each other, so any combination of true and false is forwarded and only
        /// the control decides how they interact.
        /// </summary>
        [DispId(1044)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScreenRecordingLayeredWindows
        {
            // Like every property here, this is virtual. A subclass override replaces this null
            // check as well unless it calls the base member.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenRecordingLayeredWindows", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScreenRecordingLayeredWindows;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenRecordingLayeredWindows", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScreenRecordingLayeredWindows = value;
            }
        }
        
        /// <summary>
        /// Any int is forwarded unchanged, including zero, negative numbers and values past the
        /// number of attached screens. Whether such a value is accepted is decided by the control,
        /// not here.
        /// </summary>
        [DispId(1045)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int ScreenRecordingMonitor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenRecordingMonitor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScreenRecordingMonitor;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenRecordingMonitor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The assignment is one COM call. If the control rejects the value, the resulting
                // exception comes from that call, because the wrapper performs no checks of its
                // own beyond the null test.
                this.ocx.ScreenRecordingMonitor = value;
            }
        }
        
        /// <summary>
        /// A plain boolean pass-through. Setting it to the value it already has still makes a call
        /// to the control, because the wrapper never compares with the current state.
        /// </summary>
        [DispId(1046)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScreenRecordingNonVisibleWindows
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenRecordingNonVisibleWindows", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScreenRecordingNonVisibleWindows;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenRecordingNonVisibleWindows", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScreenRecordingNonVisibleWindows = value;
            }
        }
        
        /// <summary>
        /// The getter and setter are symmetric. Writing true and then reading gives back whatever
        /// the control stores, which the wrapper does not guarantee to be the value just written.
        /// </summary>
        [DispId(1047)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScreenRecordingThroughClipboard
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenRecordingThroughClipboard", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScreenRecordingThroughClipboard;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenRecordingThroughClipboard", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScreenRecordingThroughClipboard = value;
            }
        }
        
        /// <summary>
        /// Boolean flag forwarded as is. The same guard pattern applies: the exception carries
        /// "ScreenRecordingWithCursor" with PropertyGet or PropertySet.
        /// </summary>
        [DispId(1048)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScreenRecordingWithCursor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenRecordingWithCursor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScreenRecordingWithCursor;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenRecordingWithCursor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScreenRecordingWithCursor = value;
            }
        }
        
        /// <summary>
        /// Boolean switch handed straight to the control. No other property in this block is read
        /// or changed when it is set.
        /// </summary>
        [DispId(1049)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShapeOverlayEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeOverlayEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShapeOverlayEnabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShapeOverlayEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShapeOverlayEnabled = value;
            }
        }
        
        /// <summary>
        /// Plain boolean pass-through with the standard null guard on both accessors.
        /// </summary>
        [DispId(1050)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool SpeakerControl
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpeakerControl", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpeakerControl;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpeakerControl", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SpeakerControl = value;
            }
        }
        
        /// <summary>
        /// A string property: null, empty and relative paths all reach the control unchanged. No
        /// existence check, normalization or trimming happens in this wrapper.
        /// </summary>
        [DispId(1051)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string StoragePath
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StoragePath", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StoragePath;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StoragePath", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The string reference is passed to the COM member as given. Any marshalling to
                // the control's string type is done by the interop layer, not by code here.
                this.ocx.StoragePath = value;
            }
        }
        
        /// <summary>
        /// Boolean pass-through. The wrapper itself touches no registry; it only forwards the flag.
        /// </summary>
        [DispId(1052)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool StoreDeviceSettingsInRegistry
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StoreDeviceSettingsInRegistry", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StoreDeviceSettingsInRegistry;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StoreDeviceSettingsInRegistry", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StoreDeviceSettingsInRegistry = value;
            }
        }
        
        /// <summary>
        /// SynchronizationRole, Synchronized, SyncCommands and SyncPreview are four separate
        /// properties, each written by its own call. Setting several of them is not atomic, so a
        /// read between two writes sees a partly updated set of options.
        /// </summary>
        [DispId(1053)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxSynchronizationRole SynchronizationRole
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SynchronizationRole", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SynchronizationRole;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SynchronizationRole", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The enum value is forwarded without checking that it is a defined member of
                // TxSynchronizationRole.
                this.ocx.SynchronizationRole = value;
            }
        }
        
        /// <summary>
        /// Boolean pass-through. Setting it does not change SynchronizationRole or the other sync
        /// properties on this side.
        /// </summary>
        [DispId(1054)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool Synchronized
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Synchronized", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Synchronized;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Synchronized", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Synchronized = value;
            }
        }
        
        /// <summary>
        /// Standard guarded boolean forwarder; its dispatch id is 1055.
        /// </summary>
        [DispId(1055)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool SyncCommands
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SyncCommands", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SyncCommands;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SyncCommands", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SyncCommands = value;
            }
        }
        
        /// <summary>
        /// The enum is passed through unchecked. Reading it returns the control's current value as
        /// the TxSyncPreview enum type without any mapping.
        /// </summary>
        [DispId(1056)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxSyncPreview SyncPreview
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SyncPreview", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SyncPreview;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SyncPreview", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SyncPreview = value;
            }
        }
        
        /// <summary>
        /// This is the first of the TextOverlay_* properties, which run down to TextOverlay_Font.
        /// Each one writes a single overlay setting immediately and the wrapper does no batching,
        /// so settings reach the control in the order they are assigned.
        /// </summary>
        [DispId(1057)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool TextOverlay_Enabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Enabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_Enabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Enabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_Enabled = value;
            }
        }
        
        /// <summary>
        /// ComAliasName("System.UInt32") records that the COM member is a uint even though .NET
        /// callers see a Color; the accessors below do the conversion both ways.
        /// </summary>
        [DispId(1058)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color TextOverlay_FontColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_FontColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the control's OLE colour value (red in the low byte,
                // then green, then blue) into a Color. For example, 0x000000FF comes back as
                // opaque red.
                return GetColorFromOleColor(this.ocx.TextOverlay_FontColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_FontColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs only red, green and blue, so alpha is dropped.
                // Color.FromArgb(128, 255, 0, 0) is stored as 0x000000FF and reads back with full
                // alpha. The result is cast to uint to match the COM member's type.
                this.ocx.TextOverlay_FontColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Boolean pass-through with the usual guard; no font object is created or touched here.
        /// </summary>
        [DispId(1059)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool TextOverlay_HighResFont
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_HighResFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_HighResFont;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_HighResFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_HighResFont = value;
            }
        }
        
        /// <summary>
        /// TextOverlay_Left, TextOverlay_Top and TextOverlay_Right are independent ints. Nothing
        /// checks that Left is less than Right, so Left 200 with Right 100 is forwarded exactly as
        /// given.
        /// </summary>
        [DispId(1060)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int TextOverlay_Left
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Left", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_Left;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Left", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Negative coordinates are not rejected here. The int goes to the control as is.
                this.ocx.TextOverlay_Left = value;
            }
        }
        
        /// <summary>
        /// Guarded int pass-through. Changing it does not touch Left or Right.
        /// </summary>
        [DispId(1061)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int TextOverlay_Top
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Top", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_Top;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Top", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_Top = value;
            }
        }
        
        /// <summary>
        /// Setting Right does not adjust Left, even if the new Right is smaller. Each edge is its
        /// own call to the control.
        /// </summary>
        [DispId(1062)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int TextOverlay_Right
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Right", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_Right;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Right", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_Right = value;
            }
        }
        
        /// <summary>
        /// Boolean switch forwarded without reading or changing TextOverlay_ScrollingSpeed.
        /// </summary>
        [DispId(1063)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool TextOverlay_Scrolling
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Scrolling", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_Scrolling;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Scrolling", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_Scrolling = value;
            }
        }
        
        /// <summary>
        /// Any int is forwarded, including zero and negatives. Units and limits belong to the
        /// control, and this wrapper imposes none.
        /// </summary>
        [DispId(1064)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int TextOverlay_ScrollingSpeed
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_ScrollingSpeed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_ScrollingSpeed;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_ScrollingSpeed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_ScrollingSpeed = value;
            }
        }
        
        /// <summary>
        /// Boolean flag. ShadowColor and ShadowDirection are separate properties and are not set as
        /// a side effect of this one.
        /// </summary>
        [DispId(1065)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool TextOverlay_Shadow
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Shadow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_Shadow;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Shadow", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_Shadow = value;
            }
        }
        
        /// <summary>
        /// Same conversion pattern as TextOverlay_FontColor: Color on the .NET side, uint on the
        /// COM side, with alpha lost on write.
        /// </summary>
        [DispId(1066)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color TextOverlay_ShadowColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_ShadowColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read converts afresh from the control's stored uint, so the Color returned
                // need not equal the one assigned if it had partial alpha.
                return GetColorFromOleColor(this.ocx.TextOverlay_ShadowColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_ShadowColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_ShadowColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// TxCardinalDirection value passed through unchecked in both directions.
        /// </summary>
        [DispId(1067)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxCardinalDirection TextOverlay_ShadowDirection
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_ShadowDirection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_ShadowDirection;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_ShadowDirection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_ShadowDirection = value;
            }
        }
        
        /// <summary>
        /// These are the same three attributes as on the other colour properties, in a different
        /// order. Attribute order has no effect on behaviour.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(1068)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual Color TextOverlay_BkColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_BkColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.TextOverlay_BkColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_BkColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Conversion on write as for the other colour setters. For example,
                // Color.FromArgb(255, 0, 128, 255) becomes 0x00FF8000, with blue in the high byte
                // and red in the low byte.
                this.ocx.TextOverlay_BkColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// TxTextOverlayAlign value forwarded unchanged. No coordinate property is recomputed when
        /// alignment changes.
        /// </summary>
        [DispId(1069)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxTextOverlayAlign TextOverlay_Align
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Align", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_Align;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Align", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_Align = value;
            }
        }
        
        /// <summary>
        /// TxTextOverlayGradientMode is forwarded as is. TextOverlay_GradientColor is a separate
        /// property and must be set on its own.
        /// </summary>
        [DispId(1070)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxTextOverlayGradientMode TextOverlay_GradientMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_GradientMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_GradientMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_GradientMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_GradientMode = value;
            }
        }
        
        /// <summary>
        /// Colour property converted like the others. It is written independently of GradientMode,
        /// so the order of these two assignments is the caller's choice.
        /// </summary>
        [DispId(1071)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color TextOverlay_GradientColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_GradientColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.TextOverlay_GradientColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_GradientColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_GradientColor = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// The string goes to the control unchanged; null and empty are not special-cased here.
        /// Reading returns whatever string the control currently holds.
        /// </summary>
        [DispId(1072)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string TextOverlay_String
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_String", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_String;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_String", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_String = value;
            }
        }
        
        /// <summary>
        /// Int forwarded without range checking; values outside whatever the control accepts are
        /// passed through.
        /// </summary>
        [DispId(1073)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int TextOverlay_TargetDisplay
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_TargetDisplay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_TargetDisplay;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_TargetDisplay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_TargetDisplay = value;
            }
        }
        
        /// <summary>
        /// Boolean pass-through. It is independent of TextOverlay_BkColor on this side, and the
        /// wrapper does not clear or keep the background colour when it is toggled.
        /// </summary>
        [DispId(1074)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool TextOverlay_Transparent
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_Transparent;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_Transparent = value;
            }
        }
        
        /// <summary>
        /// Despite the name, this is an int, not a System.Drawing.Font. The number is handed over
        /// as is and no font handle or object is created, kept or released by this wrapper.
        /// </summary>
        [DispId(1075)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int TextOverlay_Font
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Font", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextOverlay_Font;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextOverlay_Font", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextOverlay_Font = value;
            }
        }
        
        /// <summary>
        /// A string forwarded unchanged, with null or empty passed through and no lookup or check
        /// that it names anything installed.
        /// </summary>
        [DispId(1076)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string ThirdPartyDeinterlacer
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThirdPartyDeinterlacer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThirdPartyDeinterlacer;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThirdPartyDeinterlacer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThirdPartyDeinterlacer = value;
            }
        }
        
        /// <summary>
        /// Boolean flag forwarded to the control. The wrapper does not itself change any mouse
        /// event arguments.
        /// </summary>
        [DispId(1077)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool TranslateMouseCoordinates
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TranslateMouseCoordinates", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TranslateMouseCoordinates;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TranslateMouseCoordinates", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TranslateMouseCoordinates = value;
            }
        }
        
        /// <summary>
        /// Guarded boolean pass-through with dispatch id 1078.
        /// </summary>
        [DispId(1078)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool TVUseFrequencyOverrides
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TVUseFrequencyOverrides", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TVUseFrequencyOverrides;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TVUseFrequencyOverrides", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TVUseFrequencyOverrides = value;
            }
        }

        /// <summary>
        /// Unlike the properties above, this one carries no DispId attribute. It still goes through
        /// the typed ocx member, so the guard and forwarding behave the same way. Any int is
        /// accepted and forwarded.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VideoCompressor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VideoCompressor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoCompressor;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VideoCompressor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VideoCompressor = value;
            }
        }

        /// <summary>
        /// This also has no DispId attribute. The TxVideoSource enum is passed through unchecked,
        /// and reads return the control's current value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Vidgrab_NET.TxVideoSource VideoSource
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VideoSource", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoSource;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VideoSource", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VideoSource = value;
            }
        }
    }
}
