/*
 * Wraps a COM video grabber control for Windows Forms. It forwards property and method calls to
 * the interface held in ocx and turns the control's COM events into .NET events. AxHost drives the
 * setup order: AttachInterfaces casts the underlying object into ocx, CreateSink then connects an
 * event multicaster to the control's IVideoGrabberNETEvents connection point, and DetachSink later
 * disconnects it through the saved cookie. Every forwarding method checks ocx first, so calls made
 * before attachment, or after it failed, raise InvalidActiveXStateException instead of a null
 * reference. The RaiseOn methods hand incoming events to subscribed handlers, and the classes
 * below carry event arguments as public fields.
 */
namespace AxVidgrab_NET
{


    public partial class AxVideoGrabberNET : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Each SetTextOverlay_ method has the same shape: index selects an overlay, and both it
        /// and the value go to the COM object as given, with no range check in this wrapper. For
        /// example, SetTextOverlay_BkColor(0, v) calls ocx.SetTextOverlay_BkColor(0, v) and returns
        /// when ocx is attached. When ocx is null it throws before any COM call is made.
        /// </summary>
        public virtual void SetTextOverlay_BkColor(int index, System.UInt32 value)
        {
            // ocx stays null until AttachInterfaces has succeeded. This test turns what would be a
            // NullReferenceException into InvalidActiveXStateException, whose arguments name this
            // method and mark the failed access as a method call rather than a property get or
            // set.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_BkColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A failure HRESULT from the COM object comes back from this call as an exception;
            // this wrapper does not catch it.
            this.ocx.SetTextOverlay_BkColor(index, value);
        }
        
