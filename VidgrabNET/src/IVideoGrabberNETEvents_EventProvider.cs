#pragma warning disable 108, 114

namespace Vidgrab_NET
{
    internal sealed partial class IVideoGrabberNETEvents_EventProvider : System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared. Init queries it for the connection point
        /// each time the provider goes from having no connection point to needing one, so it must
        /// stay valid for the provider's whole life.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add_ call runs Init, and null again after the last sink is removed
        /// and the wrapper released. Every add_ method tests it to decide whether Init must run
        /// before Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds one sink helper per successful add_ call, in subscription order, mixing sinks of
        /// every event. Init creates it and the last removal sets it to null together with the
        /// connection point, so the remove_ methods read null as "nothing subscribed".
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Looks up the connection point for the event interface named by the GUID below and starts
        /// an empty sink list. Only the add_ methods call it, inside their lock and only while
        /// m_ConnectionPoint is null, so it runs once per span from no connection to the first
        /// subscription. If FindConnectionPoint throws, neither field is assigned and the calling
        /// add_ method ends before creating a sink.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            System.Guid eventsGuid;
            // System.Guid(byte[]) requires exactly 16 bytes and reads them in its own field
            // layout. If the container exposes no connection point for the resulting GUID, the
            // lookup below fails and Init ends with an exception.
            var guidBytes = new byte[] {163, 216, 128, 160, 100, 11, 194, 67, 188, 53, 37, 7, 212, 147, 209, 164};
            eventsGuid = new System.Guid(guidBytes);

