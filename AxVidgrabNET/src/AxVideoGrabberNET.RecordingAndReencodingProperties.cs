/*
 * Exposes recording, re-encoding, cursor and raw-capture settings as .NET properties, each
 * forwarding a read or write straight to the ocx field. Every getter and setter first checks that
 * ocx is non-null and, if it is null, throws AxHost.InvalidActiveXStateException naming the
 * property and whether it was a get or a set. Nothing is validated, converted or cached here: the
 * caller's value goes to ocx unchanged, and what ocx returns comes back unchanged. All 36
 * properties are hidden from designer code serialization and carry DispIds 1007 to 1042 in
 * declaration order. The seven with DispIds 1024 to 1030 are also kept out of the property
 * browser.
 */
namespace AxVidgrab_NET {
    using System.Drawing.Design;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using Microsoft.Win32;
    
    /// <summary>
    ///  A host that exposes a Vidgrab_NET.VideoGrabberNET to Windows Forms clients within a Windows Forms application.
    /// </summary>
    public partial class AxVideoGrabberNET : AxHost {

        #region IVideoGrabberNET properties
        
        /// <summary>
        /// DispId 1007 opens a run that goes up by one per property through 1042, with no gaps or
        /// repeats. The getter and setter below show the shape every member in this file repeats: a
        /// null guard on ocx, then a single forwarding statement.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1007)]
        public virtual  bool PreallocCapFileEnabled {
            get {
                // The null test comes before any use of ocx. A read without ocx therefore fails
                // with a descriptive AxHost exception rather than a NullReferenceException. Every
                // accessor in this file has the same test.
                if ((this.ocx == null)) {
                    // The property name is passed as a literal string together with PropertyGet.
                    // If the property is renamed without editing this string, the exception
                    // message will name the old member.
                    throw new AxHost.InvalidActiveXStateException("PreallocCapFileEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is fetched from ocx on every read with no caching. Two successive
                // reads each make a fresh call and return whatever ocx holds at that moment.
                return this.ocx.PreallocCapFileEnabled;
            }
            set {
                if ((this.ocx == null)) {
                    // The setter reports PropertySet rather than PropertyGet. That is how a caller
                    // can tell from the exception which direction of access failed.
                    throw new AxHost.InvalidActiveXStateException("PreallocCapFileEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The bool is handed over as given and not stored here. A later read reports what
                // ocx holds then, not necessarily this value.
                this.ocx.PreallocCapFileEnabled = value;
            }
        }
        
        /// <summary>
        /// Strings are forwarded without filtering. A null or empty name reaches ocx unchanged, so
        /// what happens with it is decided by ocx, not by this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1008)]
        public virtual  string PreallocCapFileName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PreallocCapFileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PreallocCapFileName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PreallocCapFileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PreallocCapFileName = value;
            }
        }
        
        /// <summary>
        /// The int is passed through with no range check. Setting -1 or 0 reaches ocx as -1 or 0,
        /// and any rejection can only come from ocx.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1009)]
        public virtual  int PreallocCapFileSizeInMB {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PreallocCapFileSizeInMB", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PreallocCapFileSizeInMB;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PreallocCapFileSizeInMB", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PreallocCapFileSizeInMB = value;
            }
        }
        
        /// <summary>
        /// Like the others, this member adds no logic beyond the guard. Both the get and the set go
        /// to the same ocx member, so reading right after writing makes two separate calls on ocx.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1010)]
        public virtual  int PreviewZoomSize {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PreviewZoomSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PreviewZoomSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PreviewZoomSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PreviewZoomSize = value;
            }
        }
        