        /// <summary>
        /// Takes two indexes, index and varIndex, and forwards both together with varText; neither
        /// index is checked here.
        /// </summary>
        public virtual void SetTextOverlay_CustomVar(int index, int varIndex, string varText)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_CustomVar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // varText is not copied, trimmed or tested for null before it crosses to the COM
            // object.
            this.ocx.SetTextOverlay_CustomVar(index, varIndex, varText);
        }
        
        /// <summary>
        /// The flag is forwarded with the same index, so each overlay is switched through its own
        /// index and no other overlay is touched by this wrapper.
        /// </summary>
        public virtual void SetTextOverlay_Enabled(int index, bool value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_Enabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_Enabled(index, value);
        }
        
        /// <summary>
        /// Colors in these setters are UInt32 numbers passed unchanged. The wrapper does no
        /// conversion from System.Drawing.Color, so callers must supply the numeric form
        /// themselves.
        /// </summary>
        public virtual void SetTextOverlay_FontColor(int index, System.UInt32 value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_FontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_FontColor(index, value);
        }
        
        /// <summary>
        /// value is an enum from the Vidgrab_NET namespace. C# does not range-check enums, so an
        /// integer cast to this type that is outside its named members still reaches the COM call.
        /// </summary>
        public virtual void SetTextOverlay_GradientMode(int index, global::Vidgrab_NET.TxTextOverlayGradientMode value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_GradientMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_GradientMode(index, value);
        }
        
        /// <summary>
        /// Uses the same UInt32 color form as SetTextOverlay_FontColor and SetTextOverlay_BkColor,
        /// with no conversion.
        /// </summary>
        public virtual void SetTextOverlay_GradientColor(int index, System.UInt32 value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_GradientColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_GradientColor(index, value);
        }
        
        /// <summary>
        /// Boolean option for one overlay, forwarded unchanged together with its index.
        /// </summary>
        public virtual void SetTextOverlay_HighResFont(int index, bool value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_HighResFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_HighResFont(index, value);
        }
        
        /// <summary>
        /// Left, Right and Top are plain ints forwarded as given. Negative values, or a Left larger
        /// than Right, are not rejected here.
        /// </summary>
        public virtual void SetTextOverlay_Left(int index, int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_Left", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_Left(index, value);
        }
        
        public virtual void SetTextOverlay_Right(int index, int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_Right", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_Right(index, value);
        }
        
        /// <summary>
        /// Scrolling is switched by this flag, while its speed goes through
        /// SetTextOverlay_ScrollingSpeed. This wrapper treats the two as independent calls and
        /// imposes no order between them.
        /// </summary>
        public virtual void SetTextOverlay_Scrolling(int index, bool value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_Scrolling", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_Scrolling(index, value);
        }
        
        /// <summary>
        /// Speed is an int with no sign or range check in the wrapper.
        /// </summary>
        public virtual void SetTextOverlay_ScrollingSpeed(int index, int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_ScrollingSpeed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_ScrollingSpeed(index, value);
        }
        
        /// <summary>
        /// Shadow, ShadowColor and ShadowDirection are three separate calls; the wrapper neither
        /// groups them nor orders them.
        /// </summary>
        public virtual void SetTextOverlay_Shadow(int index, bool value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_Shadow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_Shadow(index, value);
        }
        
        public virtual void SetTextOverlay_ShadowColor(int index, System.UInt32 value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_ShadowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_ShadowColor(index, value);
        }
        
        /// <summary>
        /// Takes a TxCardinalDirection value and forwards it without validation, the same way
        /// SetTextOverlay_GradientMode handles its enum.
        /// </summary>
        public virtual void SetTextOverlay_ShadowDirection(int index, global::Vidgrab_NET.TxCardinalDirection value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_ShadowDirection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_ShadowDirection(index, value);
        }
        
        /// <summary>
        /// The overlay text is handed over as a .NET string; null is not replaced with another
        /// value before the call.
        /// </summary>
        public virtual void SetTextOverlay_String(int index, string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_String", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_String(index, value);
        }
        
        /// <summary>
        /// TargetDisplay is an int forwarded unchanged, like the position setters.
        /// </summary>
        public virtual void SetTextOverlay_TargetDisplay(int index, int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_TargetDisplay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_TargetDisplay(index, value);
        }
        
        public virtual void SetTextOverlay_Top(int index, int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_Top", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_Top(index, value);
        }
        
        public virtual void SetTextOverlay_Transparent(int index, bool value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_Transparent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_Transparent(index, value);
        }
        
        /// <summary>
        /// Takes an int rather than a System.Drawing.Font, so no font object is created or disposed
        /// here; the number goes to the COM object as it is.
        /// </summary>
        public virtual void SetTextOverlay_Font(int index, int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextOverlay_Font", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTextOverlay_Font(index, value);
        }
        
        /// <summary>
        /// The cursor getters and setters work in pairs through TxCursors values. Each getter reads
        /// the current value from the COM object on every call; the wrapper keeps no cached copy.
        /// </summary>
        public virtual global::Vidgrab_NET.TxCursors GetBusyCursor()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBusyCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // _ret_val only holds the COM result for the return; no conversion is applied.
            global::Vidgrab_NET.TxCursors _ret_val = this.ocx.GetBusyCursor();
            return _ret_val;
        }
        
        /// <summary>
        /// Reading the value back with GetBusyCursor queries the COM object again rather than
        /// returning what was passed here.
        /// </summary>
        public virtual void SetBusyCursor(global::Vidgrab_NET.TxCursors value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBusyCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBusyCursor(value);
        }
        
        public virtual global::Vidgrab_NET.TxCursors GetVideoCursor()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVideoCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            global::Vidgrab_NET.TxCursors _ret_val = this.ocx.GetVideoCursor();
            return _ret_val;
        }
        
        public virtual void SetVideoCursor(global::Vidgrab_NET.TxCursors value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVideoCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetVideoCursor(value);
        }
        
        public virtual global::Vidgrab_NET.TxCursors GetNormalCursor()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNormalCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            global::Vidgrab_NET.TxCursors _ret_val = this.ocx.GetNormalCursor();
            return _ret_val;
        }
        
        public virtual void SetNormalCursor(global::Vidgrab_NET.TxCursors value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetNormalCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetNormalCursor(value);
        }
        
        /// <summary>
        /// Returns whatever string the COM object gives, without a null check. Nothing here caches
        /// the string or splits it into items.
        /// </summary>
        public virtual string GetAnalogVideoStandards()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnalogVideoStandards", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _ret_val = this.ocx.GetAnalogVideoStandards();
            return _ret_val;
        }
        
        /// <summary>
        /// The count comes from its own COM call, not from parsing GetAnalogVideoStandards, so the
        /// string and the count are read at different moments.
        /// </summary>
        public virtual int GetAnalogVideoStandardsCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnalogVideoStandardsCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret_val = this.ocx.GetAnalogVideoStandardsCount();
            return _ret_val;
        }
        
        /// <summary>
        /// Read live from the control on each call and returned unchanged.
        /// </summary>
        public virtual int GetBufferCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBufferCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret_val = this.ocx.GetBufferCount();
            return _ret_val;
        }
        
        /// <summary>
        /// The ASF profile string and GetASFProfilesCount below are split into two separate calls,
        /// just like the analog video standards pair.
        /// </summary>
        public virtual string GetASFProfiles()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetASFProfiles", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _ret_val = this.ocx.GetASFProfiles();
            return _ret_val;
        }
        
        public virtual int GetASFProfilesCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetASFProfilesCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret_val = this.ocx.GetASFProfilesCount();
            return _ret_val;
        }
        
        /// <summary>
        /// Balance is returned as an int exactly as the COM object reports it; no scaling or range
        /// check is applied.
        /// </summary>
        public virtual int GetAudioBalance()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioBalance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret_val = this.ocx.GetAudioBalance();
            return _ret_val;
        }
        
        /// <summary>
        /// Returns the compressor name unchanged, with no null check.
        /// </summary>
        public virtual string GetAudioCompressorName()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioCompressorName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string _ret_val = this.ocx.GetAudioCompressorName();
            return _ret_val;
        }
        
        /// <summary>
        /// Input balance is read separately from GetAudioBalance; the two getters share no state in
        /// this wrapper.
        /// </summary>
        public virtual int GetAudioInputBalance()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioInputBalance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int _ret_val = this.ocx.GetAudioInputBalance();
            return _ret_val;
        }
        
        /// <summary>
        /// AxHost calls this after AttachInterfaces, when it is ready to receive the control's
        /// events. It builds the multicaster, passing it this control, and then subscribes the
        /// multicaster to the COM connection point.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception here is swallowed. If connecting fails, calls to the control still
            // work, but no events arrive through this sink.
            try
            {
                this.eventMulticaster = new AxVideoGrabberNETEventMulticaster(this);
                // The cookie holds the connection open and is what DetachSink later uses to
                // disconnect. The typeof argument names the outgoing interface to connect to,
                // which the multicaster must implement.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(global::Vidgrab_NET.IVideoGrabberNETEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this when the control is torn down or recreated, to undo the connection
        /// made in CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed before cookie was assigned, cookie is null and this call
                // throws. The catch absorbs that case as well as any COM error, so detaching does
                // not throw out of this method.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the ActiveX object exists. It must succeed before any wrapper
        /// method is used, because each of them tests ocx.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the raw COM object, and the cast asks it for IVideoGrabberNET. If
                // the cast fails, the exception is swallowed and ocx keeps its previous value, so
                // the wrappers keep throwing InvalidActiveXStateException while ocx is null.
                this.ocx = ((global::Vidgrab_NET.IVideoGrabberNET)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Each RaiseOn method fires the event it names, passing on the sender and argument it
        /// receives. When no handler is subscribed, the delegate is null and the call does nothing.
        /// The methods are internal, so only code in this assembly can raise the events.
        /// </summary>
        internal void RaiseOnOnResize(object sender, System.EventArgs e)
        {
            // The null test is needed because invoking an event delegate that has no subscribers
            // throws NullReferenceException.
            if ((this.OnResizeEvent != null))
            {
                // Handlers run synchronously on the calling thread, in subscription order. An
                // exception thrown by a handler propagates back to whoever called this method.
                this.OnResizeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Events that carry data pass an IVideoGrabberNETEvents_ argument object rather than an
        /// EventArgs. The same instance goes to every subscribed handler, so a change one handler
        /// makes to its public fields is visible to the handlers after it.
        /// </summary>
        internal void RaiseOnOnCanResize(object sender, IVideoGrabberNETEvents_OnCanResizeEvent e)
        {
            if ((this.OnCanResizeEvent != null))
            {
                this.OnCanResizeEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnConstrainedResize(object sender, IVideoGrabberNETEvents_OnConstrainedResizeEvent e)
        {
            if ((this.OnConstrainedResizeEvent != null))
            {
                this.OnConstrainedResizeEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAVIDurationUpdated(object sender, IVideoGrabberNETEvents_OnAVIDurationUpdatedEvent e)
        {
            if ((this.OnAVIDurationUpdatedEvent != null))
            {
                this.OnAVIDurationUpdatedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAudioDeviceSelected(object sender, System.EventArgs e)
        {
            if ((this.OnAudioDeviceSelectedEvent != null))
            {
                this.OnAudioDeviceSelectedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The peak argument arrives already filled in; this method neither reads nor alters its
        /// fields.
        /// </summary>
        internal void RaiseOnOnAudioPeak(object sender, IVideoGrabberNETEvents_OnAudioPeakEvent e)
        {
            if ((this.OnAudioPeakEvent != null))
            {
                this.OnAudioPeakEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnBacktimedFramesCountReached(object sender, System.EventArgs e)
        {
            if ((this.OnBacktimedFramesCountReachedEvent != null))
            {
                this.OnBacktimedFramesCountReachedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnBitmapsLoadingProgress(object sender, IVideoGrabberNETEvents_OnBitmapsLoadingProgressEvent e)
        {
            if ((this.OnBitmapsLoadingProgressEvent != null))
            {
                this.OnBitmapsLoadingProgressEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Click and DblClick use plain EventArgs, so their handlers receive no event data. The
        /// mouse down, move, up and wheel events below carry typed argument objects instead.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if ((this.OnClickEvent != null))
            {
                this.OnClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.OnDblClickEvent != null))
            {
                this.OnDblClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnClientConnection(object sender, IVideoGrabberNETEvents_OnClientConnectionEvent e)
        {
            if ((this.OnClientConnectionEvent != null))
            {
                this.OnClientConnectionEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnColorKeyChange(object sender, IVideoGrabberNETEvents_OnColorKeyChangeEvent e)
        {
            if ((this.OnColorKeyChangeEvent != null))
            {
                this.OnColorKeyChangeEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnCopyPreallocDataCompleted(object sender, IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEvent e)
        {
            if ((this.OnCopyPreallocDataCompletedEvent != null))
            {
                this.OnCopyPreallocDataCompletedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnCopyPreallocDataProgress(object sender, IVideoGrabberNETEvents_OnCopyPreallocDataProgressEvent e)
        {
            if ((this.OnCopyPreallocDataProgressEvent != null))
            {
                this.OnCopyPreallocDataProgressEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnCopyPreallocDataStarted(object sender, IVideoGrabberNETEvents_OnCopyPreallocDataStartedEvent e)
        {
            if ((this.OnCopyPreallocDataStartedEvent != null))
            {
                this.OnCopyPreallocDataStartedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnCreatePreallocFileCompleted(object sender, IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEvent e)
        {
            if ((this.OnCreatePreallocFileCompletedEvent != null))
            {
                this.OnCreatePreallocFileCompletedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnCreatePreallocFileProgress(object sender, IVideoGrabberNETEvents_OnCreatePreallocFileProgressEvent e)
        {
            if ((this.OnCreatePreallocFileProgressEvent != null))
            {
                this.OnCreatePreallocFileProgressEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnCreatePreallocFileStarted(object sender, IVideoGrabberNETEvents_OnCreatePreallocFileStartedEvent e)
        {
            if ((this.OnCreatePreallocFileStartedEvent != null))
            {
                this.OnCreatePreallocFileStartedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDeviceArrivalOrRemoval(object sender, IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEvent e)
        {
            if ((this.OnDeviceArrivalOrRemovalEvent != null))
            {
                this.OnDeviceArrivalOrRemovalEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Device lost, reconnecting and reconnected are three separate events, each with plain
        /// EventArgs. This class enforces no order among them.
        /// </summary>
        internal void RaiseOnOnDeviceLost(object sender, System.EventArgs e)
        {
            if ((this.OnDeviceLostEvent != null))
            {
                this.OnDeviceLostEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDeviceReconnecting(object sender, System.EventArgs e)
        {
            if ((this.OnDeviceReconnectingEvent != null))
            {
                this.OnDeviceReconnectingEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDeviceReconnected(object sender, System.EventArgs e)
        {
            if ((this.OnDeviceReconnectedEvent != null))
            {
                this.OnDeviceReconnectedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDirectNetworkStreamingHostUrl(object sender, IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEvent e)
        {
            if ((this.OnDirectNetworkStreamingHostUrlEvent != null))
            {
                this.OnDirectNetworkStreamingHostUrlEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDiskFull(object sender, System.EventArgs e)
        {
            if ((this.OnDiskFullEvent != null))
            {
                this.OnDiskFullEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDVDiscontinuity(object sender, IVideoGrabberNETEvents_OnDVDiscontinuityEvent e)
        {
            if ((this.OnDVDiscontinuityEvent != null))
            {
                this.OnDVDiscontinuityEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDVCommandCompleted(object sender, IVideoGrabberNETEvents_OnDVCommandCompletedEvent e)
        {
            if ((this.OnDVCommandCompletedEvent != null))
            {
                this.OnDVCommandCompletedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnEnumerateWindows(object sender, IVideoGrabberNETEvents_OnEnumerateWindowsEvent e)
        {
            if ((this.OnEnumerateWindowsEvent != null))
            {
                this.OnEnumerateWindowsEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnFilterSelected(object sender, IVideoGrabberNETEvents_OnFilterSelectedEvent e)
        {
            if ((this.OnFilterSelectedEvent != null))
            {
                this.OnFilterSelectedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnFirstFrameReceived(object sender, System.EventArgs e)
        {
            if ((this.OnFirstFrameReceivedEvent != null))
            {
                this.OnFirstFrameReceivedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The argument object is passed on by reference; nothing in this method copies frame data.
        /// </summary>
        internal void RaiseOnOnFrameBitmap(object sender, IVideoGrabberNETEvents_OnFrameBitmapEvent e)
        {
            if ((this.OnFrameBitmapEvent != null))
            {
                this.OnFrameBitmapEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnFrameCaptureCompleted(object sender, IVideoGrabberNETEvents_OnFrameCaptureCompletedEvent e)
        {
            if ((this.OnFrameCaptureCompletedEvent != null))
            {
                this.OnFrameCaptureCompletedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnFrameOverlayUsingDC(object sender, IVideoGrabberNETEvents_OnFrameOverlayUsingDCEvent e)
        {
            if ((this.OnFrameOverlayUsingDCEvent != null))
            {
                this.OnFrameOverlayUsingDCEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnFrameOverlayUsingDIB(object sender, IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEvent e)
        {
            if ((this.OnFrameOverlayUsingDIBEvent != null))
            {
                this.OnFrameOverlayUsingDIBEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnFrameProgress(object sender, IVideoGrabberNETEvents_OnFrameProgressEvent e)
        {
            if ((this.OnFrameProgressEvent != null))
            {
                this.OnFrameProgressEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Uses its own delegate and argument type, separate from OnFrameProgress, so a handler
        /// subscribed to one does not receive the other.
        /// </summary>
        internal void RaiseOnOnFrameProgress2(object sender, IVideoGrabberNETEvents_OnFrameProgress2Event e)
        {
            if ((this.OnFrameProgress2Event != null))
            {
                this.OnFrameProgress2Event(sender, e);
            }
        }
        
        internal void RaiseOnOnGraphBuilt(object sender, System.EventArgs e)
        {
            if ((this.OnGraphBuiltEvent != null))
            {
                this.OnGraphBuiltEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnInactive(object sender, System.EventArgs e)
        {
            if ((this.OnInactiveEvent != null))
            {
                this.OnInactiveEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnLastCommandCompleted(object sender, System.EventArgs e)
        {
            if ((this.OnLastCommandCompletedEvent != null))
            {
                this.OnLastCommandCompletedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnKeyPress(object sender, IVideoGrabberNETEvents_OnKeyPressEvent e)
        {
            if ((this.OnKeyPressEvent != null))
            {
                this.OnKeyPressEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnLog(object sender, IVideoGrabberNETEvents_OnLogEvent e)
        {
            if ((this.OnLogEvent != null))
            {
                this.OnLogEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMotionDetected(object sender, IVideoGrabberNETEvents_OnMotionDetectedEvent e)
        {
            if ((this.OnMotionDetectedEvent != null))
            {
                this.OnMotionDetectedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMotionNotDetected(object sender, IVideoGrabberNETEvents_OnMotionNotDetectedEvent e)
        {
            if ((this.OnMotionNotDetectedEvent != null))
            {
                this.OnMotionNotDetectedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDown(object sender, IVideoGrabberNETEvents_OnMouseDownEvent e)
        {
            if ((this.OnMouseDownEvent != null))
            {
                this.OnMouseDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseMove(object sender, IVideoGrabberNETEvents_OnMouseMoveEvent e)
        {
            if ((this.OnMouseMoveEvent != null))
            {
                this.OnMouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseUp(object sender, IVideoGrabberNETEvents_OnMouseUpEvent e)
        {
            if ((this.OnMouseUpEvent != null))
            {
                this.OnMouseUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseWheel(object sender, IVideoGrabberNETEvents_OnMouseWheelEvent e)
        {
            if ((this.OnMouseWheelEvent != null))
            {
                this.OnMouseWheelEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNoVideoDevices(object sender, System.EventArgs e)
        {
            if ((this.OnNoVideoDevicesEvent != null))
            {
                this.OnNoVideoDevicesEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnPlayerBufferingData(object sender, IVideoGrabberNETEvents_OnPlayerBufferingDataEvent e)
        {
            if ((this.OnPlayerBufferingDataEvent != null))
            {
                this.OnPlayerBufferingDataEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnPlayerEndOfPlaylist(object sender, System.EventArgs e)
        {
            if ((this.OnPlayerEndOfPlaylistEvent != null))
            {
                this.OnPlayerEndOfPlaylistEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnPlayerEndOfStream(object sender, System.EventArgs e)
        {
            if ((this.OnPlayerEndOfStreamEvent != null))
            {
                this.OnPlayerEndOfStreamEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnPlayerOpened(object sender, System.EventArgs e)
        {
            if ((this.OnPlayerOpenedEvent != null))
            {
                this.OnPlayerOpenedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnPlayerUpdateTrackbarPosition(object sender, IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEvent e)
        {
            if ((this.OnPlayerUpdateTrackbarPositionEvent != null))
            {
                this.OnPlayerUpdateTrackbarPositionEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnPreviewStarted(object sender, System.EventArgs e)
        {
            if ((this.OnPreviewStartedEvent != null))
            {
                this.OnPreviewStartedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnPlayerStateChanged(object sender, IVideoGrabberNETEvents_OnPlayerStateChangedEvent e)
        {
            if ((this.OnPlayerStateChangedEvent != null))
            {
                this.OnPlayerStateChangedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnAuthenticationNeeded(object sender, IVideoGrabberNETEvents_OnAuthenticationNeededEvent e)
        {
            if ((this.OnAuthenticationNeededEvent != null))
            {
                this.OnAuthenticationNeededEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Raw sample arguments, audio here and video below, are forwarded by reference without
        /// being inspected.
        /// </summary>
        internal void RaiseOnOnRawAudioSample(object sender, IVideoGrabberNETEvents_OnRawAudioSampleEvent e)
        {
            if ((this.OnRawAudioSampleEvent != null))
            {
                this.OnRawAudioSampleEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRawVideoSample(object sender, IVideoGrabberNETEvents_OnRawVideoSampleEvent e)
        {
            if ((this.OnRawVideoSampleEvent != null))
            {
                this.OnRawVideoSampleEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRecordingCompleted(object sender, IVideoGrabberNETEvents_OnRecordingCompletedEvent e)
        {
            if ((this.OnRecordingCompletedEvent != null))
            {
                this.OnRecordingCompletedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRecordingPaused(object sender, System.EventArgs e)
        {
            if ((this.OnRecordingPausedEvent != null))
            {
                this.OnRecordingPausedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRecordingReadyToStart(object sender, System.EventArgs e)
        {
            if ((this.OnRecordingReadyToStartEvent != null))
            {
                this.OnRecordingReadyToStartEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnRecordingStarted(object sender, IVideoGrabberNETEvents_OnRecordingStartedEvent e)
        {
            if ((this.OnRecordingStartedEvent != null))
            {
                this.OnRecordingStartedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnReencodingCompleted(object sender, IVideoGrabberNETEvents_OnReencodingCompletedEvent e)
        {
            if ((this.OnReencodingCompletedEvent != null))
            {
                this.OnReencodingCompletedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnReencodingProgress(object sender, IVideoGrabberNETEvents_OnReencodingProgressEvent e)
        {
            if ((this.OnReencodingProgressEvent != null))
            {
                this.OnReencodingProgressEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnReencodingStarted(object sender, IVideoGrabberNETEvents_OnReencodingStartedEvent e)
        {
            if ((this.OnReencodingStartedEvent != null))
            {
                this.OnReencodingStartedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnReinitializing(object sender, System.EventArgs e)
        {
            if ((this.OnReinitializingEvent != null))
            {
                this.OnReinitializingEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnResizeVideo(object sender, IVideoGrabberNETEvents_OnResizeVideoEvent e)
        {
            if ((this.OnResizeVideoEvent != null))
            {
                this.OnResizeVideoEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnTextOverlayScrollingCompleted(object sender, IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEvent e)
        {
            if ((this.OnTextOverlayScrollingCompletedEvent != null))
            {
                this.OnTextOverlayScrollingCompletedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// ThreadSync handlers run on whichever thread calls this method. Nothing here switches to
        /// the UI thread.
        /// </summary>
        internal void RaiseOnOnThreadSync(object sender, IVideoGrabberNETEvents_OnThreadSyncEvent e)
        {
            if ((this.OnThreadSyncEvent != null))
            {
                this.OnThreadSyncEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnTVChannelScanCompleted(object sender, System.EventArgs e)
        {
            if ((this.OnTVChannelScanCompletedEvent != null))
            {
                this.OnTVChannelScanCompletedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnTVChannelScanStarted(object sender, IVideoGrabberNETEvents_OnTVChannelScanStartedEvent e)
        {
            if ((this.OnTVChannelScanStartedEvent != null))
            {
                this.OnTVChannelScanStartedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnTVChannelSelected(object sender, IVideoGrabberNETEvents_OnTVChannelSelectedEvent e)
        {
            if ((this.OnTVChannelSelectedEvent != null))
            {
                this.OnTVChannelSelectedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnVideoCompressionSettings(object sender, IVideoGrabberNETEvents_OnVideoCompressionSettingsEvent e)
        {
            if ((this.OnVideoCompressionSettingsEvent != null))
            {
                this.OnVideoCompressionSettingsEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnVideoDeviceSelected(object sender, System.EventArgs e)
        {
            if ((this.OnVideoDeviceSelectedEvent != null))
            {
                this.OnVideoDeviceSelectedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// This is the last raiser and follows the same null test and synchronous call as the
        /// others. Because the argument goes to handlers by reference, any field a handler writes
        /// is still set on the caller's instance after this returns.
        /// </summary>
        internal void RaiseOnOnVideoFromBitmapsNextFrameNeeded(object sender, IVideoGrabberNETEvents_OnVideoFromBitmapsNextFrameNeededEvent e)
        {
            if ((this.OnVideoFromBitmapsNextFrameNeededEvent != null))
            {
                this.OnVideoFromBitmapsNextFrameNeededEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Argument holder for OnCanResizeEvent. The constructor copies its three values into public,
    /// writable fields without validation, so zero or negative sizes are stored as given.
    /// </summary>
    public class IVideoGrabberNETEvents_OnCanResizeEvent
    {
        public int newWidth;
        
        public int newHeight;
        
        /// <summary>
        /// resize is public and writable, so a handler can change it on the shared instance.
        /// RaiseOnOnCanResize does not read the field back.
        /// </summary>
        public bool resize;
        
        public IVideoGrabberNETEvents_OnCanResizeEvent(int newWidth, int newHeight, bool resize)
        {
            this.newWidth = newWidth;
            this.newHeight = newHeight;
            this.resize = resize;
        }
    }
    
    /// <summary>
    /// Holds four bounds copied straight from the constructor. Nothing checks that minWidth is at
    /// most maxWidth or that minHeight is at most maxHeight.
    /// </summary>
    public class IVideoGrabberNETEvents_OnConstrainedResizeEvent
    {
        public int minWidth;
        
        public int minHeight;
        
        public int maxWidth;
        
        public int maxHeight;
        
        public IVideoGrabberNETEvents_OnConstrainedResizeEvent(int minWidth, int minHeight, int maxWidth, int maxHeight)
        {
            this.minWidth = minWidth;
            this.minHeight = minHeight;
            this.maxWidth = maxWidth;
            this.maxHeight = maxHeight;
        }
    }
    
    /// <summary>
    /// frames is unsigned, while frameRate and duration are doubles, and all are stored as given.
    /// The constructor does not derive one from the others: 250 frames at a frameRate of 25.0
    /// suggests 10 seconds, yet a duration of 9.96 passed in is kept unchanged.
    /// </summary>
    public class IVideoGrabberNETEvents_OnAVIDurationUpdatedEvent
    {
        public string fileName;
        
        public uint frames;
        
        public double frameRate;
        
        public double duration;
        
        public IVideoGrabberNETEvents_OnAVIDurationUpdatedEvent(string fileName, uint frames, double frameRate, double duration)
        {
            this.fileName = fileName;
            this.frames = frames;
            this.frameRate = frameRate;
            this.duration = duration;
        }
    }
    
    /// <summary>
    /// Carries each channel's peak both as a percentage and in decibels. The four doubles are
    /// stored independently; the constructor does not convert between the two scales.
    /// </summary>
    public class IVideoGrabberNETEvents_OnAudioPeakEvent
    {
        public double left_Percent;
        
        public double left_DB;
        
        public double right_Percent;
        
        public double right_DB;
        
        public IVideoGrabberNETEvents_OnAudioPeakEvent(double left_Percent, double left_DB, double right_Percent, double right_DB)
        {
            this.left_Percent = left_Percent;
            this.left_DB = left_DB;
            this.right_Percent = right_Percent;
            this.right_DB = right_DB;
        }
    }
    
    /// <summary>
    /// percent is an int, while position and duration are doubles. The constructor stores all four
    /// fields as passed and does not compute percent itself: position 5.0 with duration 20.0 does
    /// not turn into 25 here.
    /// </summary>
    public class IVideoGrabberNETEvents_OnBitmapsLoadingProgressEvent
    {
        public int percent;
        
        public double position;
        
        public double duration;
        
        public string comment;
        
        public IVideoGrabberNETEvents_OnBitmapsLoadingProgressEvent(int percent, double position, double duration, string comment)
        {
            this.percent = percent;
            this.position = position;
            this.duration = duration;
            this.comment = comment;
        }
    }
    
    /// <summary>
    /// The bool and the string are stored exactly as passed; the class adds no checks.
    /// </summary>
    public class IVideoGrabberNETEvents_OnClientConnectionEvent
    {
        public bool connected;
        
        public string clientInfo;
        
        public IVideoGrabberNETEvents_OnClientConnectionEvent(bool connected, string clientInfo)
        {
            this.connected = connected;
            this.clientInfo = clientInfo;
        }
    }
    
    /// <summary>
    /// colorKey is an unsigned 32-bit value stored unchanged.
    /// </summary>
    public class IVideoGrabberNETEvents_OnColorKeyChangeEvent
    {
        public uint colorKey;
        
        public IVideoGrabberNETEvents_OnColorKeyChangeEvent(uint colorKey)
        {
            this.colorKey = colorKey;
        }
    }
    
    /// <summary>
    /// Both file paths and the success flag are copied as given, without null or path checks.
    /// </summary>
    public class IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEvent
    {
        public string sourceFile;
        
        public string destFile;
        
        public bool success;
        
        public IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEvent(string sourceFile, string destFile, bool success)
        {
            this.sourceFile = sourceFile;
            this.destFile = destFile;
            this.success = success;
        }
    }
    
    /// <summary>
    /// Same percent, position and duration layout as the bitmaps loading progress arguments,
    /// without the comment string. Again, no relation between the fields is enforced.
    /// </summary>
    public class IVideoGrabberNETEvents_OnCopyPreallocDataProgressEvent
    {
        public int percent;
        
        public double position;
        
        public double duration;
        
        public IVideoGrabberNETEvents_OnCopyPreallocDataProgressEvent(int percent, double position, double duration)
        {
            this.percent = percent;
            this.position = position;
            this.duration = duration;
        }
    }
    
    /// <summary>
    /// Carries the same sourceFile and destFile fields as OnCopyPreallocDataCompletedEvent, but
    /// without success.
    /// </summary>
    public class IVideoGrabberNETEvents_OnCopyPreallocDataStartedEvent
    {
        public string sourceFile;
        
        public string destFile;
        
        public IVideoGrabberNETEvents_OnCopyPreallocDataStartedEvent(string sourceFile, string destFile)
        {
            this.sourceFile = sourceFile;
            this.destFile = destFile;
        }
    }
    
    /// <summary>
    /// fileName and success are copied unchanged into public fields.
    /// </summary>
    public class IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEvent
    {
        public string fileName;
        
        public bool success;
        
        public IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEvent(string fileName, bool success)
        {
            this.fileName = fileName;
            this.success = success;
        }
    }
    
    /// <summary>
    /// Same three-field progress shape as OnCopyPreallocDataProgressEvent. percent is not derived
    /// from position and duration.
    /// </summary>
    public class IVideoGrabberNETEvents_OnCreatePreallocFileProgressEvent
    {
        public int percent;
        
        public double position;
        
        public double duration;
        
        public IVideoGrabberNETEvents_OnCreatePreallocFileProgressEvent(int percent, double position, double duration)
        {
            this.percent = percent;
            this.position = position;
            this.duration = duration;
        }
    }
}
