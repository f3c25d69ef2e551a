/*
 * Turns subscriptions to .NET events into COM connection-point advisories on one container object.
 * The constructor only keeps the container. The first add of any event runs Init, which finds the
 * connection point for one event interface and creates the shared sink list. Each add advises a
 * new _DVideoCapXEvents_SinkHelper that holds just that event's delegate, and stores the returned
 * cookie in it. Each remove unadvises the first sink whose field for that event equals the
 * handler. Removing the only remaining sink releases the connection point and nulls both fields,
 * so the next add runs Init again. Every accessor works under the provider instance's monitor.
 */
namespace VIDEOCAPXLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections;
    /// <summary>
    /// Adapts the control's COM connection point to .NET events. Every subscription, to any event,
    /// gets its own sink helper and its own Advise cookie. Every event's add and remove share one
    /// sink list and one connection point, so the connection stays open until the last handler of
    /// any event is removed.
    /// </summary>
    internal sealed class _DVideoCapXEvents_EventProvider : _DVideoCapXEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime. It is only queried
        /// when the connection point has to be looked up again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds exactly the sinks currently advised, one per subscription. It is null before the
        /// first subscription and again after the last one is removed, and remove treats null as
        /// "nothing to unsubscribe".
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means "not connected". Every add checks this field to decide whether Init must run,
        /// and the last remove sets it back to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the event interface's connection point and starts an empty sink list. It is
        /// only called when m_ConnectionPoint is null: before the first subscription, or after the
        /// last handler was removed and everything was released.
        /// </summary>
        private void Init()
        {
            // Init is reached only from add accessors that already hold the monitor on this
            // instance. Two threads making the first subscription at once therefore cannot both
            // run the lookup or both create a list.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The event interface's IID, passed to FindConnectionPoint below. The Guid(byte[])
            // constructor needs exactly 16 bytes and throws ArgumentException otherwise.
            System.Guid _DVideoCapXEventsGUID = new System.Guid(new byte[] {
                            6,
                            176,
                            47,
                            145,
                            154,
                            221,
                            211,
                            17,
                            189,
                            141,
                            218,
                            175,
                            203,
                            141,
                            147,
                            120});
            // If the container does not offer this interface, the failing HRESULT surfaces as an
            // exception. m_ConnectionPoint is then still null, so the next add retries Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref _DVideoCapXEventsGUID, out connectionPoint);
            // Assigned only after the lookup returned, so a failed lookup never leaves a
            // half-initialised provider behind.
            m_ConnectionPoint = connectionPoint;
            // A fresh list on every reconnect. The previous list was nulled together with the
            // connection point, so no stale sinks carry over.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every event below follows the same add/remove pattern; this one is described in full.
        /// Worked example: add a CaptureStart handler A, then a Click handler B, and the list holds
        /// 2 sinks. Removing A sees helperCount 2, unadvises A and keeps the connection. Removing B
        /// sees helperCount 1, unadvises B, releases the connection point and nulls both fields.
        /// The next add of any event calls Init again.
        /// </summary>
        public event _DVideoCapXEvents_CaptureStartEventHandler CaptureStart
        {
            // Runs for each += on CaptureStart. A call that returns normally has added exactly one
            // advised sink to the shared list, whatever other events are already subscribed. An
            // exception from Init or Advise reaches the subscriber and leaves no new sink in the
            // list.
            add
            {
                // All add and remove accessors lock on the provider instance itself. Subscriptions
                // to different events are therefore serialized against each other, and any outside
                // code that locks this instance contends with them.
                System.Threading.Monitor.Enter(this);
                // The try starts only after Enter has returned, so the finally never calls Exit
                // for a monitor this thread does not hold.
                try
                {
                    // Lazy connection: the lookup happens on the first subscription, not in the
                    // constructor, and again after the last remove tore the connection down.
                    if ((m_ConnectionPoint == null))
                    {
                        // Init also creates m_aEventSinkHelpers, so the Add at the end of this
                        // accessor has a list to append to. Before the first subscription that
                        // field is still null.
                        Init();
                    }
                    // A new sink per subscription, with only this event's delegate field set.
                    // Adding the same handler twice creates two sinks, two cookies and two list
                    // entries.
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    // Receives the cookie from Advise. Whatever value the connection point returns
                    // is stored unchanged, and no cookie value is treated as special anywhere in
                    // this class.
                    int cookie = 0;
                    // Advise must succeed before anything is stored. If it throws, the sink is
                    // neither given a cookie nor added to the list, so every listed sink always
                    // holds a cookie that Unadvise accepts.
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    // The cookie is the only handle for disconnecting this sink later. Remove
                    // passes it back to Unadvise.
                    newSink.m_dwCookie = cookie;
                    // Only this one delegate field of the sink is set, which lets remove tell a
                    // CaptureStart subscription apart from the other events' sinks in the same
                    // list. A null value is still advised and listed with a null field. The null
                    // test in every remove skips such a field, so that sink is never matched.
                    newSink.m_CaptureStartDelegate = value;
                    // Added last, so the list only ever contains sinks that were advised
                    // successfully.
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    // Released in finally, so an exception from Init or Advise does not leave the
                    // provider locked.
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes one subscription whose CaptureStart delegate equals the handler. If the same
            // handler was added twice, each remove call takes out only the first matching sink.
            remove
            {
                // Takes the same monitor as every add, so no other accessor can change the list
                // between reading its count and removing the matched entry.
                System.Threading.Monitor.Enter(this);
                // As in add, the finally releases the monitor even when Unadvise or
                // ReleaseComObject throws.
                try
                {
                    // A null list means nothing is subscribed, or everything was already torn
                    // down. Removing then does nothing and does not throw.
                    if ((m_aEventSinkHelpers != null))
                    {
                        // The count before removal. The loop ends with a break right after
                        // RemoveAt, so the shifted indices are never visited. The teardown test
                        // below uses this old count.
                        int helperCount = m_aEventSinkHelpers.Count;
                        // Scans from index 0, so among duplicate subscriptions the oldest one goes
                        // first. Example: with the list [A for CaptureStart, B for Click, A for
                        // CaptureStart], value A matches at i = 0, leaving [B, A].
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            // The cast holds for every entry: the list is private, and only the
                            // add accessors in this class put items into it, each one a
                            // _DVideoCapXEvents_SinkHelper.
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Delegate.Equals compares target and method, so an equivalent new
                            // delegate instance matches too. Sinks created for other events have a
                            // null field here and are skipped. A handler that was never added
                            // leaves the loop without any change.
                            if (((helper.m_CaptureStartDelegate != null) && helper.m_CaptureStartDelegate.Equals(value)))
                            {
                                // Taken out of the list before Unadvise, so the list never keeps a
                                // sink that is already in the middle of being disconnected.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie saved by add names exactly this advisory. Other
                                // sinks, even ones holding an equal delegate, keep their own
                                // cookies and stay connected.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // helperCount counts the sink just removed. More than 1 means
                                // other sinks of some event are still advised, so the connection
                                // point must stay alive for them.
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // Reached only when the removed sink was the last one. The runtime
                                // callable wrapper is released here, and the field is nulled right
                                // after so it is never used again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling both fields returns the provider to its initial state.
                                // The next add sees the null connection point and calls Init.
                                m_aEventSinkHelpers = null;
                                // Here helperCount is 1 and i is 0, so the loop would end at i = 1
                                // even without this break. The null list is not indexed either
                                // way.
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    // Runs on every path, including a remove that found a null list or matched no
                    // sink.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in the sink's m_CaptureEndDelegate
        /// field. Removing it when it is the last sink of any event disconnects.
        /// </summary>
        public event _DVideoCapXEvents_CaptureEndEventHandler CaptureEnd
        {
            // A CaptureEnd subscription on its own is enough to open the shared connection. Its
            // sink then counts toward keeping the connection alive for every other event as well.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Any earlier sink of any event keeps m_ConnectionPoint set, so Init runs here
                    // only for the first sink overall or after the last one was removed.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    // Advises on the single connection point stored in the field, the same object
                    // that every other event's sinks are advised on.
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_CaptureEndDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Matches only on m_CaptureEndDelegate. A sink made for another event has this field
            // null, so it is skipped even if its own field holds the very same delegate object.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Example: sinks for CaptureStart, CaptureEnd and Click, in that order.
                        // Removing the CaptureEnd handler reads helperCount 3, matches at i = 1,
                        // unadvises that sink and keeps the connection because 3 > 1, leaving two
                        // sinks.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_CaptureEndDelegate != null) && helper.m_CaptureEndDelegate.Equals(value)))
                            {
                                // Removes by the index found in this scan, so the matched entry is
                                // taken out even when an equal delegate sits at a later index.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // More than one sink before removal means the connection point
                                // stays. A count of one means this was the last sink, and the
                                // connection is released.
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // The container field is not released here, so a later Init can
                                // look the connection point up again on the same container.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // After this line a remove of any event returns at the null-list
                                // test, and an add of any event calls Init before advising.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_ClickDelegate. Every sink is
        /// advised separately, so one event from the control reaches every sink in the list.
        /// </summary>
        public event _DVideoCapXEvents_ClickEventHandler Click
        {
            // There is no separate count per event. Click sinks and sinks for every other event
            // sit in one list, and only its total decides when the connection closes.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Example: the first Click subscription ever made. m_ConnectionPoint is null,
                    // Init creates an empty list, Advise returns a cookie, and the list ends with
                    // one Click sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    // Under the connection point contract, the control keeps a reference to
                    // newSink from here until Unadvise is called with this cookie.
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_ClickDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removing a handler that was never added as Click, or was already removed, scans the
            // whole list and changes nothing. No exception is raised for a missing handler.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Example: handler H added twice to Click, with nothing else subscribed.
                        // The first remove reads helperCount 2, takes index 0 and breaks. The
                        // second reads 1, takes the remaining sink and releases the connection
                        // point.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // If this Unadvise throws, the sink is already out of the list
                                // while the connection point stays set, even if it was the last
                                // sink. The next add then reuses that connection point without
                                // calling Init.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // Runs only after the last sink's Unadvise has returned, so no
                                // sink of this provider is still advised on the released
                                // connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_DblClickDelegate.
        /// </summary>
        public event _DVideoCapXEvents_DblClickEventHandler DblClick
        {
            // The monitor is taken before the null test, so checking m_ConnectionPoint and a
            // possible Init happen as one step with respect to subscribers on other threads.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    // A new sink every time. Sinks are never reused between subscriptions, and a
                    // removed sink is not put back into the list.
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_DblClickDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // A DblClick remove affects sinks of other events only through the shared teardown,
            // which can happen only when this sink is the last one.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Read once before the scan. Because the loop leaves at its first match,
                        // at most one entry is removed per call, and this value is the list size
                        // just before that removal.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // m_ConnectionPoint is still set at this point, since it is
                                // cleared only further down, after the last sink's Unadvise.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_ConnectionRequestDelegate.
        /// </summary>
        public event _DVideoCapXEvents_ConnectionRequestEventHandler ConnectionRequest
        {
            // If Init throws here, Advise and Add never run. The finally releases the monitor, and
            // the exception reaches the code doing +=.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    // If Advise throws right after a fresh Init, the provider stays connected with
                    // an empty list. The next add of any event then reuses this connection point
                    // instead of calling Init.
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_ConnectionRequestDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // With an empty list, as left by a failed first Advise, helperCount is 0,
                        // the loop body never runs and the connection point stays open.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // A handler built on a different target object compares unequal here
                            // even when it points to the same method. Remove therefore needs the
                            // same target and method that were added.
                            if (((helper.m_ConnectionRequestDelegate != null) && helper.m_ConnectionRequestDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_PlayerEndDelegate.
        /// </summary>
        public event _DVideoCapXEvents_PlayerEndEventHandler PlayerEnd
        {
            // Sinks sit in the list in the order of their add calls across all events, so this
            // PlayerEnd sink goes after every sink already present.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before value is stored. The delegate is written into the sink
                    // just after, while the monitor is still held.
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    // value is stored as one delegate. A multicast delegate passed to += becomes
                    // one sink and one cookie, not one per entry in its invocation list.
                    newSink.m_PlayerEndDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // A multicast handler given to -= matches only a sink holding an equal
                        // multicast delegate, because equality of multicast delegates compares
                        // their whole invocation lists in order.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_PlayerEndDelegate != null) && helper.m_PlayerEndDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // Example: a PlayerEnd sink alone in the list. helperCount is 1,
                                // the test above fails, and this line releases the connection
                                // point after that sink's Unadvise.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_PlayerChangeStateDelegate.
        /// </summary>
        public event _DVideoCapXEvents_PlayerChangeStateEventHandler PlayerChangeState
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Example: PlayerChangeState subscribed right after a full teardown. Init
                    // finds the connection point again and creates a new empty list, and this sink
                    // becomes its first entry at index 0.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    // The monitor stays held across this call into the control, so other add and
                    // remove calls on this provider wait until Advise returns.
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_PlayerChangeStateDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // A handler subscribed to both PlayerEnd and PlayerChangeState has two sinks, and this
            // accessor removes only the PlayerChangeState one.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_PlayerChangeStateDelegate != null) && helper.m_PlayerChangeStateDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: sinks for PlayerEnd and PlayerChangeState. Removing
                                // PlayerChangeState reads helperCount 2, so 2 > 1 holds and the
                                // connection stays for the PlayerEnd sink.
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_RecompressCompletedDelegate.
        /// </summary>
        public event _DVideoCapXEvents_RecompressCompletedEventHandler RecompressCompleted
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Any event can be the one that opens the shared connection. Here Init runs
                    // when RecompressCompleted is the first subscription overall.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_RecompressCompletedDelegate = value;
                    // Appended only once the cookie and delegate are set, so every listed entry
                    // read under the monitor is a complete sink.
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Example: RecompressCompleted removed while only Click is also subscribed.
            // helperCount is 2, so its sink is unadvised and the Click sink keeps the connection
            // open.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Example: four sinks, with the RecompressCompleted handler at index 3.
                        // The scan reads helperCount 4, passes indices 0 to 2, removes index 3 and
                        // breaks, leaving three sinks and the connection.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_RecompressCompletedDelegate != null) && helper.m_RecompressCompletedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // From here both fields are null again, the same state as just
                                // after construction. Only the container field survives.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_MouseDownDelegate.
        /// </summary>
        public event _DVideoCapXEvents_MouseDownEventHandler MouseDown
        {
            // Exceptions from this accessor are not caught. They reach the code doing += after the
            // monitor has been released in finally.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    // Written after Advise has returned a cookie. The sink is not in the list yet,
                    // so no remove can reach it before this assignment.
                    newSink.m_MouseDownDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Remove checks the list, while add checks the connection point. Both are set
                    // in Init and cleared together below, so outside Init they are either both
                    // null or both set.
                    if ((m_aEventSinkHelpers != null))
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // The runtime callable wrapper for the connection point is
                                // released while the monitor is still held, so no add can run
                                // Advise on it in between.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_MouseMoveDelegate. Each add
        /// creates a separate advised sink, even for a handler that is already subscribed.
        /// </summary>
        public event _DVideoCapXEvents_MouseMoveEventHandler MouseMove
        {
            // Each call adds one more advised sink. Subscribing one handler five times leaves five
            // sinks and needs five removes.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Repeatedly subscribing and unsubscribing the only handler opens and closes
                    // the connection each time. Every first += runs Init, and every last -= runs
                    // ReleaseComObject.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_MouseMoveDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Example: five MouseMove sinks for handler M and nothing else. Removes
                        // one to four read helperCount 5, 4, 3 and 2 and keep the connection. The
                        // fifth reads 1 and releases it.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // Reached for MouseMove only when no sink of any event remains
                                // after this one. A MouseMove sink alone in the list closes the
                                // connection when it is removed.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_MouseUpDelegate.
        /// </summary>
        public event _DVideoCapXEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // m_ConnectionPoint is non-null whenever any sink is listed, so Init never
                    // replaces a connection point that still has sinks advised on it.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_MouseUpDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Example: MouseDown and MouseUp both subscribed with the same handler H. -= H on
            // MouseUp reads helperCount 2, skips the MouseDown sink at index 0 and removes index
            // 1.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Only the MouseUp field is tested. A MouseDown or MouseMove sink with
                            // the same handler is left connected.
                            if (((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // The wrapper is released only when helperCount was 1, that is,
                                // when this MouseUp sink was the only subscription of any event.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_KeyDownDelegate.
        /// </summary>
        public event _DVideoCapXEvents_KeyDownEventHandler KeyDown
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // After a full teardown this check calls Init again, which creates a new list
                    // and looks up the connection point afresh on the stored container.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    // Each cookie is kept only in its own sink. The provider has no separate table
                    // of cookies, so a sink dropped from the list takes its cookie with it.
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_KeyDownDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Example: KeyDown, KeyPress and KeyUp sinks in that order. Removing the
                        // KeyDown handler reads helperCount 3 and matches at i = 0, leaving
                        // KeyPress at index 0 and KeyUp at index 1.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_KeyDownDelegate != null) && helper.m_KeyDownDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_KeyPressDelegate.
        /// </summary>
        public event _DVideoCapXEvents_KeyPressEventHandler KeyPress
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    // KeyPress sinks hold only this delegate. A handler that is also needed for
                    // KeyDown and KeyUp must be added to each event, costing one sink and one
                    // advisory per event.
                    newSink.m_KeyPressDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removing a KeyPress handler that was subscribed only to KeyDown has no effect here,
            // since the KeyPress field of that sink is null.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Example: a KeyPress handler that is not among two listed sinks.
                        // helperCount is 2, both entries are skipped, and the call returns with
                        // nothing unadvised.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_KeyPressDelegate != null) && helper.m_KeyPressDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_KeyUpDelegate.
        /// </summary>
        public event _DVideoCapXEvents_KeyUpEventHandler KeyUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    // If the connection point refuses another sink, Advise throws and this KeyUp
                    // subscription is simply not made. Sinks already in the list are untouched.
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_KeyUpDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Example: the list [KeyUp H, KeyUp H]. One -= H reads helperCount 2, removes index 0
            // and leaves one KeyUp H subscription still advised.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // A null value never matches here. Equals with null returns false for
                            // a set field, and null fields are skipped by the first test.
                            if (((helper.m_KeyUpDelegate != null) && helper.m_KeyUpDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_FullscreenLostDelegate.
        /// </summary>
        public event _DVideoCapXEvents_FullscreenLostEventHandler FullscreenLost
        {
            // Subscribing only to FullscreenLost still opens the one connection point for the
            // whole event interface, as any first subscription does.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_FullscreenLostDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Example: a FullscreenLost sink at index 1 of two. helperCount 2 leads to
                        // RemoveAt(1), Unadvise, and the break that keeps the connection for the
                        // sink at index 0.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_FullscreenLostDelegate != null) && helper.m_FullscreenLostDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // Teardown is triggered by whichever event's remove takes out the
                                // last sink. Here that is FullscreenLost, when no other
                                // subscription remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_RecompressProgressDelegate.
        /// </summary>
        public event _DVideoCapXEvents_RecompressProgressEventHandler RecompressProgress
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    // The sink carries its cookie and this delegate together, so remove can find
                    // the cookie from the handler alone.
                    newSink.m_RecompressProgressDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Example: three RecompressProgress sinks for handlers P, Q and P. -= P reads
            // helperCount 3 and removes index 0, and the list becomes [Q, P].
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Example: sinks for RecompressCompleted, then RecompressProgress, with
                        // the same handler R. Removing R from RecompressProgress skips index 0,
                        // whose RecompressProgress field is null, and takes index 1.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_RecompressProgressDelegate != null) && helper.m_RecompressProgressDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_CaptureReadyDelegate.
        /// </summary>
        public event _DVideoCapXEvents_CaptureReadyEventHandler CaptureReady
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    // Example: CaptureReady added while three sinks exist. Init is skipped, Advise
                    // returns a new cookie, and the list grows to four entries.
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_CaptureReadyDelegate = value;
                    // After this Add the CaptureReady sink counts toward helperCount in every
                    // remove accessor, not only in CaptureReady's.
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // A CaptureReady handler that equals an earlier CaptureStart handler
                            // is still matched only here, through its own CaptureReady field.
                            if (((helper.m_CaptureReadyDelegate != null) && helper.m_CaptureReadyDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // Example: sinks for CaptureStart and CaptureReady. CaptureStart
                                // is removed first (helperCount 2, connection kept), then
                                // CaptureReady (helperCount 1), which releases the connection
                                // here.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_DeviceLostDelegate.
        /// </summary>
        public event _DVideoCapXEvents_DeviceLostEventHandler DeviceLost
        {
            // If an earlier remove tore the connection point down, this add reconnects. The null
            // test calls Init, which creates the list before the Add below.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    // Example: the second subscription overall, to DeviceLost. m_ConnectionPoint
                    // is already set, Init is skipped, and Advise adds a second advisory on the
                    // same connection point.
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_DeviceLostDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // The count is read under the monitor, so it matches the list that the
                        // loop indexes, and no add can append while the scan runs.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_DeviceLostDelegate != null) && helper.m_DeviceLostDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // A cookie is passed back only once. The sink leaves the list
                                // before this call, so a later remove cannot unadvise the same
                                // cookie again.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_NewFrameDelegate. Each
        /// subscription costs its own connection from the control, so a handler added twice is
        /// called once per subscription.
        /// </summary>
        public event _DVideoCapXEvents_NewFrameEventHandler NewFrame
        {
            // Each add here takes the monitor and advises separately. Subscribing several handlers
            // repeats the whole sequence once per handler.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_NewFrameDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Example: NewFrame handler N added twice, plus one OnStatus sink. The
                        // first -= N reads helperCount 3 and removes the older N sink. The second
                        // reads 2 and removes the other, and the OnStatus sink keeps the
                        // connection.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_NewFrameDelegate != null) && helper.m_NewFrameDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_OnStatusDelegate.
        /// </summary>
        public event _DVideoCapXEvents_OnStatusEventHandler OnStatus
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_OnStatusDelegate = value;
                    // After this Add the OnStatus sink raises helperCount for every later remove
                    // of any event, and teardown cannot happen until it is removed too.
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Equal delegates from separate += calls produce separate sinks. Each
                            // -= here removes one of them, oldest first.
                            if (((helper.m_OnStatusDelegate != null) && helper.m_OnStatusDelegate.Equals(value)))
                            {
                                // Drops only the first matching OnStatus sink. Any later equal
                                // OnStatus sinks stay advised.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_HTTPUploadProgressDelegate.
        /// </summary>
        public event _DVideoCapXEvents_HTTPUploadProgressEventHandler HTTPUploadProgress
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie returned here identifies this sink's advisory on the connection
                    // point for as long as the sink stays advised.
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_HTTPUploadProgressDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_HTTPUploadProgressDelegate != null) && helper.m_HTTPUploadProgressDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // Example: HTTPUploadProgress as the only subscription. Its remove
                                // reads helperCount 1, unadvises the sink and releases the
                                // connection point here, and a later += on any event calls Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_ConnectionClosedDelegate.
        /// </summary>
        public event _DVideoCapXEvents_ConnectionClosedEventHandler ConnectionClosed
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    // A failing Advise here leaves any ConnectionClosed handlers already listed as
                    // they were. Only the new subscription is lost.
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_ConnectionClosedDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Only m_ConnectionClosedDelegate is tested. Handlers for
                            // ConnectionEstablished or ConnectionRequest with the same delegate
                            // stay subscribed.
                            if (((helper.m_ConnectionClosedDelegate != null) && helper.m_ConnectionClosedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                // Example: ConnectionEstablished is removed first (helperCount 2,
                                // connection kept), then ConnectionClosed (helperCount 1). The
                                // second remove releases the connection point here.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_TextReceivedDelegate.
        /// </summary>
        public event _DVideoCapXEvents_TextReceivedEventHandler TextReceived
        {
            // Same add steps as every other event. The only line specific to TextReceived is the
            // delegate field set after the cookie.
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_TextReceivedDelegate = value;
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Example: one TextReceived sink among six sinks in all. helperCount 6
                        // means the match removes one entry, unadvises it and breaks, keeping five
                        // sinks and the connection.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((helper.m_TextReceivedDelegate != null) && helper.m_TextReceivedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as CaptureStart, with the handler kept in m_ConnectionEstablishedDelegate.
        /// Removing it when no other sink remains releases the connection point.
        /// </summary>
        public event _DVideoCapXEvents_ConnectionEstablishedEventHandler ConnectionEstablished
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    VIDEOCAPXLib._DVideoCapXEvents_SinkHelper newSink = new VIDEOCAPXLib._DVideoCapXEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(newSink, out cookie);
                    newSink.m_dwCookie = cookie;
                    newSink.m_ConnectionEstablishedDelegate = value;
                    // This is the same shared list that every event appends to. Nothing here keeps
                    // per-event order or counts apart, except each sink's single set field.
                    m_aEventSinkHelpers.Add(newSink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Example: ConnectionEstablished as the only sink left. -= reads helperCount 1,
            // removes and unadvises it, releases the connection point and nulls both fields.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < helperCount); i = (i + 1))
                        {
                            VIDEOCAPXLib._DVideoCapXEvents_SinkHelper helper = ((VIDEOCAPXLib._DVideoCapXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Delegate equality ignores which event the handler was added to. The
                            // field tested is what ties the match to ConnectionEstablished.
                            if (((helper.m_ConnectionEstablishedDelegate != null) && helper.m_ConnectionEstablishedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container; nothing is connected until the first handler is added. The
        /// cast queries the object for IConnectionPointContainer and throws InvalidCastException if
        /// it does not implement it.
        /// </summary>
        public _DVideoCapXEvents_EventProvider(object container)
        {
            // Kept for every later Init, because the connection point is looked up again after
            // each full disconnect.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Dispose does not unadvise any sink, release the connection point or clear the list.
        /// Subscriptions stay advised until their -= calls run.
        /// </summary>
        public void Dispose()
        {
            // Finds System.Object's protected Finalize through reflection, using the NonPublic and
            // Instance binding flags, and invokes it on this provider with no arguments.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Removes this object from finalization, so the garbage collector does not call its
            // finalizer after Dispose has run.
            System.GC.SuppressFinalize(this);
        }
    }
}
