/*
 * Bridges COM connection-point events to .NET delegates. The provider wraps the event source's
 * connection point container and, on the first add, looks up one connection point that all sinks
 * share. Each add advises a new sink helper holding only that handler and records its cookie. Each
 * remove unadvises the first sink with an equal delegate, and removing the last sink releases the
 * connection point so the next add starts over.
 */
namespace VIDEOEDITLib
{
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DVideoEditEvents_SinkHelper : _DVideoEditEvents
    {
        /// <summary>
        /// A sink holds only the delegate set by the add that created it; the other three stay
        /// null, so this sink ignores callbacks for other events.
        /// </summary>
        public _DVideoEditEvents_CompleteEventHandler m_CompleteDelegate;
        public _DVideoEditEvents_ProcessingEventHandler m_ProcessingDelegate;
        public _DVideoEditEvents_MPEGStatusChangedEventHandler m_MPEGStatusChangedDelegate;
        public _DVideoEditEvents_OnPlayingEventHandler m_OnPlayingDelegate;
        /// <summary>
        /// Cookie from Advise, which Unadvise needs in order to disconnect exactly this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source when Complete fires; does nothing unless this sink was added
        /// for Complete.
        /// </summary>
        public void Complete()
        {
            if (this.m_CompleteDelegate != null)
            {
                this.m_CompleteDelegate();
            }
        }

        public void Processing(double a, double b)
        {
            if (this.m_ProcessingDelegate != null)
            {
                this.m_ProcessingDelegate(a, b);
            }
        }

        public void MPEGStatusChanged(string a)
        {
            if (this.m_MPEGStatusChangedDelegate != null)
            {
                this.m_MPEGStatusChangedDelegate(a);
            }
        }

        public void OnPlaying(double a)
        {
            if (this.m_OnPlayingDelegate != null)
            {
                this.m_OnPlayingDelegate(a);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks; the add sets the cookie and one delegate
        /// afterwards.
        /// </summary>
        internal _DVideoEditEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CompleteDelegate = null;
            this.m_ProcessingDelegate = null;
            this.m_MPEGStatusChangedDelegate = null;
            this.m_OnPlayingDelegate = null;
        }
    }

    internal sealed partial class _DVideoEditEvents_EventProvider : _DVideoEditEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// All advised sinks of all four events, in order of adding; null before the first add and
        /// after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet found or already released; the adds test it to decide whether to call
        /// Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from the adds, under the lock, while no connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Interface id of the event interface, built from a fixed 16-byte array.
            Guid riid = new Guid(new byte[] { 
                0xb5, 0xde, 80, 0xe0, 0x9a, 0x63, 0x30, 0x47, 0x80, 0xbc, 0xa2, 90, 230, 2, 0x25, 0x9d
             });
            // If this call throws, Init stops before the fields are set and the provider stays
            // unconnected.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint)ppCP;
            // Replacing the list loses nothing, because remove nulls the connection point only
            // together with the list.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises its own sink, so adding one handler twice makes it run twice per
        /// event.
        /// </summary>
        public void add_Complete(_DVideoEditEvents_CompleteEventHandler handler)
        {
            // Locking the provider keeps concurrent adds and removes from interleaving their list
            // and connection-point changes.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoEditEvents_SinkHelper sink = new _DVideoEditEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_CompleteDelegate = handler;
                // The list is how remove later finds this sink by its delegate.
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Handlers never added, or calls made after every sink is gone, change nothing.
        /// </summary>
        public void remove_Complete(_DVideoEditEvents_CompleteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Read before removal, so a count of 1 below means the list has just become
                    // empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DVideoEditEvents_SinkHelper helper = (_DVideoEditEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Delegate Equals compares target and method, so a freshly made
                            // delegate for the same method and object still matches; sinks of
                            // other events have null here and are skipped.
                            if ((helper.m_CompleteDelegate != null) && helper.m_CompleteDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Uses this sink's own cookie, leaving the sinks of other handlers
                                // connected.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with one sink, count is 1, so removing it releases the
                                // connection point and nulls both fields, and the next add calls
                                // Init again; with three sinks, count is 3 and both fields stay.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed, so a handler added twice needs
                                // two removes.
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_Complete, with the sink holding the Processing handler.
        /// </summary>
        public void add_Processing(_DVideoEditEvents_ProcessingEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoEditEvents_SinkHelper sink = new _DVideoEditEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_ProcessingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Matches on the Processing delegate; as in every remove, the release happens only when
        /// this sink was the last one of any event.
        /// </summary>
        public void remove_Processing(_DVideoEditEvents_ProcessingEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DVideoEditEvents_SinkHelper helper = (_DVideoEditEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_ProcessingDelegate != null) && helper.m_ProcessingDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        public void add_MPEGStatusChanged(_DVideoEditEvents_MPEGStatusChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoEditEvents_SinkHelper sink = new _DVideoEditEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_MPEGStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// The loop ends when the index reaches the count taken at the start.
        /// </summary>
        public void remove_MPEGStatusChanged(_DVideoEditEvents_MPEGStatusChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DVideoEditEvents_SinkHelper helper = (_DVideoEditEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_MPEGStatusChangedDelegate != null) && helper.m_MPEGStatusChangedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds OnPlaying the same way, calling Init first when no sinks exist.
        /// </summary>
        public void add_OnPlaying(_DVideoEditEvents_OnPlayingEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoEditEvents_SinkHelper sink = new _DVideoEditEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnPlayingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Sinks for other events keep the shared connection point alive, since the release check
        /// uses the whole list's count.
        /// </summary>
        public void remove_OnPlaying(_DVideoEditEvents_OnPlayingEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DVideoEditEvents_SinkHelper helper = (_DVideoEditEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnPlayingDelegate != null) && helper.m_OnPlayingDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container; nothing connects until the first add. The cast throws
        /// InvalidCastException if the object is not an IConnectionPointContainer.
        /// </summary>
        public _DVideoEditEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // C# cannot call Finalize directly, so it is invoked through reflection, which
            // dispatches to this instance's own override if one exists.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Keeps the garbage collector from running the finalizer a second time.
            GC.SuppressFinalize(this);
        }
    }
}
