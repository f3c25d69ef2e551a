/*
 * Exposes a run of the hosted ActiveX control's settings as typed .NET properties on a Windows
 * Forms AxHost wrapper. Every getter and setter takes the same path: it tests the ocx field and,
 * when that field is null, throws AxHost.InvalidActiveXStateException with the property's name and
 * whether a get or a set failed. Otherwise it reads or writes the ocx member of the same name,
 * with no conversion, caching or validation. The ocx field is the only state these members share,
 * and this wrapper imposes no call order beyond needing ocx to be set. Each property has its own
 * COM dispatch id, from 821 to 857 in declaration order, and is hidden from designer
 * serialization.
 */
namespace AxVidgrab_NET
{
    
    
public partial class AxVideoGrabberNET : System.Windows.Forms.AxHost
{
    
    /// <summary>
    /// Dispatch id 821 starts the run used in this file, and the ids rise by one per property up to
    /// 857, so a property added here needs an id not already taken. The Hidden visibility setting
    /// stops the Windows Forms designer from writing this value into generated form code.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(821)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int ASFAudioBitRate
    {
        // Each read goes straight to ocx and nothing is cached here, so two reads give different
        // results if the control's value changes between them.
        get
        {
            // The test runs on every access rather than once, because ocx may be null at any call.
            // Without it, the dereference below would fail with a NullReferenceException that
            // names neither the property nor the direction.
            if ((this.ocx == null))
            {
                // The exception carries the literal "ASFAudioBitRate" and the PropertyGet kind, so
                // a failed read reports which member and which direction failed. If the property
                // is renamed, this string has to be renamed with it.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFAudioBitRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFAudioBitRate;
        }
        // The setter checks ocx before it assigns, so a throw here leaves the control untouched.
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFAudioBitRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            // The int passes on unchanged and is not range-checked here, so a value such as 0 or
            // -1 reaches ocx as given.
            this.ocx.ASFAudioBitRate = value;
        }
    }
    
