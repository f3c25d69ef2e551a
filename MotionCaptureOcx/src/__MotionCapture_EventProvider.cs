/*
 * Bridges events from a COM source object to .NET delegates through COM connection points, with
 * missing XML doc warnings switched off for the file. The provider keeps the object it was given
 * as an IConnectionPointContainer. On the first subscription, Init looks up one connection point
 * by a fixed interface GUID and starts a list of sink helpers. Each add_ call advises a new sink
 * helper that carries one delegate and keeps it with its cookie in the list. Each remove_ call
 * unadvises the first helper whose delegate for that event equals the given one, and when the last
 * helper goes, the connection point is released so the next add starts again. All add and remove
 * calls lock on the provider instance.
 */
#pragma warning disable 1591

namespace MotionCaptureOcx {
    
    
    /// <summary>
    /// Receives callbacks from the COM source through the __MotionCapture interface it implements.
    /// ClassInterfaceType.None means no class interface is generated for COM, so the source reaches
    /// the helper only through that interface, and FHidden marks the type as hidden in the type
    /// library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __MotionCapture_SinkHelper : __MotionCapture {
        
        /// <summary>
        /// Each add_ method in this file sets just one of these delegate fields on a new helper and
        /// leaves the rest null, so when the source calls the other event methods on that sink they
        /// do nothing.
        /// </summary>
        public __MotionCapture_VideoCaptureEndEventHandler m_VideoCaptureEndDelegate;
        
        public __MotionCapture_VideoCaptureReadyEventHandler m_VideoCaptureReadyDelegate;
        
        public __MotionCapture_MouseDownEventHandler m_MouseDownDelegate;
        
        public __MotionCapture_MouseUpEventHandler m_MouseUpDelegate;
        
        public __MotionCapture_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public __MotionCapture_MouseDownXYEventHandler m_MouseDownXYDelegate;
        
        public __MotionCapture_MouseUpXYEventHandler m_MouseUpXYDelegate;
        
        public __MotionCapture_MouseMoveXYEventHandler m_MouseMoveXYDelegate;
        
        public __MotionCapture_TrimCompleteEventHandler m_TrimCompleteDelegate;
        
        public __MotionCapture_TrimProgressEventHandler m_TrimProgressDelegate;
        
        public __MotionCapture_KeyPressEventHandler m_KeyPressDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink, which the matching remove_
        /// method passes back to Unadvise to end this one subscription. It stays zero until the
        /// helper is advised.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each callback tests its delegate for null because a helper holds only one event's
        /// delegate. Also, Advise runs before the delegate is stored, so a callback arriving in
        /// that gap is dropped instead of throwing.
        /// </summary>
        public void VideoCaptureEnd() {
            if ((this.m_VideoCaptureEndDelegate != null)) {
                this.m_VideoCaptureEndDelegate();
            }
        }
        
        public void VideoCaptureReady() {
            if ((this.m_VideoCaptureReadyDelegate != null)) {
                this.m_VideoCaptureReadyDelegate();
            }
        }
        