        /// <summary>
        /// RecordingAudioBitRate (DispId 1011) and RecordingVideoBitRate (DispId 1012) are
        /// independent int members. Setting one does not touch the other in this class, and 0 or
        /// negative values are not blocked here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1011)]
        public virtual  int RecordingAudioBitRate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingAudioBitRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordingAudioBitRate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingAudioBitRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordingAudioBitRate = value;
            }
        }
        
        /// <summary>
        /// The video bit rate follows the same guard-and-forward pattern; a value such as 2000000
        /// arrives at ocx as 2000000, since no scaling is applied.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1012)]
        public virtual  int RecordingVideoBitRate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingVideoBitRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordingVideoBitRate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingVideoBitRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordingVideoBitRate = value;
            }
        }
        
        /// <summary>
        /// The file name string is forwarded as is. This class does not check that the path exists,
        /// is writable or is non-empty.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1013)]
        public virtual  string RecordingFileName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingFileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordingFileName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingFileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordingFileName = value;
            }
        }
        
        /// <summary>
        /// This bool has its own DispId, 1014, and is not tied here to RecordingMethod below.
        /// Setting either leaves the other as ocx has it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1014)]
        public virtual  bool RecordingInNativeFormat {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingInNativeFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordingInNativeFormat;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingInNativeFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordingInNativeFormat = value;
            }
        }
        
        /// <summary>
        /// The enum type Vidgrab_NET.TxRecordingMethod is shared with Reencoding_Method, DispId
        /// 1033, but the two are separate members. C# lets any integer be cast into an enum, and
        /// such a value is forwarded here unchecked.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1015)]
        public virtual  Vidgrab_NET.TxRecordingMethod RecordingMethod {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingMethod", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordingMethod;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingMethod", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordingMethod = value;
            }
        }
        
        /// <summary>
        /// The bool setter and getter are independent calls. No event or state change happens in
        /// this class when the value flips.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1016)]
        public virtual  bool RecordingPauseCreatesNewFile {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingPauseCreatesNewFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordingPauseCreatesNewFile;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingPauseCreatesNewFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordingPauseCreatesNewFile = value;
            }
        }
        
        /// <summary>
        /// This is the first of three members whose names share a prefix (DispIds 1017, 1018 and
        /// 1021). This class neither groups nor orders their assignment.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1017)]
        public virtual  bool RecordingOnMotion_Enabled {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingOnMotion_Enabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordingOnMotion_Enabled;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingOnMotion_Enabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordingOnMotion_Enabled = value;
            }
        }
        
        /// <summary>
        /// The double threshold is forwarded without rounding or clamping. For example, 0.25
        /// reaches ocx as 0.25, and NaN or negative values are not filtered here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1018)]
        public virtual  double RecordingOnMotion_MotionThreshold {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingOnMotion_MotionThreshold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordingOnMotion_MotionThreshold;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingOnMotion_MotionThreshold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordingOnMotion_MotionThreshold = value;
            }
        }
        
        /// <summary>
        /// The value is of enum type Vidgrab_NET.TxRecordingTimer and goes to ocx as given. Values
        /// outside the enum's declared members are not rejected here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1019)]
        public virtual  Vidgrab_NET.TxRecordingTimer RecordingTimer {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingTimer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordingTimer;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingTimer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordingTimer = value;
            }
        }
        
        /// <summary>
        /// RecordingTimer and this interval are set by separate calls. This class enforces no order
        /// between them, so a caller may set either first.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1020)]
        public virtual  int RecordingTimerInterval {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingTimerInterval", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordingTimerInterval;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingTimerInterval", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordingTimerInterval = value;
            }
        }
        
        /// <summary>
        /// The int delay is passed straight through. For example, 1500 arrives at ocx as 1500 and 0
        /// arrives as 0; no unit conversion happens in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1021)]
        public virtual  int RecordingOnMotion_NoMotionPauseDelayMs {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingOnMotion_NoMotionPauseDelayMs", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordingOnMotion_NoMotionPauseDelayMs;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordingOnMotion_NoMotionPauseDelayMs", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordingOnMotion_NoMotionPauseDelayMs = value;
            }
        }
        
        /// <summary>
        /// Reencoding_NewVideoClip and Reencoding_SourceVideoClip, DispIds 1022 and 1023, are plain
        /// strings. This class does not compare them, so giving both the same path is not prevented
        /// here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1022)]
        public virtual  string Reencoding_NewVideoClip {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_NewVideoClip", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_NewVideoClip;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_NewVideoClip", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_NewVideoClip = value;
            }
        }
        
        /// <summary>
        /// The source clip string is returned exactly as ocx reports it. If ocx returns null, that
        /// null is passed on to the caller.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1023)]
        public virtual  string Reencoding_SourceVideoClip {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_SourceVideoClip", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_SourceVideoClip;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_SourceVideoClip", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_SourceVideoClip = value;
            }
        }
        
        /// <summary>
        /// BusyCursor is the first of seven members, DispIds 1024 to 1030, marked Browsable(false).
        /// That keeps them out of the property browser while they stay readable and writable from
        /// code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1024)]
        public virtual  Vidgrab_NET.TxCursors BusyCursor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BusyCursor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BusyCursor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BusyCursor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BusyCursor = value;
            }
        }
        
        /// <summary>
        /// VideoCursor uses the same Vidgrab_NET.TxCursors type as BusyCursor and NormalCursor.
        /// Each of the three is its own member, so assigning one leaves the other two as ocx has
        /// them.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1025)]
        public virtual  Vidgrab_NET.TxCursors VideoCursor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VideoCursor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoCursor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VideoCursor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VideoCursor = value;
            }
        }
        
        /// <summary>
        /// NormalCursor is the last of the three cursor members. It forwards the enum value with no
        /// mapping to a System.Windows.Forms.Cursor.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1026)]
        public virtual  Vidgrab_NET.TxCursors NormalCursor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("NormalCursor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NormalCursor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("NormalCursor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.NormalCursor = value;
            }
        }
        
        /// <summary>
        /// The four re-encoding range members, DispIds 1027 to 1030, are all double. This class
        /// does not check that a start value is below its stop value; for example, a start of 10
        /// and a stop of 5 both reach ocx.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1027)]
        public virtual  double Reencoding_StartTime {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_StartTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_StartTime;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_StartTime", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_StartTime = value;
            }
        }
        
        /// <summary>
        /// Although the name refers to frames, the type is double. A fractional value such as 2.5
        /// is forwarded unrounded, and any truncation would happen in ocx.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1028)]
        public virtual  double Reencoding_StartFrame {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_StartFrame", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_StartFrame;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_StartFrame", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_StartFrame = value;
            }
        }
        
        /// <summary>
        /// The stop time is forwarded independently of the start time. Setting them in either order
        /// gives the same calls on ocx from this class.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1029)]
        public virtual  double Reencoding_StopTime {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_StopTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_StopTime;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_StopTime", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_StopTime = value;
            }
        }
        
        /// <summary>
        /// The stop frame, like the start frame, is a double with no bounds applied here. A
        /// negative value reaches ocx as is.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1030)]
        public virtual  double Reencoding_StopFrame {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_StopFrame", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_StopFrame;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_StopFrame", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_StopFrame = value;
            }
        }
        
        /// <summary>
        /// The include-audio flag and the include-video flag below are separate bools. This class
        /// does not block setting both to false.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1031)]
        public virtual  bool Reencoding_IncludeAudioStream {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_IncludeAudioStream", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_IncludeAudioStream;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_IncludeAudioStream", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_IncludeAudioStream = value;
            }
        }
        
        /// <summary>
        /// This is the video-stream counterpart of the flag above, with DispId 1032. A read returns
        /// ocx's current value rather than the last value set through this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1032)]
        public virtual  bool Reencoding_IncludeVideoStream {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_IncludeVideoStream", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_IncludeVideoStream;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_IncludeVideoStream", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_IncludeVideoStream = value;
            }
        }
        
        /// <summary>
        /// Reencoding_Method shares the enum type of RecordingMethod but has DispId 1033, so it
        /// addresses a distinct member on ocx. Changing one never changes the other in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1033)]
        public virtual  Vidgrab_NET.TxRecordingMethod Reencoding_Method {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_Method", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_Method;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_Method", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_Method = value;
            }
        }
        
        /// <summary>
        /// The audio and video compressor flags, DispIds 1034 and 1036, are independent bools
        /// forwarded unchanged. No pairing between them is enforced here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1034)]
        public virtual  bool Reencoding_UseAudioCompressor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_UseAudioCompressor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_UseAudioCompressor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_UseAudioCompressor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_UseAudioCompressor = value;
            }
        }
        
        /// <summary>
        /// The frame-grabber flag sits between the two compressor flags in DispId order. It is
        /// forwarded like any other bool, with no link made here to the other re-encoding options.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1035)]
        public virtual  bool Reencoding_UseFrameGrabber {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_UseFrameGrabber", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_UseFrameGrabber;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_UseFrameGrabber", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_UseFrameGrabber = value;
            }
        }
        
        /// <summary>
        /// The video-compressor bool follows the same guard. A set while ocx is null throws before
        /// anything is written, so a failed set leaves no partial state in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1036)]
        public virtual  bool Reencoding_UseVideoCompressor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_UseVideoCompressor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_UseVideoCompressor;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_UseVideoCompressor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_UseVideoCompressor = value;
            }
        }
        
        /// <summary>
        /// This bool is the last re-encoding member, DispId 1037. The output file name is not
        /// adjusted here when it changes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1037)]
        public virtual  bool Reencoding_WMVOutput {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_WMVOutput", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Reencoding_WMVOutput;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Reencoding_WMVOutput", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Reencoding_WMVOutput = value;
            }
        }
        
        /// <summary>
        /// QuickDeviceInitialization has DispId 1038 and no Browsable(false), so it appears in the
        /// property browser. Like all members here, it is still not written into designer-generated
        /// code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1038)]
        public virtual  bool QuickDeviceInitialization {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("QuickDeviceInitialization", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.QuickDeviceInitialization;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("QuickDeviceInitialization", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.QuickDeviceInitialization = value;
            }
        }
        
        /// <summary>
        /// RawAudioSampleCapture and RawVideoSampleCapture, DispIds 1039 and 1042, are independent
        /// bools. Enabling one has no effect here on the other or on RawCaptureAsyncEvent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1039)]
        public virtual  bool RawAudioSampleCapture {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RawAudioSampleCapture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RawAudioSampleCapture;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RawAudioSampleCapture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RawAudioSampleCapture = value;
            }
        }
        
        /// <summary>
        /// RawCaptureAsyncEvent is a plain forwarded bool. This class neither raises nor subscribes
        /// to any event when it is set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1040)]
        public virtual  bool RawCaptureAsyncEvent {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RawCaptureAsyncEvent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RawCaptureAsyncEvent;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RawCaptureAsyncEvent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RawCaptureAsyncEvent = value;
            }
        }
        
        /// <summary>
        /// The value has the enum type Vidgrab_NET.TxRawSampleCaptureLocation and is forwarded
        /// without a check against the enum's defined members.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1041)]
        public virtual  Vidgrab_NET.TxRawSampleCaptureLocation RawSampleCaptureLocation {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RawSampleCaptureLocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RawSampleCaptureLocation;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RawSampleCaptureLocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RawSampleCaptureLocation = value;
            }
        }
        
        /// <summary>
        /// RawVideoSampleCapture closes the DispId run at 1042. A new property added to this region
        /// would need a DispId not already used from 1007 to 1042.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1042)]
        public virtual  bool RawVideoSampleCapture {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RawVideoSampleCapture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // As in every getter above, the result comes straight from ocx, with no default
                // substituted when ocx is present.
                return this.ocx.RawVideoSampleCapture;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RawVideoSampleCapture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The assignment is the only effect of this setter. If ocx throws, the exception
                // reaches the caller unchanged, since nothing here catches it.
                this.ocx.RawVideoSampleCapture = value;
            }
        }
        #endregion
    }
}