    /// <summary>
    /// Here the designer attribute comes before DispId 822, while other properties list them the
    /// other way round. Attribute order has no effect, so both layouts behave the same.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(822)]
    public virtual int ASFAudioChannels
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFAudioChannels", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            // Returns whatever ocx reports at the moment of the call. The wrapper keeps no copy,
            // so a value set earlier is only echoed back if ocx still holds it.
            return this.ocx.ASFAudioChannels;
        }
        // A write with ocx null throws before anything is assigned. With ocx present, the int goes
        // across as given, so 2 stays 2.
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFAudioChannels", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFAudioChannels = value;
        }
    }
    
    /// <summary>
    /// Dispatch id 823. Like every property in this file it is virtual, so a subclass override that
    /// does not call the base accessor also skips the null check and the exception.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(823)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int ASFBufferWindow
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFBufferWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            // The read is a direct pass-through. No default value is supplied when ocx has one,
            // and no null fallback exists, because the null case has already thrown.
            return this.ocx.ASFBufferWindow;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFBufferWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFBufferWindow = value;
        }
    }
    
    /// <summary>
    /// The property type comes from the Vidgrab_NET namespace and is the same type the ocx member
    /// uses, so the value crosses without a cast in either direction.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(824)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual Vidgrab_NET.TxASFDeinterlaceMode ASFDeinterlaceMode
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFDeinterlaceMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFDeinterlaceMode;
        }
        set
        {
            // The kind is PropertySet here, unlike the getter's PropertyGet, which lets a handler
            // tell a failed write from a failed read of the same property.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFDeinterlaceMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFDeinterlaceMode = value;
        }
    }
    
    /// <summary>
    /// A bool flag with dispatch id 825. Nothing in this wrapper links it to ASFVideoFrameRate, so
    /// setting one does not touch the other on this side of the call.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(825)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool ASFFixedFrameRate
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFFixedFrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFFixedFrameRate;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFFixedFrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            // True and false are forwarded exactly, with no toggle logic or comparison against the
            // current value. Assigning the value ocx already holds still makes the call.
            this.ocx.ASFFixedFrameRate = value;
        }
    }
    
    /// <summary>
    /// A string property with dispatch id 826. The getter hands back the reference ocx returns, and
    /// the setter passes the caller's string without trimming or checking it, null included.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(826)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string ASFMediaServerPublishingPoint
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFMediaServerPublishingPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFMediaServerPublishingPoint;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFMediaServerPublishingPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            // No path or name format is enforced here, so any string the caller supplies reaches
            // ocx.
            this.ocx.ASFMediaServerPublishingPoint = value;
        }
    }
    
    /// <summary>
    /// Kept apart from ASFMediaServerPublishingPoint: it has its own dispatch id, 827 against 826,
    /// and its own ocx member, so writing one goes through a separate wrapper path from the other.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(827)]
    public virtual string ASFMediaServerTemplatePublishingPoint
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFMediaServerTemplatePublishingPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFMediaServerTemplatePublishingPoint;
        }
        set
        {
            // The exception message names this property rather than its sibling, because each
            // property writes out its own string literal instead of sharing a helper.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFMediaServerTemplatePublishingPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFMediaServerTemplatePublishingPoint = value;
        }
    }
    
    /// <summary>
    /// Dispatch id 828. The long name appears three times, in the declaration and in both exception
    /// strings, and a rename must change all three so error messages keep matching the property.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(828)]
    public virtual bool ASFMediaServerRemovePublishingPointAfterDisconnect
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFMediaServerRemovePublishingPointAfterDisconnect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            // A plain bool read with no default, so the caller sees exactly what ocx reports.
            return this.ocx.ASFMediaServerRemovePublishingPointAfterDisconnect;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFMediaServerRemovePublishingPointAfterDisconnect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFMediaServerRemovePublishingPointAfterDisconnect = value;
        }
    }
    
    /// <summary>
    /// An int with dispatch id 829. The wrapper does not restrict it to the valid port range, so 0,
    /// negative numbers or anything above 65535 reach ocx unchanged.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(829)]
    public virtual int ASFNetworkPort
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFNetworkPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFNetworkPort;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFNetworkPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            // The assignment is the only effect of this setter. No listener is opened or closed by
            // the wrapper itself.
            this.ocx.ASFNetworkPort = value;
        }
    }
    
    /// <summary>
    /// Dispatch id 830, with the same forwarding pattern. Zero or negative counts are not filtered
    /// out before they reach ocx.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(830)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int ASFNetworkMaxUsers
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFNetworkMaxUsers", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFNetworkMaxUsers;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFNetworkMaxUsers", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFNetworkMaxUsers = value;
        }
    }
    
    /// <summary>
    /// An int with dispatch id 831. The wrapper treats it as an opaque number and does not check it
    /// against any list of allowed values.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(831)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int ASFProfile
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFProfile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFProfile;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFProfile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            // An out-of-range value is not caught here; whatever happens next is decided inside
            // ocx.
            this.ocx.ASFProfile = value;
        }
    }
    
    /// <summary>
    /// A string with dispatch id 832, forwarded as is. The wrapper does not open, resolve or test
    /// the text, so a path to a file that does not exist still reaches ocx unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(832)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string ASFProfileFromCustomFile
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFProfileFromCustomFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFProfileFromCustomFile;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFProfileFromCustomFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFProfileFromCustomFile = value;
        }
    }
    
    /// <summary>
    /// Typed with Vidgrab_NET.TxASFProfileVersion to match the ocx member, so values are returned
    /// and assigned without conversion.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(833)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual Vidgrab_NET.TxASFProfileVersion ASFProfileVersion
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFProfileVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFProfileVersion;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFProfileVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFProfileVersion = value;
        }
    }
    
    /// <summary>
    /// Shares its naming with ASFAudioBitRate but is independent here: it has dispatch id 834, its
    /// own ocx member, and no arithmetic between the two.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(834)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int ASFVideoBitRate
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFVideoBitRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFVideoBitRate;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFVideoBitRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFVideoBitRate = value;
        }
    }
    
    /// <summary>
    /// A double passed through unchanged, so a fractional rate such as 29.97 stays fractional,
    /// because nothing here rounds it or converts it to an int.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(835)]
    public virtual double ASFVideoFrameRate
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFVideoFrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFVideoFrameRate;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFVideoFrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFVideoFrameRate = value;
        }
    }
    
    /// <summary>
    /// Dispatch id 836. Height and ASFVideoWidth (839) are separate properties, so setting a 640 by
    /// 480 size takes two assignments, each with its own null check and ocx call.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(836)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int ASFVideoHeight
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFVideoHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFVideoHeight;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFVideoHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFVideoHeight = value;
        }
    }
    
    /// <summary>
    /// An int forwarded without interpretation. The wrapper attaches no unit or limit to it.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(837)]
    public virtual int ASFVideoMaxKeyFrameSpacing
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFVideoMaxKeyFrameSpacing", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFVideoMaxKeyFrameSpacing;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFVideoMaxKeyFrameSpacing", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFVideoMaxKeyFrameSpacing = value;
        }
    }
    
    /// <summary>
    /// Dispatch id 838. Any int is passed on, whether or not it falls inside whatever range ocx
    /// accepts.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(838)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int ASFVideoQuality
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFVideoQuality", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFVideoQuality;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFVideoQuality", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFVideoQuality = value;
        }
    }
    
    /// <summary>
    /// Ends the ASF-prefixed group at dispatch id 839. The next id, 840, belongs to
    /// AspectRatioToUse, so the numbering runs on across the change of prefix.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(839)]
    public virtual int ASFVideoWidth
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFVideoWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.ASFVideoWidth;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ASFVideoWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.ASFVideoWidth = value;
        }
    }
    
    /// <summary>
    /// A double forwarded unchanged, so a ratio such as 4.0/3.0, about 1.3333, reaches ocx at full
    /// double precision because nothing here rounds it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(840)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual double AspectRatioToUse
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AspectRatioToUse", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AspectRatioToUse;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AspectRatioToUse", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AspectRatioToUse = value;
        }
    }
    
    /// <summary>
    /// A bool with dispatch id 841. The wrapper itself makes no link between this flag and
    /// AudioDevice or any video property, so each is set on its own.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(841)]
    public virtual bool AssociateAudioAndVideoDevices
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AssociateAudioAndVideoDevices", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AssociateAudioAndVideoDevices;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AssociateAudioAndVideoDevices", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AssociateAudioAndVideoDevices = value;
        }
    }
    
    /// <summary>
    /// Dispatch id 842. This property has a setter like any other flag here, so a caller can assign
    /// it as well as read it, through the same guarded pattern.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(842)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool AVIDurationUpdated
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AVIDurationUpdated", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AVIDurationUpdated;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AVIDurationUpdated", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AVIDurationUpdated = value;
        }
    }
    
    /// <summary>
    /// Uses the Vidgrab_NET.TxAudioChannelRenderMode type on both sides, so the value is not mapped
    /// or validated on its way to ocx.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(843)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual Vidgrab_NET.TxAudioChannelRenderMode AudioChannelRenderMode
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioChannelRenderMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioChannelRenderMode;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioChannelRenderMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioChannelRenderMode = value;
        }
    }
    
    /// <summary>
    /// An int passed on without a lookup or bounds check, so -1 or a number past the end of any
    /// device list reaches ocx as given.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(844)]
    public virtual int AudioCompressor
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioCompressor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioCompressor;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioCompressor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioCompressor = value;
        }
    }
    
    /// <summary>
    /// Dispatch id 845. This property and AudioInput are separate ints, and this setter does not
    /// touch AudioInput.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(845)]
    public virtual int AudioDevice
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioDevice;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioDevice = value;
        }
    }
    
    /// <summary>
    /// A bool with dispatch id 846. It is read and written independently of AudioRenderer, with no
    /// cross-check in the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(846)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool AudioDeviceRendering
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioDeviceRendering", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioDeviceRendering;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioDeviceRendering", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioDeviceRendering = value;
        }
    }
    
    /// <summary>
    /// Uses the Vidgrab_NET.TxAudioFormat type, matching the ocx member, so a value moves both ways
    /// without a cast.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(847)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual Vidgrab_NET.TxAudioFormat AudioFormat
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioFormat;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioFormat = value;
        }
    }
    
    /// <summary>
    /// Dispatch id 848. The int is forwarded unchanged, and choosing an input here does not re-read
    /// AudioDevice.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(848)]
    public virtual int AudioInput
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioInput", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioInput;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioInput", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioInput = value;
        }
    }
    
    /// <summary>
    /// A bool with dispatch id 849. The wrapper only stores the flag on ocx and does not subscribe
    /// to or raise any event itself.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(849)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool AudioPeakEvent
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioPeakEvent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioPeakEvent;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioPeakEvent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioPeakEvent = value;
        }
    }
    
    /// <summary>
    /// Dispatch id 850. Like the other flags, it is a single pass-through call, with no extra work
    /// when the value turns from false to true.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(850)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool AudioRecording
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioRecording", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioRecording;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioRecording", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioRecording = value;
        }
    }
    
    /// <summary>
    /// An int with dispatch id 851, forwarded without range checks. A negative value is not
    /// rejected here.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(851)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int AudioRenderer
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioRenderer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioRenderer;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioRenderer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioRenderer = value;
        }
    }
    
    /// <summary>
    /// Dispatch id 852. The stream number reaches ocx exactly as given; the wrapper does not count
    /// streams or clamp the number to them.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(852)]
    public virtual int AudioStreamNumber
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioStreamNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioStreamNumber;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioStreamNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioStreamNumber = value;
        }
    }
    
    /// <summary>
    /// This flag and the amount in AudioSyncAdjustment (854) are separate properties. The wrapper
    /// does not check one when the other is set, so the amount can be assigned while the flag is
    /// false.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(853)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual bool AudioSyncAdjustmentEnabled
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioSyncAdjustmentEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioSyncAdjustmentEnabled;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioSyncAdjustmentEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioSyncAdjustmentEnabled = value;
        }
    }
    
    /// <summary>
    /// A signed int, so negative amounts such as -200 are forwarded as readily as positive ones.
    /// Only the null test stands between the caller and ocx.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(854)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual int AudioSyncAdjustment
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioSyncAdjustment", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioSyncAdjustment;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioSyncAdjustment", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioSyncAdjustment = value;
        }
    }
    
    /// <summary>
    /// Uses the Vidgrab_NET.TxAudioSource type to match ocx, so the chosen source crosses without
    /// conversion.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(855)]
    public virtual Vidgrab_NET.TxAudioSource AudioSource
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioSource", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AudioSource;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AudioSource", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AudioSource = value;
        }
    }
    
    /// <summary>
    /// A bool with dispatch id 856. The wrapper forwards it and does not connect or disconnect
    /// anything itself.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(856)]
    public virtual bool AutoConnectRelatedPins
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoConnectRelatedPins", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AutoConnectRelatedPins;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoConnectRelatedPins", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AutoConnectRelatedPins = value;
        }
    }
    
    /// <summary>
    /// The last property in this file, with dispatch id 857, typed with Vidgrab_NET.TxAutoFileName
    /// to match the ocx member.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(857)]
    public virtual Vidgrab_NET.TxAutoFileName AutoFileName
    {
        get
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
            }
            // The same guarded read as every property above: it throws with PropertyGet when ocx
            // is null and otherwise returns the ocx value directly.
            return this.ocx.AutoFileName;
        }
        set
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
            }
            // Forwarded without conversion. As with every setter here, a throw from the null test
            // means the assignment never happened.
            this.ocx.AutoFileName = value;
        }
    }
}
}