            // The GUID goes by ref because the interop signature of FindConnectionPoint declares
            // the interface id that way; the connection point comes back through the out
            // parameter.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            // The out variable already has the IConnectionPoint type, so this cast changes nothing
            // at run time; the field is assigned only after the lookup has returned.
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            // A new list is made on each Init, so no sink from before a full release is carried
            // into the new connection.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a handler by giving it its own COM sink: each call advises a new sink on the
        /// shared connection point, so three subscribed handlers mean three separate connections
        /// and three cookies. The sink is appended to m_aEventSinkHelpers, which is where
        /// remove_OnResize later looks for it by handler equality.
        /// </summary>
        public void add_OnResize(IVideoGrabberNETEvents_OnResizeEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            // Locking on the instance makes the null test, Init, Advise and the list append one
            // step relative to every other add_ and remove_ method, so two first subscriptions on
            // different threads cannot both run Init.
            lock (this)
            {
                // Null here means either no handler has been added yet or the last one was removed
                // and the connection point released; in both cases Init must rebuild the
                // connection point and the list before Advise can be called.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A fresh sink per subscription, rather than one shared sink, is what lets removal
                // cut a single handler by its own cookie without touching the others.
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                // The zero is only a starting value; Advise assigns the out parameter before the
                // cookie is read.
                cookie = 0;
                // Advise registers the sink with the COM source and returns the cookie that names
                // this one connection. If it throws, the sink is never stored, so the list holds
                // only sinks that were actually advised.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the sink because Unadvise needs exactly this value to
                // disconnect it; a sink advised with cookie 7, for example, is later cut with
                // Unadvise(7).
                sinkHelper.m_dwCookie = cookie;
                // Only this event's delegate field is assigned here, and remove_OnResize compares
                // only this field, so the sink is found again by the handler it was created for.
                sinkHelper.m_OnResizeDelegate = handler;
                // The append happens after Advise succeeds; list order is subscription order, and
                // removal scans from the start, so the oldest matching subscription is removed
                // first.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes by finding the first sink whose OnResize delegate equals the handler,
        /// taking it out of the list and unadvising its cookie. At most one sink goes per call, so
        /// a handler added twice has two sinks and needs two calls. A handler that was never added
        /// leaves everything unchanged.
        /// </summary>
        public void remove_OnResize(IVideoGrabberNETEvents_OnResizeEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            // The same instance lock as the add_ methods guards the list, so no sink can be
            // appended or released while this loop indexes into it.
            lock (this)
            {
                // A null list means Init has not run since the provider was built or since the
                // last full release, so there is nothing to unadvise and the call returns quietly.
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // The count is read before any removal, so inside the loop it still includes the
                // matching sink; the test count <= 1 further down therefore means the list has
                // just become empty.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                // The guard keeps the do-while from reading index 0 of an empty list, which exists
                // when Init ran but the following Advise threw before any sink was added.
                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        // The null test lets sinks added for other events fall through before
                        // Equals is called. Delegate equality compares target and method, so a
                        // handler rebuilt with a new delegate over the same method and object
                        // still matches the stored one.
                        if ((sinkHelper.m_OnResizeDelegate != null) && sinkHelper.m_OnResizeDelegate.Equals(handler))
                        {
                            // RemoveAt shifts later entries down one place, which does not matter
                            // because the loop breaks right after this match.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise with the stored cookie disconnects only this sink; every
                            // other sink keeps its own connection and keeps receiving events.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Worked case: with sinks [A, B] and B matching, count is 2, so the
                            // connection point stays for A; with only [B], count is 1 and the
                            // whole connection is torn down.
                            if (count <= 1)
                            {
                                // ReleaseComObject drops the runtime callable wrapper's reference
                                // on the connection point; the field is nulled next so no later
                                // call goes through the released wrapper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling the list together with the connection point restores the
                                // initial state, so the next add_ of any event runs Init again and
                                // the next remove_ returns at the null check.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first matching sink is removed; leaving here also keeps the
                            // loop from indexing the shortened list with the stale count.
                            break;
                        }
                        // Without a match the loop stops when index reaches count, having compared
                        // every sink once and changed nothing.
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes with the same steps as add_OnResize but stores the handler in the sink's
        /// OnCanResize field. All events share one connection point, so Init runs here only when
        /// m_ConnectionPoint is null; otherwise this call reuses the connection point that an
        /// earlier subscription to any event created.
        /// </summary>
        public void add_OnCanResize(IVideoGrabberNETEvents_OnCanResizeEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCanResizeDelegate = handler;
                // Because the list is shared by every event, its length counts subscriptions
                // across all events, not just OnCanResize ones.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Scans the shared list for the first sink whose OnCanResize delegate equals the handler.
        /// For a list [sink from add_OnClick, OnCanResize sink holding h] and handler h, index 0
        /// falls through because add_OnClick assigned no OnCanResize delegate, index 1 matches,
        /// count is 2, so only that sink is unadvised and the connection point stays.
        /// </summary>
        public void remove_OnCanResize(IVideoGrabberNETEvents_OnCanResizeEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnCanResizeDelegate != null) && sinkHelper.m_OnCanResizeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Registers one OnConstrainedResize handler with its own sink and cookie. Subscribing the
        /// same delegate twice is not rejected: it produces two sinks and two COM connections, and
        /// each must be removed by a separate remove_OnConstrainedResize call.
        /// </summary>
        public void add_OnConstrainedResize(IVideoGrabberNETEvents_OnConstrainedResizeEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnConstrainedResizeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnConstrainedResize subscription. When the handler was subscribed twice, the
        /// first call removes the earlier sink at the lower index and the second call finds the
        /// later one; the connection point is released only when a removal leaves the shared list
        /// empty.
        /// </summary>
        public void remove_OnConstrainedResize(IVideoGrabberNETEvents_OnConstrainedResizeEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnConstrainedResizeDelegate != null) && sinkHelper.m_OnConstrainedResizeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnAVIDurationUpdated handler. The sink is advised before it enters the list, so
        /// if Advise throws the handler is not recorded and no cookie is left that
        /// remove_OnAVIDurationUpdated would have to undo.
        /// </summary>
        public void add_OnAVIDurationUpdated(IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                // Advise is the step that can fail on the COM side; everything after it runs only
                // once a cookie exists.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAVIDurationUpdatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first sink holding an equal OnAVIDurationUpdated delegate. With a list of four
        /// sinks where the match sits at index 2, indices 0 and 1 are compared and skipped, index 2
        /// is removed and unadvised, count 4 keeps the connection point, and index 3 is never
        /// visited.
        /// </summary>
        public void remove_OnAVIDurationUpdated(IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnAVIDurationUpdatedDelegate != null) && sinkHelper.m_OnAVIDurationUpdatedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnAudioDeviceSelected handler on a dedicated sink. The whole sequence runs
        /// under the instance lock, so a concurrent remove_ of any event cannot release the
        /// connection point between the null test and the Advise call.
        /// </summary>
        public void add_OnAudioDeviceSelected(IVideoGrabberNETEvents_OnAudioDeviceSelectedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAudioDeviceSelectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Undoes one OnAudioDeviceSelected subscription. The comparison uses the stored delegate's
        /// Equals, so passing a different delegate instance built over the same method and target
        /// still finds the sink that add_OnAudioDeviceSelected created.
        /// </summary>
        public void remove_OnAudioDeviceSelected(IVideoGrabberNETEvents_OnAudioDeviceSelectedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnAudioDeviceSelectedDelegate != null) && sinkHelper.m_OnAudioDeviceSelectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnAudioPeak handler. The cookie from Advise is stored on the sink before the
        /// sink joins the list, so any sink a remove_ method can find already carries the value
        /// Unadvise needs.
        /// </summary>
        public void add_OnAudioPeak(IVideoGrabberNETEvents_OnAudioPeakEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Storing the cookie first means the list never holds a sink whose cookie is still
                // unset.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAudioPeakDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnAudioPeak subscription by handler equality. If the list exists but no
        /// sink's OnAudioPeak delegate equals the handler, the loop compares all count entries,
        /// finds nothing and returns without touching the COM connection.
        /// </summary>
        public void remove_OnAudioPeak(IVideoGrabberNETEvents_OnAudioPeakEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnAudioPeakDelegate != null) && sinkHelper.m_OnAudioPeakDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnBacktimedFramesCountReached handler. When this is the first subscription
        /// since construction or since a full release, Init runs first and the list is created
        /// empty, so after this call it holds exactly one sink.
        /// </summary>
        public void add_OnBacktimedFramesCountReached(IVideoGrabberNETEvents_OnBacktimedFramesCountReachedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnBacktimedFramesCountReachedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first equal OnBacktimedFramesCountReached sink. Worked case: when it is the
        /// only sink left, count is 1, so after Unadvise the connection point wrapper is released
        /// and both shared fields become null, which makes the next add_ call of any event run Init
        /// again.
        /// </summary>
        public void remove_OnBacktimedFramesCountReached(IVideoGrabberNETEvents_OnBacktimedFramesCountReachedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // A count of 0 can occur only when Init ran and Advise then failed; the guard
                // below skips the loop in that case.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnBacktimedFramesCountReachedDelegate != null) && sinkHelper.m_OnBacktimedFramesCountReachedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnBitmapsLoadingProgress handler through a new sink. Each subscription is
        /// independent on the COM side, so the source calls every advised sink, and each one is
        /// tied to exactly one stored handler.
        /// </summary>
        public void add_OnBitmapsLoadingProgress(IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnBitmapsLoadingProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnBitmapsLoadingProgress handler. Only sinks whose
        /// OnBitmapsLoadingProgress field is set take part in the comparison; sinks added by other
        /// add_ methods, which assign other fields, pass the null test and are skipped.
        /// </summary>
        public void remove_OnBitmapsLoadingProgress(IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnBitmapsLoadingProgressDelegate != null) && sinkHelper.m_OnBitmapsLoadingProgressDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnClick handler. The handler is kept only in the sink's OnClick field, and
        /// the provider keeps no other record of it, so removal must go through remove_OnClick with
        /// an equal delegate.
        /// </summary>
        public void add_OnClick(IVideoGrabberNETEvents_OnClickEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnClick subscription. Because of the break after a match, removing a handler
        /// that was added three times takes three calls; after the first, two sinks for it remain
        /// and keep receiving events through their own cookies.
        /// </summary>
        public void remove_OnClick(IVideoGrabberNETEvents_OnClickEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnClickDelegate != null) && sinkHelper.m_OnClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnDblClick handler on its own sink. The lock target is the provider itself, so
        /// any outside code that locks the same provider object also waits on, and is waited on by,
        /// this method.
        /// </summary>
        public void add_OnDblClick(IVideoGrabberNETEvents_OnDblClickEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the OnDblClick field is set, so this sink is a candidate only for
                // remove_OnDblClick.
                sinkHelper.m_OnDblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first OnDblClick sink equal to the handler. The list is searched from index
        /// 0, so among equal subscriptions the oldest one is unadvised first.
        /// </summary>
        public void remove_OnDblClick(IVideoGrabberNETEvents_OnDblClickEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnDblClickDelegate != null) && sinkHelper.m_OnDblClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnClientConnection handler. If m_ConnectionPoint is already set, Init is
        /// skipped and the existing list is reused, so this sink joins the sinks of every event
        /// already subscribed.
        /// </summary>
        public void add_OnClientConnection(IVideoGrabberNETEvents_OnClientConnectionEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClientConnectionDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnClientConnection subscription. Worked case: a list of 5 sinks with the
        /// match at index 0 gives count 5, so the sink is removed and unadvised, the other four
        /// shift down, and the connection point stays open for them.
        /// </summary>
        public void remove_OnClientConnection(IVideoGrabberNETEvents_OnClientConnectionEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnClientConnectionDelegate != null) && sinkHelper.m_OnClientConnectionDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnColorKeyChange handler. The steps run in a fixed order: ensure the connection
        /// point, create the sink, Advise, store the cookie, store the handler, append; the cookie
        /// must come from Advise before it can be stored.
        /// </summary>
        public void add_OnColorKeyChange(IVideoGrabberNETEvents_OnColorKeyChangeEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnColorKeyChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops one OnColorKeyChange subscription. If the list is null, which is the state right
        /// after construction, the method returns before reading count, so removing before any add_
        /// call is harmless.
        /// </summary>
        public void remove_OnColorKeyChange(IVideoGrabberNETEvents_OnColorKeyChangeEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnColorKeyChangeDelegate != null) && sinkHelper.m_OnColorKeyChangeDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnCopyPreallocDataCompleted handler. The sink is created and advised
        /// inside the lock, so the cookie and the list entry are recorded together as seen from
        /// other threads calling add_ or remove_.
        /// </summary>
        public void add_OnCopyPreallocDataCompleted(IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCopyPreallocDataCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnCopyPreallocDataCompleted handler. Unadvise runs with the cookie that
        /// add_OnCopyPreallocDataCompleted stored on the same sink, so exactly the connection made
        /// for that subscription is ended.
        /// </summary>
        public void remove_OnCopyPreallocDataCompleted(IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // This count is the shared list length, so it includes sinks of every event, not
                // only OnCopyPreallocDataCompleted ones.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnCopyPreallocDataCompletedDelegate != null) && sinkHelper.m_OnCopyPreallocDataCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnCopyPreallocDataProgress handler with its own sink. Two different handlers for
        /// this event become two sinks and two cookies; the source calls each sink separately
        /// rather than through one combined delegate.
        /// </summary>
        public void add_OnCopyPreallocDataProgress(IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCopyPreallocDataProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first sink whose OnCopyPreallocDataProgress delegate equals the handler.
        /// When the handler matches nothing, the method returns after comparing every entry and the
        /// sinks of other handlers for the same event stay connected.
        /// </summary>
        public void remove_OnCopyPreallocDataProgress(IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnCopyPreallocDataProgressDelegate != null) && sinkHelper.m_OnCopyPreallocDataProgressDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnCopyPreallocDataStarted handler. After a full release by any remove_
        /// method, this call finds m_ConnectionPoint null and runs Init, which asks the container
        /// for the connection point again and starts a new list.
        /// </summary>
        public void add_OnCopyPreallocDataStarted(IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCopyPreallocDataStartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Undoes one OnCopyPreallocDataStarted subscription. Worked case: list [X, Y] where Y
        /// holds an equal delegate; index 0 is compared and skipped, index 1 is removed, count 2 is
        /// above 1, so X keeps the connection point alive.
        /// </summary>
        public void remove_OnCopyPreallocDataStarted(IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnCopyPreallocDataStartedDelegate != null) && sinkHelper.m_OnCopyPreallocDataStartedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnCreatePreallocFileCompleted handler. The out cookie is assigned by Advise, so
        /// the zero written just before it never reaches the sink.
        /// </summary>
        public void add_OnCreatePreallocFileCompleted(IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCreatePreallocFileCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnCreatePreallocFileCompleted subscription. The release branch depends on
        /// count taken before RemoveAt: a value of 1 there means the removed sink was the last of
        /// all events, not just of this one.
        /// </summary>
        public void remove_OnCreatePreallocFileCompleted(IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // Reading count once, before the loop, is why the loop bound stays fixed even
                // though RemoveAt shortens the list; the break keeps that fixed bound from being
                // used after removal.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnCreatePreallocFileCompletedDelegate != null) && sinkHelper.m_OnCreatePreallocFileCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnCreatePreallocFileProgress handler. The created sink is tied only to
        /// this handler, so its cookie can later be given to Unadvise without affecting other
        /// handlers of this or any other event.
        /// </summary>
        public void add_OnCreatePreallocFileProgress(IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCreatePreallocFileProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnCreatePreallocFileProgress sink equal to the handler. The null
        /// test before Equals matters because a sink from another add_ method has this field
        /// unassigned, and calling Equals on it would be a null dereference.
        /// </summary>
        public void remove_OnCreatePreallocFileProgress(IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnCreatePreallocFileProgressDelegate != null) && sinkHelper.m_OnCreatePreallocFileProgressDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnCreatePreallocFileStarted handler. If Init throws because the connection point
        /// cannot be found, the exception leaves this method before any sink exists, and
        /// m_ConnectionPoint stays null so the next add_ call tries Init again.
        /// </summary>
        public void add_OnCreatePreallocFileStarted(IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCreatePreallocFileStartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnCreatePreallocFileStarted subscription. Worked case: three equal
        /// subscriptions at indices 0, 2 and 4 of a six-sink list; this call removes index 0 only,
        /// and the two later ones remain until further calls.
        /// </summary>
        public void remove_OnCreatePreallocFileStarted(IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnCreatePreallocFileStartedDelegate != null) && sinkHelper.m_OnCreatePreallocFileStartedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnDeviceArrivalOrRemoval handler through a new sink and cookie. The append
        /// comes last, so a remove_ call that takes the lock afterwards can find the sink and its
        /// cookie together.
        /// </summary>
        public void add_OnDeviceArrivalOrRemoval(IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDeviceArrivalOrRemovalDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnDeviceArrivalOrRemoval subscription. Sinks whose OnDeviceArrivalOrRemoval
        /// delegate is null are skipped without calling Equals, so only sinks made by
        /// add_OnDeviceArrivalOrRemoval are compared with the handler.
        /// </summary>
        public void remove_OnDeviceArrivalOrRemoval(IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // The loop below compares at most this many sinks, one per index from 0 upward.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnDeviceArrivalOrRemovalDelegate != null) && sinkHelper.m_OnDeviceArrivalOrRemovalDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnDeviceLost handler. Nothing here checks whether the handler is already
        /// subscribed; that check would have to be added inside the lock to stay consistent with
        /// remove_OnDeviceLost.
        /// </summary>
        public void add_OnDeviceLost(IVideoGrabberNETEvents_OnDeviceLostEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDeviceLostDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops one OnDeviceLost subscription. Once the last sink of any event is removed, the
        /// connection point wrapper is released, so the provider holds no COM reference on it until
        /// a later add_ call runs Init.
        /// </summary>
        public void remove_OnDeviceLost(IVideoGrabberNETEvents_OnDeviceLostEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnDeviceLostDelegate != null) && sinkHelper.m_OnDeviceLostDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnDeviceReconnecting handler on its own sink. The provider does not
        /// combine handlers into a multicast delegate; each handler stays on a separate sink so
        /// that its connection can be cut alone.
        /// </summary>
        public void add_OnDeviceReconnecting(IVideoGrabberNETEvents_OnDeviceReconnectingEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDeviceReconnectingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first OnDeviceReconnecting sink equal to the handler. Worked case: list [A]
        /// where A holds an equal delegate: count is 1, A is removed and unadvised, the wrapper is
        /// released and both shared fields are set to null.
        /// </summary>
        public void remove_OnDeviceReconnecting(IVideoGrabberNETEvents_OnDeviceReconnectingEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnDeviceReconnectingDelegate != null) && sinkHelper.m_OnDeviceReconnectingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnDeviceReconnected handler. The first add_ after construction and the first
        /// add_ after a full release behave alike: both run Init and then advise the new sink on
        /// the freshly found connection point.
        /// </summary>
        public void add_OnDeviceReconnected(IVideoGrabberNETEvents_OnDeviceReconnectedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDeviceReconnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnDeviceReconnected handler. The loop visits index, compares, and
        /// either removes and stops or moves on; the do-while condition index != count ends it
        /// exactly after the last index.
        /// </summary>
        public void remove_OnDeviceReconnected(IVideoGrabberNETEvents_OnDeviceReconnectedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // Count here includes every event's sinks, so it is the figure the release test
                // below needs.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnDeviceReconnectedDelegate != null) && sinkHelper.m_OnDeviceReconnectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnDirectNetworkStreamingHostUrl handler. The sink gets a cookie from
        /// Advise and the handler in its OnDirectNetworkStreamingHostUrl field, which is the pair
        /// that remove_OnDirectNetworkStreamingHostUrl uses to find and disconnect it.
        /// </summary>
        public void add_OnDirectNetworkStreamingHostUrl(IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDirectNetworkStreamingHostUrlDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnDirectNetworkStreamingHostUrl subscription. If another thread is inside an
        /// add_ method, this call waits on the instance lock, so it sees either the list before the
        /// append or after it, never partway.
        /// </summary>
        public void remove_OnDirectNetworkStreamingHostUrl(IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnDirectNetworkStreamingHostUrlDelegate != null) && sinkHelper.m_OnDirectNetworkStreamingHostUrlDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnDiskFull handler with a new sink. The list grows by one per successful call;
        /// for example, two OnDiskFull handlers plus one OnClick handler give a list of three sinks
        /// on one connection point.
        /// </summary>
        public void add_OnDiskFull(IVideoGrabberNETEvents_OnDiskFullEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDiskFullDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops one OnDiskFull subscription. In the three-sink example of the add method, removing
        /// one OnDiskFull handler leaves two sinks, count was 3, so the connection point stays
        /// open.
        /// </summary>
        public void remove_OnDiskFull(IVideoGrabberNETEvents_OnDiskFullEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnDiskFullDelegate != null) && sinkHelper.m_OnDiskFullDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnDVDiscontinuity handler. The connection point used here is whatever Init
        /// stored; all sinks of all events are advised on this same object.
        /// </summary>
        public void add_OnDVDiscontinuity(IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDVDiscontinuityDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first sink whose OnDVDiscontinuity delegate equals the handler. The removed
        /// sink's cookie is passed to the same connection point it was advised on, since the field
        /// is only replaced after a full release, when no sinks remain.
        /// </summary>
        public void remove_OnDVDiscontinuity(IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnDVDiscontinuityDelegate != null) && sinkHelper.m_OnDVDiscontinuityDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnDVCommandCompleted handler. A sink appended here stays in the list until
        /// remove_OnDVCommandCompleted is called with an equal delegate; the disposal path does not
        /// remove sinks.
        /// </summary>
        public void add_OnDVCommandCompleted(IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                // The returned cookie identifies the connection at the source; the provider never
                // reads its value except to give it back to Unadvise.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDVCommandCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnDVCommandCompleted handler. Equality is delegate equality, so a
        /// delegate that wraps the same method on a different object instance is a different
        /// handler and does not match.
        /// </summary>
        public void remove_OnDVCommandCompleted(IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnDVCommandCompletedDelegate != null) && sinkHelper.m_OnDVCommandCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnEnumerateWindows handler on a separate sink. Running Init lazily here
        /// means the provider asks the COM object for a connection point only once some event is
        /// actually subscribed.
        /// </summary>
        public void add_OnEnumerateWindows(IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEnumerateWindowsDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnEnumerateWindows subscription. Worked case: list [P, Q, R] with no equal
        /// OnEnumerateWindows delegate; indices 0, 1 and 2 are compared, index reaches 3, equals
        /// count, and the loop ends with all three sinks still connected.
        /// </summary>
        public void remove_OnEnumerateWindows(IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnEnumerateWindowsDelegate != null) && sinkHelper.m_OnEnumerateWindowsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnFilterSelected handler. Advise must succeed before the handler is stored, so a
        /// handler whose Advise failed is never reported as subscribed by the list.
        /// </summary>
        public void add_OnFilterSelected(IVideoGrabberNETEvents_OnFilterSelectedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFilterSelectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first OnFilterSelected sink equal to the handler. When that sink is the last
        /// of any event, the connection point wrapper is released right after its Unadvise.
        /// </summary>
        public void remove_OnFilterSelected(IVideoGrabberNETEvents_OnFilterSelectedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // Reading count after the null check is safe because the list cannot be replaced
                // while the lock is held.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnFilterSelectedDelegate != null) && sinkHelper.m_OnFilterSelectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnFirstFrameReceived handler. The sink and its cookie live only in
        /// m_aEventSinkHelpers, so losing that list, as happens at a full release, also ends all
        /// bookkeeping for the sink.
        /// </summary>
        public void add_OnFirstFrameReceived(IVideoGrabberNETEvents_OnFirstFrameReceivedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFirstFrameReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnFirstFrameReceived subscription. The search uses the same list as every
        /// event, so its cost grows with the total number of subscriptions, not just those for this
        /// event.
        /// </summary>
        public void remove_OnFirstFrameReceived(IVideoGrabberNETEvents_OnFirstFrameReceivedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnFirstFrameReceivedDelegate != null) && sinkHelper.m_OnFirstFrameReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnFrameBitmap handler through a fresh sink and cookie. Each call is independent:
        /// nothing is merged with earlier OnFrameBitmap subscriptions, and each one can later be
        /// removed alone.
        /// </summary>
        public void add_OnFrameBitmap(IVideoGrabberNETEvents_OnFrameBitmapEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFrameBitmapDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnFrameBitmap sink equal to the handler. Worked case: list [F1,
        /// F2] both holding OnFrameBitmap delegates, handler equal to F2's; index 0 fails Equals,
        /// index 1 matches, count 2 keeps the connection point for F1.
        /// </summary>
        public void remove_OnFrameBitmap(IVideoGrabberNETEvents_OnFrameBitmapEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnFrameBitmapDelegate != null) && sinkHelper.m_OnFrameBitmapDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnFrameCaptureCompleted handler. The lock covers Init as well, so the list
        /// that receives this sink is the one Init just made or the one already in use, never one
        /// being torn down.
        /// </summary>
        public void add_OnFrameCaptureCompleted(IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFrameCaptureCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnFrameCaptureCompleted subscription. After RemoveAt the sink is no longer
        /// reachable from the provider, and Unadvise with its cookie disconnects it from the
        /// source.
        /// </summary>
        public void remove_OnFrameCaptureCompleted(IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // For a list of n sinks this count equals n, and the release branch below fires
                // only when n was 1.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnFrameCaptureCompletedDelegate != null) && sinkHelper.m_OnFrameCaptureCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnFrameOverlayUsingDC handler. Because Init is skipped when m_ConnectionPoint is
        /// set, a subscription here after other events are subscribed does not query the container
        /// again.
        /// </summary>
        public void add_OnFrameOverlayUsingDC(IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFrameOverlayUsingDCDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first sink whose OnFrameOverlayUsingDC delegate equals the handler. Sinks for
        /// OnFrameOverlayUsingDIB have a separate field and are never compared here, even though
        /// both kinds share the list.
        /// </summary>
        public void remove_OnFrameOverlayUsingDC(IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnFrameOverlayUsingDCDelegate != null) && sinkHelper.m_OnFrameOverlayUsingDCDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnFrameOverlayUsingDIB handler on its own sink. Its field is distinct from
        /// the OnFrameOverlayUsingDC field, so subscribing both events with one method yields two
        /// sinks, each found only by its own remove_ method.
        /// </summary>
        public void add_OnFrameOverlayUsingDIB(IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFrameOverlayUsingDIBDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnFrameOverlayUsingDIB subscription. The lock guarantees that the index read
        /// and the RemoveAt refer to the same list state, since no add_ can append between them.
        /// </summary>
        public void remove_OnFrameOverlayUsingDIB(IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnFrameOverlayUsingDIBDelegate != null) && sinkHelper.m_OnFrameOverlayUsingDIBDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnFrameProgress handler. This event and OnFrameProgress2 use separate delegate
        /// types and separate sink fields, so a subscription to one is never removed through the
        /// other.
        /// </summary>
        public void add_OnFrameProgress(IVideoGrabberNETEvents_OnFrameProgressEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFrameProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnFrameProgress sink equal to the handler. Worked case: list [G,
        /// H] where only H has an OnFrameProgress delegate and it matches; count 2, H is removed
        /// and unadvised, G stays connected.
        /// </summary>
        public void remove_OnFrameProgress(IVideoGrabberNETEvents_OnFrameProgressEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnFrameProgressDelegate != null) && sinkHelper.m_OnFrameProgressDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnFrameProgress2 handler with a new sink and cookie. Like every add_
        /// method, it calls Init only while m_ConnectionPoint is null, so repeated subscriptions
        /// add sinks without repeating the lookup.
        /// </summary>
        public void add_OnFrameProgress2(IVideoGrabberNETEvents_OnFrameProgress2EventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFrameProgress2Delegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnFrameProgress2 subscription. Handlers stored on OnFrameProgress sinks are
        /// never compared here, since only the OnFrameProgress2 field is read.
        /// </summary>
        public void remove_OnFrameProgress2(IVideoGrabberNETEvents_OnFrameProgress2EventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // Count is taken under the lock, so it matches the list the loop reads.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnFrameProgress2Delegate != null) && sinkHelper.m_OnFrameProgress2Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnGraphBuilt handler. The handler is stored after the cookie on the same sink,
        /// and the sink is appended last, so at no point does the list hold a sink without both
        /// values set.
        /// </summary>
        public void add_OnGraphBuilt(IVideoGrabberNETEvents_OnGraphBuiltEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGraphBuiltDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops one OnGraphBuilt subscription. If the list has been nulled by a release through
        /// any other remove_ method, this call returns at the null check without looking for the
        /// handler.
        /// </summary>
        public void remove_OnGraphBuilt(IVideoGrabberNETEvents_OnGraphBuiltEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnGraphBuiltDelegate != null) && sinkHelper.m_OnGraphBuiltDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnInactive handler. Calling it after a full release is valid:
        /// m_ConnectionPoint is null again, so Init runs and the provider returns to having one
        /// connection point and a new list.
        /// </summary>
        public void add_OnInactive(IVideoGrabberNETEvents_OnInactiveEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnInactiveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first OnInactive sink equal to the handler. Worked case: list [I] holding an
        /// equal delegate gives count 1, so the sink is unadvised, the wrapper released, and both
        /// fields nulled.
        /// </summary>
        public void remove_OnInactive(IVideoGrabberNETEvents_OnInactiveEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnInactiveDelegate != null) && sinkHelper.m_OnInactiveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnLastCommandCompleted handler on its own sink. Nothing in this method touches
        /// the container beyond Init, so the container's reference is used only while no connection
        /// point is held.
        /// </summary>
        public void add_OnLastCommandCompleted(IVideoGrabberNETEvents_OnLastCommandCompletedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Keeping the cookie on the sink ties it to this exact subscription rather than to
                // the handler type.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLastCommandCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnLastCommandCompleted handler. The comparison is made on the stored
        /// delegate, so a null handler argument matches nothing here, because Equals against null
        /// returns false for any stored delegate.
        /// </summary>
        public void remove_OnLastCommandCompleted(IVideoGrabberNETEvents_OnLastCommandCompletedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnLastCommandCompletedDelegate != null) && sinkHelper.m_OnLastCommandCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnKeyPress handler. Each call makes one COM connection, so a form that
        /// subscribes OnKeyPress, OnMouseDown and OnMouseUp holds three sinks on the one shared
        /// connection point.
        /// </summary>
        public void add_OnKeyPress(IVideoGrabberNETEvents_OnKeyPressEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnKeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnKeyPress subscription. With the three sinks of the add method's example,
        /// removing OnKeyPress reads count 3, removes one sink and leaves the connection point for
        /// the other two.
        /// </summary>
        public void remove_OnKeyPress(IVideoGrabberNETEvents_OnKeyPressEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // This is the length before removal; it is compared to 1 below, not the length
                // after RemoveAt.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnKeyPressDelegate != null) && sinkHelper.m_OnKeyPressDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnLog handler. The sink is created per call and advised at once, so its cookie
        /// is valid from the moment the sink enters the list until remove_OnLog unadvises it.
        /// </summary>
        public void add_OnLog(IVideoGrabberNETEvents_OnLogEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLogDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first OnLog sink equal to the handler. Worked case: list [L1, M, L2] with L1
        /// and L2 holding the same delegate; index 0 matches and L1 is removed, count 3 keeps the
        /// connection point, L2 stays connected.
        /// </summary>
        public void remove_OnLog(IVideoGrabberNETEvents_OnLogEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnLogDelegate != null) && sinkHelper.m_OnLogDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnMotionDetected handler. OnMotionDetected and OnMotionNotDetected have
        /// separate fields and separate sinks, so one handler subscribed to both is removed by two
        /// different remove_ calls.
        /// </summary>
        public void add_OnMotionDetected(IVideoGrabberNETEvents_OnMotionDetectedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMotionDetectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnMotionDetected subscription. Only the OnMotionDetected field is compared,
        /// so sinks made for OnMotionNotDetected never match here even when they hold the same
        /// target method.
        /// </summary>
        public void remove_OnMotionDetected(IVideoGrabberNETEvents_OnMotionDetectedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnMotionDetectedDelegate != null) && sinkHelper.m_OnMotionDetectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnMotionNotDetected handler with a new sink. The instance lock orders this call
        /// with remove_OnMotionDetected and every other member, so the shared list is never edited
        /// by two calls at once.
        /// </summary>
        public void add_OnMotionNotDetected(IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMotionNotDetectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnMotionNotDetected sink equal to the handler. Once found,
        /// RemoveAt and Unadvise run before any release, so the release branch never unadvises a
        /// sink still in the list.
        /// </summary>
        public void remove_OnMotionNotDetected(IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // Taken after the null check; for a list created by Init and never added to, this
                // is 0 and the loop is skipped.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnMotionNotDetectedDelegate != null) && sinkHelper.m_OnMotionNotDetectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnMouseDown handler. Mouse events each have their own add_ and field, so
        /// subscribing down, move, up and wheel with one handler creates four sinks and four
        /// cookies.
        /// </summary>
        public void add_OnMouseDown(IVideoGrabberNETEvents_OnMouseDownEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnMouseDown subscription. With four mouse sinks in the list, removing this
        /// one reads count 4, removes one sink and keeps the connection point for the remaining
        /// three.
        /// </summary>
        public void remove_OnMouseDown(IVideoGrabberNETEvents_OnMouseDownEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnMouseDownDelegate != null) && sinkHelper.m_OnMouseDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnMouseMove handler on its own sink. Every sink added here stays advised until
        /// an equal delegate is passed to remove_OnMouseMove, so each subscription needs a matching
        /// removal.
        /// </summary>
        public void add_OnMouseMove(IVideoGrabberNETEvents_OnMouseMoveEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first OnMouseMove sink equal to the handler. Worked case: list [D, M, U] where
        /// M holds the handler; index 0 is skipped by the null test, index 1 matches, count 3, so M
        /// is unadvised and D and U stay.
        /// </summary>
        public void remove_OnMouseMove(IVideoGrabberNETEvents_OnMouseMoveEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnMouseMoveDelegate != null) && sinkHelper.m_OnMouseMoveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnMouseUp handler. Init is not repeated when other mouse events are
        /// already subscribed, because the null test finds the connection point they created.
        /// </summary>
        public void add_OnMouseUp(IVideoGrabberNETEvents_OnMouseUpEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie belongs to this sink alone; a later Unadvise with it leaves the other
                // mouse sinks connected.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnMouseUp subscription. If this was the only remaining sink of any event,
        /// count is 1 and the provider releases the connection point after unadvising it.
        /// </summary>
        public void remove_OnMouseUp(IVideoGrabberNETEvents_OnMouseUpEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnMouseUpDelegate != null) && sinkHelper.m_OnMouseUpDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnMouseWheel handler through a new sink and cookie. A handler subscribed here
        /// and never removed keeps its COM connection for as long as the connection point is held.
        /// </summary>
        public void add_OnMouseWheel(IVideoGrabberNETEvents_OnMouseWheelEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMouseWheelDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnMouseWheel sink equal to the handler. The loop ends either at
        /// the match, through the break, or when index reaches the count read before the loop.
        /// </summary>
        public void remove_OnMouseWheel(IVideoGrabberNETEvents_OnMouseWheelEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnMouseWheelDelegate != null) && sinkHelper.m_OnMouseWheelDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnNoVideoDevices handler. A first subscription to this event, with nothing
        /// else subscribed, runs Init and leaves a list of exactly one sink.
        /// </summary>
        public void add_OnNoVideoDevices(IVideoGrabberNETEvents_OnNoVideoDevicesEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNoVideoDevicesDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnNoVideoDevices subscription. Worked case: the one-sink list from the add
        /// method's example gives count 1, so the sink is unadvised and the provider returns to its
        /// initial state with both fields null.
        /// </summary>
        public void remove_OnNoVideoDevices(IVideoGrabberNETEvents_OnNoVideoDevicesEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // One value, used both as the loop bound and for the release test.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnNoVideoDevicesDelegate != null) && sinkHelper.m_OnNoVideoDevicesDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnPlayerBufferingData handler. Every add_ and remove_ pair works on the same
        /// list, so the order of subscriptions across different events decides the index each sink
        /// ends up at.
        /// </summary>
        public void add_OnPlayerBufferingData(IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPlayerBufferingDataDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first OnPlayerBufferingData sink equal to the handler. Since the scan begins
        /// at index 0, an equal subscription made earlier is always removed before one made later.
        /// </summary>
        public void remove_OnPlayerBufferingData(IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnPlayerBufferingDataDelegate != null) && sinkHelper.m_OnPlayerBufferingDataDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnPlayerEndOfPlaylist handler with its own sink. The lock is held across
        /// Advise, which is a COM call, so other add_ and remove_ calls wait until the source has
        /// accepted the sink.
        /// </summary>
        public void add_OnPlayerEndOfPlaylist(IVideoGrabberNETEvents_OnPlayerEndOfPlaylistEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPlayerEndOfPlaylistDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnPlayerEndOfPlaylist subscription. Worked case: list [S, E] with E holding
        /// an equal delegate; count 2, E removed and unadvised, S keeps the connection point open.
        /// </summary>
        public void remove_OnPlayerEndOfPlaylist(IVideoGrabberNETEvents_OnPlayerEndOfPlaylistEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnPlayerEndOfPlaylistDelegate != null) && sinkHelper.m_OnPlayerEndOfPlaylistDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnPlayerEndOfStream handler. The handler goes into the OnPlayerEndOfStream field
        /// only, which is the field remove_OnPlayerEndOfStream compares against.
        /// </summary>
        public void add_OnPlayerEndOfStream(IVideoGrabberNETEvents_OnPlayerEndOfStreamEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                // Advise ties the new sink to the connection point shared by every event.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPlayerEndOfStreamDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnPlayerEndOfStream sink equal to the handler. When nothing
        /// matches, the method makes no COM call at all and the list keeps its length.
        /// </summary>
        public void remove_OnPlayerEndOfStream(IVideoGrabberNETEvents_OnPlayerEndOfStreamEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnPlayerEndOfStreamDelegate != null) && sinkHelper.m_OnPlayerEndOfStreamDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnPlayerOpened handler on a new sink. If m_ConnectionPoint was set but the
        /// list is empty because an earlier Advise failed, this call skips Init and appends to that
        /// empty list.
        /// </summary>
        public void add_OnPlayerOpened(IVideoGrabberNETEvents_OnPlayerOpenedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPlayerOpenedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnPlayerOpened subscription. The sink leaves the list before its Unadvise
        /// call, and the release check that follows uses the count read before either step.
        /// </summary>
        public void remove_OnPlayerOpened(IVideoGrabberNETEvents_OnPlayerOpenedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnPlayerOpenedDelegate != null) && sinkHelper.m_OnPlayerOpenedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnPlayerUpdateTrackbarPosition handler. Each call is a separate subscription
        /// with its own cookie, so calling it twice with one handler means that handler is stored
        /// twice.
        /// </summary>
        public void add_OnPlayerUpdateTrackbarPosition(IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPlayerUpdateTrackbarPositionDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first OnPlayerUpdateTrackbarPosition sink equal to the handler. Worked case
        /// for the double subscription: list [T1, T2], first call removes T1 with count 2, second
        /// call removes T2 with count 1 and releases the connection point.
        /// </summary>
        public void remove_OnPlayerUpdateTrackbarPosition(IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // With a double subscription, this reads 2 on the first call and 1 on the second.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnPlayerUpdateTrackbarPositionDelegate != null) && sinkHelper.m_OnPlayerUpdateTrackbarPositionDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnPreviewStarted handler. The sink gets the cookie first and the handler
        /// second; both are plain field writes under the lock, so their order changes nothing for
        /// other callers of these methods.
        /// </summary>
        public void add_OnPreviewStarted(IVideoGrabberNETEvents_OnPreviewStartedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPreviewStartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnPreviewStarted subscription. A null list makes the call return before the
        /// loop, which covers removal before any add_ and removal after a full release.
        /// </summary>
        public void remove_OnPreviewStarted(IVideoGrabberNETEvents_OnPreviewStartedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnPreviewStartedDelegate != null) && sinkHelper.m_OnPreviewStartedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnPlayerStateChanged handler with its own sink and cookie. The sink's single
        /// assigned delegate field is what lets the shared list be filtered by event during
        /// removal.
        /// </summary>
        public void add_OnPlayerStateChanged(IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPlayerStateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnPlayerStateChanged sink equal to the handler. Worked case: list
        /// [A, B, C] where C matches; indices 0 and 1 are compared and skipped, index 2 removed,
        /// count 3 leaves the connection point open.
        /// </summary>
        public void remove_OnPlayerStateChanged(IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnPlayerStateChangedDelegate != null) && sinkHelper.m_OnPlayerStateChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnAuthenticationNeeded handler. Like the other add_ methods it advises
        /// before storing anything, so the list reflects only connections that the source accepted.
        /// </summary>
        public void add_OnAuthenticationNeeded(IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAuthenticationNeededDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnAuthenticationNeeded subscription. The method changes state only when it
        /// finds a match; otherwise the list, the cookies and the connection point are left as they
        /// were.
        /// </summary>
        public void remove_OnAuthenticationNeeded(IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // The loop below is entered only when this value is above zero.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnAuthenticationNeededDelegate != null) && sinkHelper.m_OnAuthenticationNeededDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnRawAudioSample handler on a new sink. Raw audio and raw video subscriptions
        /// use separate fields, so a handler for one is never found or removed through the other's
        /// remove_ method.
        /// </summary>
        public void add_OnRawAudioSample(IVideoGrabberNETEvents_OnRawAudioSampleEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRawAudioSampleDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first OnRawAudioSample sink equal to the handler. Worked case: list [Aud, Vid]
        /// holding one handler each; removing the audio handler matches index 0, count 2, so Vid
        /// keeps the connection point.
        /// </summary>
        public void remove_OnRawAudioSample(IVideoGrabberNETEvents_OnRawAudioSampleEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnRawAudioSampleDelegate != null) && sinkHelper.m_OnRawAudioSampleDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnRawVideoSample handler. A first subscription here after a full release
        /// finds m_ConnectionPoint null and runs Init before advising the sink.
        /// </summary>
        public void add_OnRawVideoSample(IVideoGrabberNETEvents_OnRawVideoSampleEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRawVideoSampleDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnRawVideoSample subscription. If it is the last sink after the audio
        /// handler was removed, count is 1 and the connection point is released after Unadvise.
        /// </summary>
        public void remove_OnRawVideoSample(IVideoGrabberNETEvents_OnRawVideoSampleEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnRawVideoSampleDelegate != null) && sinkHelper.m_OnRawVideoSampleDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnRecordingCompleted handler through a fresh sink and cookie. Subscriptions to
        /// the several recording events are independent entries in the one shared list.
        /// </summary>
        public void add_OnRecordingCompleted(IVideoGrabberNETEvents_OnRecordingCompletedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                // The cookie comes back through the out variable declared at the top of the
                // method.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRecordingCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnRecordingCompleted sink equal to the handler. Only that sink is
        /// cut, so handlers on OnRecordingStarted or OnRecordingPaused keep their connections.
        /// </summary>
        public void remove_OnRecordingCompleted(IVideoGrabberNETEvents_OnRecordingCompletedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnRecordingCompletedDelegate != null) && sinkHelper.m_OnRecordingCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnRecordingPaused handler. Init, when it runs here, is called under the
        /// lock taken just above, so it cannot run at the same time as a release in a remove_
        /// method.
        /// </summary>
        public void add_OnRecordingPaused(IVideoGrabberNETEvents_OnRecordingPausedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRecordingPausedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnRecordingPaused subscription. Worked case: list [Start, Pause, Done] with
        /// Pause matching; count 3, index 1 is removed, Done moves to index 1, and the loop ends at
        /// the break.
        /// </summary>
        public void remove_OnRecordingPaused(IVideoGrabberNETEvents_OnRecordingPausedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnRecordingPausedDelegate != null) && sinkHelper.m_OnRecordingPausedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnRecordingReadyToStart handler on its own sink. The appended sink can later be
        /// located only through an equal OnRecordingReadyToStart delegate passed to the matching
        /// remove_ method.
        /// </summary>
        public void add_OnRecordingReadyToStart(IVideoGrabberNETEvents_OnRecordingReadyToStartEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRecordingReadyToStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first OnRecordingReadyToStart sink equal to the handler. If the list is empty
        /// but not null, the guard skips the loop and the method returns without any COM call.
        /// </summary>
        public void remove_OnRecordingReadyToStart(IVideoGrabberNETEvents_OnRecordingReadyToStartEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // An empty list here also skips the release branch, so the connection point held
                // after a failed Advise stays held.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnRecordingReadyToStartDelegate != null) && sinkHelper.m_OnRecordingReadyToStartDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnRecordingStarted handler. The subscribe steps match every other add_
        /// method; only the sink field named for this event differs.
        /// </summary>
        public void add_OnRecordingStarted(IVideoGrabberNETEvents_OnRecordingStartedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRecordingStartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnRecordingStarted subscription. Worked case: list [R] with an equal
        /// delegate; count 1, so after Unadvise the wrapper is released and later add_ calls start
        /// over with Init.
        /// </summary>
        public void remove_OnRecordingStarted(IVideoGrabberNETEvents_OnRecordingStartedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnRecordingStartedDelegate != null) && sinkHelper.m_OnRecordingStartedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnReencodingCompleted handler with a new sink and cookie. The reencoding events
        /// each keep their own field, so one handler subscribed to started, progress and completed
        /// makes three sinks.
        /// </summary>
        public void add_OnReencodingCompleted(IVideoGrabberNETEvents_OnReencodingCompletedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnReencodingCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnReencodingCompleted sink equal to the handler. With the three
        /// reencoding sinks of the add method's example, count is 3 and the other two stay
        /// connected.
        /// </summary>
        public void remove_OnReencodingCompleted(IVideoGrabberNETEvents_OnReencodingCompletedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnReencodingCompletedDelegate != null) && sinkHelper.m_OnReencodingCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnReencodingProgress handler. The advise happens inside the lock, so a
        /// parallel remove_ of the last other sink cannot release the connection point this call is
        /// using.
        /// </summary>
        public void add_OnReencodingProgress(IVideoGrabberNETEvents_OnReencodingProgressEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnReencodingProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnReencodingProgress subscription. Delegates that wrap the same method on
        /// the same object compare equal, so the caller need not keep the original delegate
        /// instance to remove it.
        /// </summary>
        public void remove_OnReencodingProgress(IVideoGrabberNETEvents_OnReencodingProgressEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // Counts every sink on the connection point, whatever its event.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnReencodingProgressDelegate != null) && sinkHelper.m_OnReencodingProgressDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnReencodingStarted handler on a new sink. When this is the first subscription,
        /// the list Init creates receives this sink at index 0.
        /// </summary>
        public void add_OnReencodingStarted(IVideoGrabberNETEvents_OnReencodingStartedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnReencodingStartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first OnReencodingStarted sink equal to the handler. Worked case: list [S0] at
        /// index 0; it matches, count is 1, so the connection point is released and both shared
        /// fields become null.
        /// </summary>
        public void remove_OnReencodingStarted(IVideoGrabberNETEvents_OnReencodingStartedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnReencodingStartedDelegate != null) && sinkHelper.m_OnReencodingStartedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnReinitializing handler. A sink added here keeps its cookie until
        /// removal; the cookie is never refreshed, because the connection point it belongs to is
        /// replaced only after every sink is gone.
        /// </summary>
        public void add_OnReinitializing(IVideoGrabberNETEvents_OnReinitializingEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnReinitializingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnReinitializing subscription. The stored cookie is given to the same
        /// connection point object the sink was advised on, which stays in the field while any sink
        /// remains.
        /// </summary>
        public void remove_OnReinitializing(IVideoGrabberNETEvents_OnReinitializingEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnReinitializingDelegate != null) && sinkHelper.m_OnReinitializingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnResizeVideo handler through its own sink. OnResize and OnResizeVideo use
        /// separate fields, so removing a handler from one event leaves its subscription to the
        /// other in place.
        /// </summary>
        public void add_OnResizeVideo(IVideoGrabberNETEvents_OnResizeVideoEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnResizeVideoDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnResizeVideo sink equal to the handler. Sinks from add_OnResize
        /// hold their handler in a different field and are skipped by the null test here.
        /// </summary>
        public void remove_OnResizeVideo(IVideoGrabberNETEvents_OnResizeVideoEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // Count covers OnResize and OnResizeVideo sinks alike, since both live in the
                // shared list.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnResizeVideoDelegate != null) && sinkHelper.m_OnResizeVideoDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnTextOverlayScrollingCompleted handler. A new sink is advised even when
        /// an equal handler is already subscribed, so callers that subscribe on every setup without
        /// removing accumulate sinks.
        /// </summary>
        public void add_OnTextOverlayScrollingCompleted(IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTextOverlayScrollingCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnTextOverlayScrollingCompleted subscription. Worked case: after two setups
        /// the list holds [T, T]; one call removes index 0 with count 2, leaving the second sink
        /// connected.
        /// </summary>
        public void remove_OnTextOverlayScrollingCompleted(IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnTextOverlayScrollingCompletedDelegate != null) && sinkHelper.m_OnTextOverlayScrollingCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnThreadSync handler with its own sink and cookie. The instance lock here is the
        /// same monitor used by all other members, so adding from several threads is serialized.
        /// </summary>
        public void add_OnThreadSync(IVideoGrabberNETEvents_OnThreadSyncEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnThreadSyncDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first OnThreadSync sink equal to the handler. The method runs wholly under the
        /// lock, including the COM Unadvise and any release, so no add_ call can interleave with
        /// it.
        /// </summary>
        public void remove_OnThreadSync(IVideoGrabberNETEvents_OnThreadSyncEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // Read inside the lock, so no other thread changes the list before the loop ends.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnThreadSyncDelegate != null) && sinkHelper.m_OnThreadSyncDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnTVChannelScanCompleted handler. The scan events each have their own
        /// field; started, completed and selected subscriptions are separate sinks on the one
        /// connection point.
        /// </summary>
        public void add_OnTVChannelScanCompleted(IVideoGrabberNETEvents_OnTVChannelScanCompletedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTVChannelScanCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnTVChannelScanCompleted subscription. Worked case: list [Started,
        /// Completed, Selected] with Completed matching; count 3, index 1 is removed and unadvised,
        /// the connection point stays.
        /// </summary>
        public void remove_OnTVChannelScanCompleted(IVideoGrabberNETEvents_OnTVChannelScanCompletedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnTVChannelScanCompletedDelegate != null) && sinkHelper.m_OnTVChannelScanCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnTVChannelScanStarted handler on a new sink. If the connection point was
        /// released by an earlier removal, Init runs again here and the sink joins a new list.
        /// </summary>
        public void add_OnTVChannelScanStarted(IVideoGrabberNETEvents_OnTVChannelScanStartedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTVChannelScanStartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnTVChannelScanStarted sink equal to the handler. Only this
        /// event's field is compared, so sinks of the other scan events are passed over.
        /// </summary>
        public void remove_OnTVChannelScanStarted(IVideoGrabberNETEvents_OnTVChannelScanStartedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // Taken once; the loop never reads it again after a removal because of the break.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnTVChannelScanStartedDelegate != null) && sinkHelper.m_OnTVChannelScanStartedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnTVChannelSelected handler. The sink is recorded only after Advise
        /// returns, so a failed Advise leaves no entry for remove_OnTVChannelSelected to find.
        /// </summary>
        public void add_OnTVChannelSelected(IVideoGrabberNETEvents_OnTVChannelSelectedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTVChannelSelectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnTVChannelSelected subscription. If the handler is the last subscription of
        /// any event, count is 1 and the connection point wrapper is released after Unadvise.
        /// </summary>
        public void remove_OnTVChannelSelected(IVideoGrabberNETEvents_OnTVChannelSelectedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnTVChannelSelectedDelegate != null) && sinkHelper.m_OnTVChannelSelectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnVideoCompressionSettings handler with its own sink and cookie. Only the
        /// OnVideoCompressionSettings field of the sink is assigned, which keeps the sink invisible
        /// to every other remove_ method.
        /// </summary>
        public void add_OnVideoCompressionSettings(IVideoGrabberNETEvents_OnVideoCompressionSettingsEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnVideoCompressionSettingsDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Drops the first OnVideoCompressionSettings sink equal to the handler. Worked case: list
        /// [V, W] where W matches; index 0 is skipped, index 1 is removed, count 2 keeps V
        /// connected.
        /// </summary>
        public void remove_OnVideoCompressionSettings(IVideoGrabberNETEvents_OnVideoCompressionSettingsEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // The pre-removal length, compared to 1 below to decide the release.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnVideoCompressionSettingsDelegate != null) && sinkHelper.m_OnVideoCompressionSettingsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnVideoDeviceSelected handler. This and add_OnAudioDeviceSelected use
        /// separate fields, so a handler subscribed to both needs two removals.
        /// </summary>
        public void add_OnVideoDeviceSelected(IVideoGrabberNETEvents_OnVideoDeviceSelectedEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnVideoDeviceSelectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnVideoDeviceSelected subscription. Sinks from add_OnAudioDeviceSelected
        /// keep their own field and fall through the null test here.
        /// </summary>
        public void remove_OnVideoDeviceSelected(IVideoGrabberNETEvents_OnVideoDeviceSelectedEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnVideoDeviceSelectedDelegate != null) && sinkHelper.m_OnVideoDeviceSelectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Adds an OnVideoFromBitmapsNextFrameNeeded handler on a new sink. Like every add_ method,
        /// it runs Init only while m_ConnectionPoint is null and otherwise reuses the shared
        /// connection point.
        /// </summary>
        public void add_OnVideoFromBitmapsNextFrameNeeded(IVideoGrabberNETEvents_OnVideoFromBitmapsNextFrameNeededEventHandler handler)
        {
            IVideoGrabberNETEvents_SinkHelper sinkHelper;
            int cookie;

            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkHelper = new IVideoGrabberNETEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnVideoFromBitmapsNextFrameNeededDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first OnVideoFromBitmapsNextFrameNeeded sink equal to the handler.
        /// Worked case: list [N] with an equal delegate; count 1, so after Unadvise the wrapper is
        /// released and the provider is back to its state just after construction.
        /// </summary>
        public void remove_OnVideoFromBitmapsNextFrameNeeded(IVideoGrabberNETEvents_OnVideoFromBitmapsNextFrameNeededEventHandler handler)
        {
            int count;
            int index;
            IVideoGrabberNETEvents_SinkHelper sinkHelper;

            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }

                // As in every remove_ method, this value includes the sink about to be removed.
                count = this.m_aEventSinkHelpers.Count;
                index = 0;

                if (index < count)
                {
                    do
                    {
                        sinkHelper = (IVideoGrabberNETEvents_SinkHelper)this.m_aEventSinkHelpers[index];

                        if ((sinkHelper.m_OnVideoFromBitmapsNextFrameNeededDelegate != null) && sinkHelper.m_OnVideoFromBitmapsNextFrameNeededDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index = index + 1;
                    }
                    while (index != count);
                }
            }
        }

        /// <summary>
        /// Builds a provider around a COM object without touching its events; the connection point
        /// and sink list stay null until the first add_ call. The cast throws InvalidCastException
        /// if the object does not implement IConnectionPointContainer.
        /// </summary>
        public IVideoGrabberNETEvents_EventProvider(object RCWObject)
        {
            // Only the container is stored here; looking up the connection point is left to Init
            // on the first subscription.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObject;
        }

        /// <summary>
        /// Runs the instance's finalization logic at once and then stops the garbage collector from
        /// running it again. It does not walk m_aEventSinkHelpers or unadvise any sink.
        /// </summary>
        public void Dispose()
        {
            // Invoking Object.Finalize through reflection dispatches virtually, so the override of
            // Finalize on this instance's type runs, if it has one; the call passes no arguments.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // After finalization has run by hand, SuppressFinalize keeps the finalizer thread from
            // running it a second time for this object.
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