        public void MouseDown() {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate();
            }
        }
        
        public void MouseUp() {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate();
            }
        }
        
        public void MouseMove() {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate();
            }
        }
        
        /// <summary>
        /// The ref parameters are forwarded by reference, so any value the handler writes into a,
        /// b, c or d is what the caller of this method sees after it returns.
        /// </summary>
        public void MouseDownXY(ref short a, ref short b, ref float c, ref float d) {
            if ((this.m_MouseDownXYDelegate != null)) {
                this.m_MouseDownXYDelegate(ref a, ref b, ref c, ref d);
            }
        }
        
        public void MouseUpXY(ref short a, ref short b, ref float c, ref float d) {
            if ((this.m_MouseUpXYDelegate != null)) {
                this.m_MouseUpXYDelegate(ref a, ref b, ref c, ref d);
            }
        }
        
        public void MouseMoveXY(ref short a, ref short b, ref float c, ref float d) {
            if ((this.m_MouseMoveXYDelegate != null)) {
                this.m_MouseMoveXYDelegate(ref a, ref b, ref c, ref d);
            }
        }
        
        public void TrimComplete() {
            if ((this.m_TrimCompleteDelegate != null)) {
                this.m_TrimCompleteDelegate();
            }
        }
        
        public void TrimProgress() {
            if ((this.m_TrimProgressDelegate != null)) {
                this.m_TrimProgressDelegate();
            }
        }
        
        /// <summary>
        /// KeyPress forwards its single short by reference in the same way, so a handler can change
        /// a before control goes back to the caller.
        /// </summary>
        public void KeyPress(ref short a) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref a);
            }
        }
        
        /// <summary>
        /// Sets the cookie to zero and every delegate to null, which are already the field
        /// defaults. Being internal, the constructor can be called only from this assembly, and in
        /// this file it is called by the provider's add_ methods.
        /// </summary>
        internal __MotionCapture_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_VideoCaptureEndDelegate = null;
            this.m_VideoCaptureReadyDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownXYDelegate = null;
            this.m_MouseUpXYDelegate = null;
            this.m_MouseMoveXYDelegate = null;
            this.m_TrimCompleteDelegate = null;
            this.m_TrimProgressDelegate = null;
            this.m_KeyPressDelegate = null;
        }
    }
    
    internal sealed partial class __MotionCapture_EventProvider : __MotionCapture_Event, System.IDisposable {
        
        /// <summary>
        /// The object passed to the constructor, viewed as IConnectionPointContainer. It is kept
        /// for the provider's lifetime so Init can look the connection point up again after it has
        /// been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per active subscription across all event kinds. It is null before
        /// the first add and again after the last subscription is removed, which the remove_
        /// methods test before scanning.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add_ call and again after the last remove_. The add_ methods use
        /// this null to decide when to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of the event interface named by this GUID
        /// and stores it, then starts an empty helper list. The add_ methods here call it under the
        /// provider lock, so the point and the list are created together.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The sixteen bytes are read in System.Guid's byte-array layout and must match the
            // interface ID under which the source exposes its connection point.
            System.Guid g = new System.Guid(new byte[] { 75, 73, 109, 61, 89, 241, 61, 78, 184, 200, 107, 70, 102, 158, 200, 250 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            // A fresh list replaces the field. In the add_ methods, Init runs only when the
            // connection point is null, and at that moment the list is null too.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Creates a separate sink helper per call instead of combining delegates. Adding the same
        /// handler twice therefore advises two sinks, so it is called twice per event and needs two
        /// removes.
        /// </summary>
        public void add_VideoCaptureEnd(__MotionCapture_VideoCaptureEndEventHandler value) {
            __MotionCapture_SinkHelper sinkHelper;
            int dwCookie;
            lock (this) {
                // Connects lazily, on the first subscription or on the first one after the last
                // subscription was removed and the connection point released.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new __MotionCapture_SinkHelper();
                // Advise registers the helper with the COM source and returns the cookie needed
                // for Unadvise. If Advise throws, the helper never reaches the list, and the lock
                // statement still releases the lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // The delegate and the list entry are stored only after Advise returns, so a
                // failed Advise leaves no half-registered entry behind.
                sinkHelper.m_VideoCaptureEndDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Scans helpers in list order and removes only the first whose VideoCaptureEnd delegate
        /// equals value. Helpers for other events have a null field here and are skipped. Delegate
        /// Equals compares target and method, so a new delegate built from the same method and
        /// target matches the one that was added. If nothing matches, nothing changes.
        /// </summary>
        public void remove_VideoCaptureEnd(__MotionCapture_VideoCaptureEndEventHandler value) {
            lock (this) {
                // A null list means nothing is subscribed, for example before any add, so removing
                // is then a no-op.
                if ((this.m_aEventSinkHelpers != null)) {
                    // cnt is the count taken before removal and is used to tell whether the helper
                    // being removed is the last one.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        __MotionCapture_SinkHelper sinkHelper = ((__MotionCapture_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_VideoCaptureEndDelegate != null) 
                                    && sinkHelper.m_VideoCaptureEndDelegate.Equals(value))) {
                            // RemoveAt shifts later entries down, but every path breaks right
                            // after, so the stale cnt and index are never used again.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With three helpers cnt is 3, so after one is removed the connection
                            // point stays open for the other two. With one helper cnt is 1, and
                            // the code goes on to tear the connection down.
                            if ((cnt > 1)) {
                                break;
                            }
                            // Releases the runtime wrapper's reference to the connection point
                            // once no sink is advised. Nulling both fields then makes the next
                            // add_ call run Init and look the point up again from the container.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the add_VideoCaptureEnd pattern, but the new helper carries only
        /// m_VideoCaptureReadyDelegate, so it reacts only to VideoCaptureReady callbacks.
        /// </summary>
        public void add_VideoCaptureReady(__MotionCapture_VideoCaptureReadyEventHandler value) {
            __MotionCapture_SinkHelper sinkHelper;
            int dwCookie;
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new __MotionCapture_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_VideoCaptureReadyDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Compares m_VideoCaptureReadyDelegate only, so this never unadvises a helper created for
        /// a different event, even one built from the same method.
        /// </summary>
        public void remove_VideoCaptureReady(__MotionCapture_VideoCaptureReadyEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        __MotionCapture_SinkHelper sinkHelper = ((__MotionCapture_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_VideoCaptureReadyDelegate != null) 
                                    && sinkHelper.m_VideoCaptureReadyDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The last-subscription check uses the total across all event kinds,
                            // so the connection point stays open while any event of any kind still
                            // has a subscriber.
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// MouseDown callbacks carry no arguments, so a handler added here receives none. The XY
        /// variants below carry two shorts and two floats by ref.
        /// </summary>
        public void add_MouseDown(__MotionCapture_MouseDownEventHandler value) {
            __MotionCapture_SinkHelper sinkHelper;
            int dwCookie;
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new __MotionCapture_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_MouseDownDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removal counts subscriptions, not handlers. If the same MouseDown handler was added
        /// twice, one call here unadvises only the first of its two helpers.
        /// </summary>
        public void remove_MouseDown(__MotionCapture_MouseDownEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        __MotionCapture_SinkHelper sinkHelper = ((__MotionCapture_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseDownDelegate != null) 
                                    && sinkHelper.m_MouseDownDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs after RemoveAt, so if it throws, the helper is already
                            // out of the list and the connection point is kept.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The provider lock is held across Advise, so a slow Advise on the COM side delays every
        /// other add or remove on this provider.
        /// </summary>
        public void add_MouseUp(__MotionCapture_MouseUpEventHandler value) {
            __MotionCapture_SinkHelper sinkHelper;
            int dwCookie;
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new __MotionCapture_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_MouseUpDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Which of several equal MouseUp handlers goes first is decided by list order, and list
        /// order is subscription order.
        /// </summary>
        public void remove_MouseUp(__MotionCapture_MouseUpEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        __MotionCapture_SinkHelper sinkHelper = ((__MotionCapture_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseUpDelegate != null) 
                                    && sinkHelper.m_MouseUpDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers the MouseMove handler on its own sink. With n subscriptions of any kinds, the
        /// source holds n advised sinks and calls each one per event, and all but the matching ones
        /// return at their null check.
        /// </summary>
        public void add_MouseMove(__MotionCapture_MouseMoveEventHandler value) {
            __MotionCapture_SinkHelper sinkHelper;
            int dwCookie;
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new __MotionCapture_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_MouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Suppose MouseDown, MouseMove and KeyPress handlers were added in that order. Removing
        /// the MouseMove handler finds it at index 1 with cnt 3 and breaks, which leaves two
        /// helpers and an open connection point.
        /// </summary>
        public void remove_MouseMove(__MotionCapture_MouseMoveEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        __MotionCapture_SinkHelper sinkHelper = ((__MotionCapture_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseMoveDelegate != null) 
                                    && sinkHelper.m_MouseMoveDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The delegate stored here takes the four values by ref, matching the call that
        /// MouseDownXY on the sink makes.
        /// </summary>
        public void add_MouseDownXY(__MotionCapture_MouseDownXYEventHandler value) {
            __MotionCapture_SinkHelper sinkHelper;
            int dwCookie;
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new __MotionCapture_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_MouseDownXYDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Passing null as value removes nothing, because the loop needs a non-null stored delegate
        /// and Equals(null) is false.
        /// </summary>
        public void remove_MouseDownXY(__MotionCapture_MouseDownXYEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        __MotionCapture_SinkHelper sinkHelper = ((__MotionCapture_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseDownXYDelegate != null) 
                                    && sinkHelper.m_MouseDownXYDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Passing null here still advises a helper whose callbacks all return at their null
        /// checks. Removing by null later matches nothing, so that helper stays in the list.
        /// </summary>
        public void add_MouseUpXY(__MotionCapture_MouseUpXYEventHandler value) {
            __MotionCapture_SinkHelper sinkHelper;
            int dwCookie;
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new __MotionCapture_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_MouseUpXYDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// The lock is held through Unadvise and the release, so no other add on this provider can
        /// use the connection point while it is being torn down.
        /// </summary>
        public void remove_MouseUpXY(__MotionCapture_MouseUpXYEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        __MotionCapture_SinkHelper sinkHelper = ((__MotionCapture_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseUpXYDelegate != null) 
                                    && sinkHelper.m_MouseUpXYDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Works like add_MouseMove but binds the XY callback, so receiving both kinds of mouse
        /// move needs a subscription through each accessor.
        /// </summary>
        public void add_MouseMoveXY(__MotionCapture_MouseMoveXYEventHandler value) {
            __MotionCapture_SinkHelper sinkHelper;
            int dwCookie;
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new __MotionCapture_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_MouseMoveXYDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// When this removes the final helper, only the connection point is released. The
        /// m_ConnectionPointContainer reference is kept, which is what lets a later add reconnect.
        /// </summary>
        public void remove_MouseMoveXY(__MotionCapture_MouseMoveXYEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        __MotionCapture_SinkHelper sinkHelper = ((__MotionCapture_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseMoveXYDelegate != null) 
                                    && sinkHelper.m_MouseMoveXYDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// TrimComplete and TrimProgress take no parameters on the sink, so handlers added through
        /// these accessors receive no values.
        /// </summary>
        public void add_TrimComplete(__MotionCapture_TrimCompleteEventHandler value) {
            __MotionCapture_SinkHelper sinkHelper;
            int dwCookie;
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new __MotionCapture_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_TrimCompleteDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_TrimCompleteDelegate. As in the other remove_ methods, if this is the only
        /// helper left, the shared connection point is released.
        /// </summary>
        public void remove_TrimComplete(__MotionCapture_TrimCompleteEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        __MotionCapture_SinkHelper sinkHelper = ((__MotionCapture_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_TrimCompleteDelegate != null) 
                                    && sinkHelper.m_TrimCompleteDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        

        /// <summary>
        /// Like every add_ here, this may call Init first, so the first subscription of any kind
        /// pays for the FindConnectionPoint lookup.
        /// </summary>
        public void add_TrimProgress(__MotionCapture_TrimProgressEventHandler value) {
            __MotionCapture_SinkHelper sinkHelper;
            int dwCookie;
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new __MotionCapture_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_TrimProgressDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// With two TrimProgress subscriptions and nothing else, the first call sees cnt 2 and only
        /// unadvises. The second sees cnt 1 and also releases the connection point.
        /// </summary>
        public void remove_TrimProgress(__MotionCapture_TrimProgressEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        __MotionCapture_SinkHelper sinkHelper = ((__MotionCapture_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_TrimProgressDelegate != null) 
                                    && sinkHelper.m_TrimProgressDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The handler takes its short by ref, which is how the KeyPress callback on the sink
        /// forwards it.
        /// </summary>
        public void add_KeyPress(__MotionCapture_KeyPressEventHandler value) {
            __MotionCapture_SinkHelper sinkHelper;
            int dwCookie;
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new __MotionCapture_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_KeyPressDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removing the last KeyPress handler disconnects the connection point only when no helper
        /// for any other event remains.
        /// </summary>
        public void remove_KeyPress(__MotionCapture_KeyPressEventHandler value) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        __MotionCapture_SinkHelper sinkHelper = ((__MotionCapture_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_KeyPressDelegate != null) 
                                    && sinkHelper.m_KeyPressDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast asks the container for IConnectionPointContainer and throws
        /// InvalidCastException if it is not supported. A null container passes the cast and fails
        /// only at the first add, when Init calls FindConnectionPoint on it.
        /// </summary>
        public __MotionCapture_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls the Finalize method declared on System.Object on this instance through reflection,
        /// which dispatches virtually to any finalizer this class defines. It then calls
        /// GC.SuppressFinalize so the runtime does not run finalization for this object again.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
