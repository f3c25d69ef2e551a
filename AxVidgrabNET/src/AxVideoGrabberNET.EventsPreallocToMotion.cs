/*
 * Maintains the subscriber lists for twenty-five events on this ActiveX host wrapper, each held in
 * its own delegate field. Every add and remove accessor works the same way. It reads the field,
 * builds a new immutable delegate with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange, retrying whenever another thread replaced the field in between.
 * Because a delegate is never changed in place, code reading a field gets either the whole old
 * list or the whole new one. No accessor here raises an event or calls the control, so
 * subscriptions may be added and removed in any order from any thread.
 */
namespace AxVidgrab_NET {
    using System;
    using System.Windows.Forms;
    using Vidgrab_NET;
    
    
    public partial class AxVideoGrabberNET : System.Windows.Forms.AxHost {

        /// <summary>
        /// Subscribers to OnCreatePreallocFileStarted live in the OnCreatePreallocFileStartedEvent
        /// field; instead of locking, each accessor replaces that field's whole delegate, and every
        /// event below repeats this shape with its own field.
        /// </summary>
        public event IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStarted {
            // Appends value; traced from an empty field: expected is null, Combine(null, h1)
            // returns h1, CompareExchange stores h1 and returns null, which matches expected, so
            // the loop runs once.
            add {
                IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler expected_OnCreatePreallocFileStartedEvent;
                // The field is read once here; later passes reuse what CompareExchange returned,
                // so each attempt starts from the value actually seen in the field.
                IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler observed_OnCreatePreallocFileStartedEvent = this.OnCreatePreallocFileStartedEvent;
                do {
                    expected_OnCreatePreallocFileStartedEvent = observed_OnCreatePreallocFileStartedEvent;
                    // Combine leaves expected untouched and builds a new delegate holding
                    // expected's handlers followed by value's; the cast cannot fail because both
                    // operands share this handler type.
                    IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler desired_OnCreatePreallocFileStartedEvent = ((IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler)(System.Delegate.Combine(expected_OnCreatePreallocFileStartedEvent, value)));
                    // Writes desired only if the field still holds expected and returns what the
                    // field held; if another thread stored h2 after a null snapshot, this returns
                    // h2, writes nothing, and the next pass builds [h2, h1].
                    observed_OnCreatePreallocFileStartedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnCreatePreallocFileStartedEvent, desired_OnCreatePreallocFileStartedEvent, expected_OnCreatePreallocFileStartedEvent);
                }
                while ((observed_OnCreatePreallocFileStartedEvent != expected_OnCreatePreallocFileStartedEvent));
            }
            // Unsubscribes with the same read, rebuild and conditional-store retry as add, so an
            // add and a remove racing on this field do not overwrite each other's result.
            remove {
                IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler expected_OnCreatePreallocFileStartedEvent;
                IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler observed_OnCreatePreallocFileStartedEvent = this.OnCreatePreallocFileStartedEvent;
                do {
                    expected_OnCreatePreallocFileStartedEvent = observed_OnCreatePreallocFileStartedEvent;
                    // Remove drops the last occurrence of value: from [h1, h2, h1], removing h1
                    // leaves [h1, h2]; an absent value returns expected unchanged, and removing
                    // the sole handler returns null.
                    IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler desired_OnCreatePreallocFileStartedEvent = ((IVideoGrabberNETEvents_OnCreatePreallocFileStartedEventHandler)(System.Delegate.Remove(expected_OnCreatePreallocFileStartedEvent, value)));
                    // When value was not subscribed, desired is expected itself, the swap writes
                    // the same object back, and the loop ends after one pass with nothing changed.
                    observed_OnCreatePreallocFileStartedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnCreatePreallocFileStartedEvent, desired_OnCreatePreallocFileStartedEvent, expected_OnCreatePreallocFileStartedEvent);
                }
                while ((observed_OnCreatePreallocFileStartedEvent != expected_OnCreatePreallocFileStartedEvent));
            }
        }
        
        /// <summary>
        /// OnDeviceArrivalOrRemoval has its own handler type, so only delegates with that signature
        /// can be combined into OnDeviceArrivalOrRemovalEvent.
        /// </summary>
        public event IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemoval {
            // No duplicate check is made: subscribing the same handler twice stores two entries,
            // and that handler then runs twice each time the list is invoked.
            add {
                IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler expected_OnDeviceArrivalOrRemovalEvent;
                IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler observed_OnDeviceArrivalOrRemovalEvent = this.OnDeviceArrivalOrRemovalEvent;
                do {
                    expected_OnDeviceArrivalOrRemovalEvent = observed_OnDeviceArrivalOrRemovalEvent;
                    // A null value makes Combine return expected itself, so subscribing null
                    // leaves the list as it was.
                    IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler desired_OnDeviceArrivalOrRemovalEvent = ((IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler)(System.Delegate.Combine(expected_OnDeviceArrivalOrRemovalEvent, value)));
                    // The compare and the store happen as one atomic step, so no other thread can
                    // write the field between them.
                    observed_OnDeviceArrivalOrRemovalEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDeviceArrivalOrRemovalEvent, desired_OnDeviceArrivalOrRemovalEvent, expected_OnDeviceArrivalOrRemovalEvent);
                }
                while ((observed_OnDeviceArrivalOrRemovalEvent != expected_OnDeviceArrivalOrRemovalEvent));
            }
            // Each removal takes out one entry; a handler added twice keeps running until it has
            // been removed twice.
            remove {
                IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler expected_OnDeviceArrivalOrRemovalEvent;
                IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler observed_OnDeviceArrivalOrRemovalEvent = this.OnDeviceArrivalOrRemovalEvent;
                do {
                    expected_OnDeviceArrivalOrRemovalEvent = observed_OnDeviceArrivalOrRemovalEvent;
                    // Remove with a null value likewise returns expected, so unsubscribing null
                    // changes nothing.
                    IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler desired_OnDeviceArrivalOrRemovalEvent = ((IVideoGrabberNETEvents_OnDeviceArrivalOrRemovalEventHandler)(System.Delegate.Remove(expected_OnDeviceArrivalOrRemovalEvent, value)));
                    observed_OnDeviceArrivalOrRemovalEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDeviceArrivalOrRemovalEvent, desired_OnDeviceArrivalOrRemovalEvent, expected_OnDeviceArrivalOrRemovalEvent);
                }
                while ((observed_OnDeviceArrivalOrRemovalEvent != expected_OnDeviceArrivalOrRemovalEvent));
            }
        }
        
        /// <summary>
        /// OnDeviceLost uses the standard System.EventHandler type, so any method taking (object,
        /// EventArgs) can subscribe.
        /// </summary>
        public event System.EventHandler OnDeviceLost {
            // Handlers run in subscription order, because Combine appends value after those
            // already in the field.
            add {
                System.EventHandler expected_OnDeviceLostEvent;
                System.EventHandler observed_OnDeviceLostEvent = this.OnDeviceLostEvent;
                do {
                    expected_OnDeviceLostEvent = observed_OnDeviceLostEvent;
                    // Delegates are immutable, so a copy of the list already read by invoking code
                    // keeps its old handlers; a handler added here is not called by an invocation
                    // that already took its copy.
                    System.EventHandler desired_OnDeviceLostEvent = ((System.EventHandler)(System.Delegate.Combine(expected_OnDeviceLostEvent, value)));
                    // The loop repeats only while other threads keep changing this same field; it
                    // never blocks or waits on a lock.
                    observed_OnDeviceLostEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDeviceLostEvent, desired_OnDeviceLostEvent, expected_OnDeviceLostEvent);
                }
                while ((observed_OnDeviceLostEvent != expected_OnDeviceLostEvent));
            }
            // After the last handler is removed, OnDeviceLostEvent is null, so code that invokes
            // it has to test for null first.
            remove {
                System.EventHandler expected_OnDeviceLostEvent;
                System.EventHandler observed_OnDeviceLostEvent = this.OnDeviceLostEvent;
                do {
                    expected_OnDeviceLostEvent = observed_OnDeviceLostEvent;
                    // If value is itself multicast, Remove takes its whole sequence out only where
                    // it appears contiguously in the list; otherwise the list comes back
                    // unchanged.
                    System.EventHandler desired_OnDeviceLostEvent = ((System.EventHandler)(System.Delegate.Remove(expected_OnDeviceLostEvent, value)));
                    observed_OnDeviceLostEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDeviceLostEvent, desired_OnDeviceLostEvent, expected_OnDeviceLostEvent);
                }
                while ((observed_OnDeviceLostEvent != expected_OnDeviceLostEvent));
            }
        }
        
        /// <summary>
        /// OnDeviceReconnecting is another System.EventHandler event, held in
        /// OnDeviceReconnectingEvent.
        /// </summary>
        public event System.EventHandler OnDeviceReconnecting {
            // The combined list is built outside any lock, so a failed swap only wastes one
            // Combine call before the retry.
            add {
                System.EventHandler expected_OnDeviceReconnectingEvent;
                System.EventHandler observed_OnDeviceReconnectingEvent = this.OnDeviceReconnectingEvent;
                do {
                    expected_OnDeviceReconnectingEvent = observed_OnDeviceReconnectingEvent;
                    // Example with two subscribers: expected [a] and value b give desired [a, b];
                    // a subscribed first, so a runs first.
                    System.EventHandler desired_OnDeviceReconnectingEvent = ((System.EventHandler)(System.Delegate.Combine(expected_OnDeviceReconnectingEvent, value)));
                    observed_OnDeviceReconnectingEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDeviceReconnectingEvent, desired_OnDeviceReconnectingEvent, expected_OnDeviceReconnectingEvent);
                }
                while ((observed_OnDeviceReconnectingEvent != expected_OnDeviceReconnectingEvent));
            }
            // Unsubscribing a handler that was never added leaves OnDeviceReconnectingEvent as it
            // was and raises no error.
            remove {
                System.EventHandler expected_OnDeviceReconnectingEvent;
                System.EventHandler observed_OnDeviceReconnectingEvent = this.OnDeviceReconnectingEvent;
                do {
                    expected_OnDeviceReconnectingEvent = observed_OnDeviceReconnectingEvent;
                    // Matching is by target and method, so a freshly created delegate for the same
                    // instance method on the same object removes the earlier subscription.
                    System.EventHandler desired_OnDeviceReconnectingEvent = ((System.EventHandler)(System.Delegate.Remove(expected_OnDeviceReconnectingEvent, value)));
                    observed_OnDeviceReconnectingEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDeviceReconnectingEvent, desired_OnDeviceReconnectingEvent, expected_OnDeviceReconnectingEvent);
                }
                while ((observed_OnDeviceReconnectingEvent != expected_OnDeviceReconnectingEvent));
            }
        }
        
        /// <summary>
        /// OnDeviceReconnected, also a System.EventHandler event, stores its subscriber list in
        /// OnDeviceReconnectedEvent.
        /// </summary>
        public event System.EventHandler OnDeviceReconnected {
            // Several threads may subscribe at once; a losing swap retries on the winner's list
            // instead of overwriting it.
            add {
                System.EventHandler expected_OnDeviceReconnectedEvent;
                System.EventHandler observed_OnDeviceReconnectedEvent = this.OnDeviceReconnectedEvent;
                do {
                    expected_OnDeviceReconnectedEvent = observed_OnDeviceReconnectedEvent;
                    // Combining with a value that is itself multicast, say [c, d], appends both:
                    // [a] becomes [a, c, d].
                    System.EventHandler desired_OnDeviceReconnectedEvent = ((System.EventHandler)(System.Delegate.Combine(expected_OnDeviceReconnectedEvent, value)));
                    observed_OnDeviceReconnectedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDeviceReconnectedEvent, desired_OnDeviceReconnectedEvent, expected_OnDeviceReconnectedEvent);
                }
                while ((observed_OnDeviceReconnectedEvent != expected_OnDeviceReconnectedEvent));
            }
            // Remove retries under contention too, so a handler being removed while another is
            // added still ends up gone.
            remove {
                System.EventHandler expected_OnDeviceReconnectedEvent;
                System.EventHandler observed_OnDeviceReconnectedEvent = this.OnDeviceReconnectedEvent;
                do {
                    expected_OnDeviceReconnectedEvent = observed_OnDeviceReconnectedEvent;
                    // Two lambdas written separately compile to different methods, so removing a
                    // new lambda with the same body does not match the one subscribed.
                    System.EventHandler desired_OnDeviceReconnectedEvent = ((System.EventHandler)(System.Delegate.Remove(expected_OnDeviceReconnectedEvent, value)));
                    observed_OnDeviceReconnectedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDeviceReconnectedEvent, desired_OnDeviceReconnectedEvent, expected_OnDeviceReconnectedEvent);
                }
                while ((observed_OnDeviceReconnectedEvent != expected_OnDeviceReconnectedEvent));
            }
        }
        
        /// <summary>
        /// OnDirectNetworkStreamingHostUrl carries its own handler type; its field
        /// OnDirectNetworkStreamingHostUrlEvent accepts only that delegate type.
        /// </summary>
        public event IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl {
            // The list grows by one entry per successful add, since value is combined without
            // checking whether it is already present.
            add {
                IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler expected_OnDirectNetworkStreamingHostUrlEvent;
                IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler observed_OnDirectNetworkStreamingHostUrlEvent = this.OnDirectNetworkStreamingHostUrlEvent;
                do {
                    expected_OnDirectNetworkStreamingHostUrlEvent = observed_OnDirectNetworkStreamingHostUrlEvent;
                    // The explicit cast converts Combine's Delegate result back to the handler
                    // type the field requires.
                    IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler desired_OnDirectNetworkStreamingHostUrlEvent = ((IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler)(System.Delegate.Combine(expected_OnDirectNetworkStreamingHostUrlEvent, value)));
                    observed_OnDirectNetworkStreamingHostUrlEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDirectNetworkStreamingHostUrlEvent, desired_OnDirectNetworkStreamingHostUrlEvent, expected_OnDirectNetworkStreamingHostUrlEvent);
                }
                while ((observed_OnDirectNetworkStreamingHostUrlEvent != expected_OnDirectNetworkStreamingHostUrlEvent));
            }
            remove {
                IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler expected_OnDirectNetworkStreamingHostUrlEvent;
                IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler observed_OnDirectNetworkStreamingHostUrlEvent = this.OnDirectNetworkStreamingHostUrlEvent;
                do {
                    expected_OnDirectNetworkStreamingHostUrlEvent = observed_OnDirectNetworkStreamingHostUrlEvent;
                    // With three subscribers [a, b, c], removing b yields [a, c], and a and c keep
                    // their order.
                    IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler desired_OnDirectNetworkStreamingHostUrlEvent = ((IVideoGrabberNETEvents_OnDirectNetworkStreamingHostUrlEventHandler)(System.Delegate.Remove(expected_OnDirectNetworkStreamingHostUrlEvent, value)));
                    observed_OnDirectNetworkStreamingHostUrlEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDirectNetworkStreamingHostUrlEvent, desired_OnDirectNetworkStreamingHostUrlEvent, expected_OnDirectNetworkStreamingHostUrlEvent);
                }
                while ((observed_OnDirectNetworkStreamingHostUrlEvent != expected_OnDirectNetworkStreamingHostUrlEvent));
            }
        }
        
        /// <summary>
        /// OnDiskFull is a System.EventHandler event whose subscribers are kept in OnDiskFullEvent.
        /// </summary>
        public event System.EventHandler OnDiskFull {
            // Every subscription replaces the field with a new delegate object; the previous
            // object stays valid for anyone still holding it.
            add {
                System.EventHandler expected_OnDiskFullEvent;
                System.EventHandler observed_OnDiskFullEvent = this.OnDiskFullEvent;
                do {
                    expected_OnDiskFullEvent = observed_OnDiskFullEvent;
                    System.EventHandler desired_OnDiskFullEvent = ((System.EventHandler)(System.Delegate.Combine(expected_OnDiskFullEvent, value)));
                    // Success is judged from the return value alone: if it equals the snapshot,
                    // the store happened and the loop exits.
                    observed_OnDiskFullEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDiskFullEvent, desired_OnDiskFullEvent, expected_OnDiskFullEvent);
                }
                while ((observed_OnDiskFullEvent != expected_OnDiskFullEvent));
            }
            // Once no handlers remain, this accessor leaves OnDiskFullEvent null.
            remove {
                System.EventHandler expected_OnDiskFullEvent;
                System.EventHandler observed_OnDiskFullEvent = this.OnDiskFullEvent;
                do {
                    expected_OnDiskFullEvent = observed_OnDiskFullEvent;
                    // Remove searches from the end of the list, which is why the later of two
                    // identical entries is the one taken out.
                    System.EventHandler desired_OnDiskFullEvent = ((System.EventHandler)(System.Delegate.Remove(expected_OnDiskFullEvent, value)));
                    observed_OnDiskFullEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDiskFullEvent, desired_OnDiskFullEvent, expected_OnDiskFullEvent);
                }
                while ((observed_OnDiskFullEvent != expected_OnDiskFullEvent));
            }
        }
        
        /// <summary>
        /// OnDVDiscontinuity uses its own handler type and the OnDVDiscontinuityEvent field.
        /// </summary>
        public event IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler OnDVDiscontinuity {
            // If two threads add a and b at the same moment, one swap wins and the other retries,
            // giving [a, b] or [b, a] depending on which wins.
            add {
                IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler expected_OnDVDiscontinuityEvent;
                IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler observed_OnDVDiscontinuityEvent = this.OnDVDiscontinuityEvent;
                do {
                    expected_OnDVDiscontinuityEvent = observed_OnDVDiscontinuityEvent;
                    // Combine with a null expected simply returns value, so the first subscriber
                    // becomes the whole list.
                    IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler desired_OnDVDiscontinuityEvent = ((IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler)(System.Delegate.Combine(expected_OnDVDiscontinuityEvent, value)));
                    observed_OnDVDiscontinuityEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDVDiscontinuityEvent, desired_OnDVDiscontinuityEvent, expected_OnDVDiscontinuityEvent);
                }
                while ((observed_OnDVDiscontinuityEvent != expected_OnDVDiscontinuityEvent));
            }
            remove {
                IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler expected_OnDVDiscontinuityEvent;
                IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler observed_OnDVDiscontinuityEvent = this.OnDVDiscontinuityEvent;
                do {
                    expected_OnDVDiscontinuityEvent = observed_OnDVDiscontinuityEvent;
                    // Removing b from [a, b] leaves a list holding only a.
                    IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler desired_OnDVDiscontinuityEvent = ((IVideoGrabberNETEvents_OnDVDiscontinuityEventHandler)(System.Delegate.Remove(expected_OnDVDiscontinuityEvent, value)));
                    observed_OnDVDiscontinuityEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDVDiscontinuityEvent, desired_OnDVDiscontinuityEvent, expected_OnDVDiscontinuityEvent);
                }
                while ((observed_OnDVDiscontinuityEvent != expected_OnDVDiscontinuityEvent));
            }
        }
        
        /// <summary>
        /// OnDVCommandCompleted keeps subscribers in OnDVCommandCompletedEvent under its own
        /// handler type.
        /// </summary>
        public event IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler OnDVCommandCompleted {
            // The accessor only rewrites the subscriber list; it neither raises the event nor
            // touches the control.
            add {
                IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler expected_OnDVCommandCompletedEvent;
                IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler observed_OnDVCommandCompletedEvent = this.OnDVCommandCompletedEvent;
                do {
                    expected_OnDVCommandCompletedEvent = observed_OnDVCommandCompletedEvent;
                    IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler desired_OnDVCommandCompletedEvent = ((IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler)(System.Delegate.Combine(expected_OnDVCommandCompletedEvent, value)));
                    // Passing the field by ref lets CompareExchange read and write the field
                    // itself rather than a copy.
                    observed_OnDVCommandCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDVCommandCompletedEvent, desired_OnDVCommandCompletedEvent, expected_OnDVCommandCompletedEvent);
                }
                while ((observed_OnDVCommandCompletedEvent != expected_OnDVCommandCompletedEvent));
            }
            // A remove racing with an add on this field keeps both effects, because whichever swap
            // loses recomputes from the other's result.
            remove {
                IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler expected_OnDVCommandCompletedEvent;
                IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler observed_OnDVCommandCompletedEvent = this.OnDVCommandCompletedEvent;
                do {
                    expected_OnDVCommandCompletedEvent = observed_OnDVCommandCompletedEvent;
                    // For a value absent from the list the result is expected itself, so this pass
                    // rewrites the same delegate and changes nothing.
                    IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler desired_OnDVCommandCompletedEvent = ((IVideoGrabberNETEvents_OnDVCommandCompletedEventHandler)(System.Delegate.Remove(expected_OnDVCommandCompletedEvent, value)));
                    observed_OnDVCommandCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnDVCommandCompletedEvent, desired_OnDVCommandCompletedEvent, expected_OnDVCommandCompletedEvent);
                }
                while ((observed_OnDVCommandCompletedEvent != expected_OnDVCommandCompletedEvent));
            }
        }
        
        /// <summary>
        /// OnEnumerateWindows keeps its subscribers in OnEnumerateWindowsEvent using its own
        /// handler type.
        /// </summary>
        public event IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler OnEnumerateWindows {
            // A subscriber added while another thread is mid-swap is not dropped: the losing swap
            // recomputes from the winner's list.
            add {
                IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler expected_OnEnumerateWindowsEvent;
                IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler observed_OnEnumerateWindowsEvent = this.OnEnumerateWindowsEvent;
                do {
                    expected_OnEnumerateWindowsEvent = observed_OnEnumerateWindowsEvent;
                    // desired exists only in this pass; nothing is published until the swap below
                    // succeeds.
                    IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler desired_OnEnumerateWindowsEvent = ((IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler)(System.Delegate.Combine(expected_OnEnumerateWindowsEvent, value)));
                    observed_OnEnumerateWindowsEvent = System.Threading.Interlocked.CompareExchange(ref this.OnEnumerateWindowsEvent, desired_OnEnumerateWindowsEvent, expected_OnEnumerateWindowsEvent);
                }
                while ((observed_OnEnumerateWindowsEvent != expected_OnEnumerateWindowsEvent));
            }
            remove {
                IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler expected_OnEnumerateWindowsEvent;
                IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler observed_OnEnumerateWindowsEvent = this.OnEnumerateWindowsEvent;
                do {
                    expected_OnEnumerateWindowsEvent = observed_OnEnumerateWindowsEvent;
                    // Removal example: from [a, a], removing a gives [a]; a second removal gives
                    // null.
                    IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler desired_OnEnumerateWindowsEvent = ((IVideoGrabberNETEvents_OnEnumerateWindowsEventHandler)(System.Delegate.Remove(expected_OnEnumerateWindowsEvent, value)));
                    observed_OnEnumerateWindowsEvent = System.Threading.Interlocked.CompareExchange(ref this.OnEnumerateWindowsEvent, desired_OnEnumerateWindowsEvent, expected_OnEnumerateWindowsEvent);
                }
                while ((observed_OnEnumerateWindowsEvent != expected_OnEnumerateWindowsEvent));
            }
        }
        
        /// <summary>
        /// OnFilterSelected uses its own handler type, backed by OnFilterSelectedEvent.
        /// </summary>
        public event IVideoGrabberNETEvents_OnFilterSelectedEventHandler OnFilterSelected {
            // Each add allocates a new delegate whose list copies the entries already subscribed.
            add {
                IVideoGrabberNETEvents_OnFilterSelectedEventHandler expected_OnFilterSelectedEvent;
                IVideoGrabberNETEvents_OnFilterSelectedEventHandler observed_OnFilterSelectedEvent = this.OnFilterSelectedEvent;
                do {
                    expected_OnFilterSelectedEvent = observed_OnFilterSelectedEvent;
                    // Combining two non-null delegates of the same type produces a new multicast
                    // delegate rather than extending either operand.
                    IVideoGrabberNETEvents_OnFilterSelectedEventHandler desired_OnFilterSelectedEvent = ((IVideoGrabberNETEvents_OnFilterSelectedEventHandler)(System.Delegate.Combine(expected_OnFilterSelectedEvent, value)));
                    observed_OnFilterSelectedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFilterSelectedEvent, desired_OnFilterSelectedEvent, expected_OnFilterSelectedEvent);
                }
                while ((observed_OnFilterSelectedEvent != expected_OnFilterSelectedEvent));
            }
            // Each remove builds a new list without value, leaving earlier copies untouched.
            remove {
                IVideoGrabberNETEvents_OnFilterSelectedEventHandler expected_OnFilterSelectedEvent;
                IVideoGrabberNETEvents_OnFilterSelectedEventHandler observed_OnFilterSelectedEvent = this.OnFilterSelectedEvent;
                do {
                    expected_OnFilterSelectedEvent = observed_OnFilterSelectedEvent;
                    // If another thread removed value between passes, the next pass finds it
                    // absent (unless it was subscribed more than once) and stores the list
                    // unchanged.
                    IVideoGrabberNETEvents_OnFilterSelectedEventHandler desired_OnFilterSelectedEvent = ((IVideoGrabberNETEvents_OnFilterSelectedEventHandler)(System.Delegate.Remove(expected_OnFilterSelectedEvent, value)));
                    observed_OnFilterSelectedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFilterSelectedEvent, desired_OnFilterSelectedEvent, expected_OnFilterSelectedEvent);
                }
                while ((observed_OnFilterSelectedEvent != expected_OnFilterSelectedEvent));
            }
        }
        
        /// <summary>
        /// OnFirstFrameReceived is a System.EventHandler event, backed by
        /// OnFirstFrameReceivedEvent.
        /// </summary>
        public event System.EventHandler OnFirstFrameReceived {
            // Subscribing the same method from two different objects creates two distinct entries,
            // since each delegate carries its own target.
            add {
                System.EventHandler expected_OnFirstFrameReceivedEvent;
                System.EventHandler observed_OnFirstFrameReceivedEvent = this.OnFirstFrameReceivedEvent;
                do {
                    expected_OnFirstFrameReceivedEvent = observed_OnFirstFrameReceivedEvent;
                    System.EventHandler desired_OnFirstFrameReceivedEvent = ((System.EventHandler)(System.Delegate.Combine(expected_OnFirstFrameReceivedEvent, value)));
                    // A returned value different from the snapshot means another writer got in
                    // first; the loop restarts from that value.
                    observed_OnFirstFrameReceivedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFirstFrameReceivedEvent, desired_OnFirstFrameReceivedEvent, expected_OnFirstFrameReceivedEvent);
                }
                while ((observed_OnFirstFrameReceivedEvent != expected_OnFirstFrameReceivedEvent));
            }
            // Unsubscribing does not affect an invocation that already read the old list; that
            // call may still reach the handler.
            remove {
                System.EventHandler expected_OnFirstFrameReceivedEvent;
                System.EventHandler observed_OnFirstFrameReceivedEvent = this.OnFirstFrameReceivedEvent;
                do {
                    expected_OnFirstFrameReceivedEvent = observed_OnFirstFrameReceivedEvent;
                    // Removing the sole handler a yields null, so OnFirstFrameReceivedEvent goes
                    // back to having no subscribers.
                    System.EventHandler desired_OnFirstFrameReceivedEvent = ((System.EventHandler)(System.Delegate.Remove(expected_OnFirstFrameReceivedEvent, value)));
                    observed_OnFirstFrameReceivedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFirstFrameReceivedEvent, desired_OnFirstFrameReceivedEvent, expected_OnFirstFrameReceivedEvent);
                }
                while ((observed_OnFirstFrameReceivedEvent != expected_OnFirstFrameReceivedEvent));
            }
        }
        
        /// <summary>
        /// OnFrameBitmap uses its own handler type, with subscribers held in OnFrameBitmapEvent.
        /// </summary>
        public event IVideoGrabberNETEvents_OnFrameBitmapEventHandler OnFrameBitmap {
            // Snapshot the field, build the combined delegate, store it if the field is unchanged,
            // and otherwise retry.
            add {
                IVideoGrabberNETEvents_OnFrameBitmapEventHandler expected_OnFrameBitmapEvent;
                IVideoGrabberNETEvents_OnFrameBitmapEventHandler observed_OnFrameBitmapEvent = this.OnFrameBitmapEvent;
                do {
                    expected_OnFrameBitmapEvent = observed_OnFrameBitmapEvent;
                    IVideoGrabberNETEvents_OnFrameBitmapEventHandler desired_OnFrameBitmapEvent = ((IVideoGrabberNETEvents_OnFrameBitmapEventHandler)(System.Delegate.Combine(expected_OnFrameBitmapEvent, value)));
                    // observed serves twice: the loop test compares it with expected, and the next
                    // pass takes it as its new expected.
                    observed_OnFrameBitmapEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFrameBitmapEvent, desired_OnFrameBitmapEvent, expected_OnFrameBitmapEvent);
                }
                while ((observed_OnFrameBitmapEvent != expected_OnFrameBitmapEvent));
            }
            remove {
                IVideoGrabberNETEvents_OnFrameBitmapEventHandler expected_OnFrameBitmapEvent;
                IVideoGrabberNETEvents_OnFrameBitmapEventHandler observed_OnFrameBitmapEvent = this.OnFrameBitmapEvent;
                do {
                    expected_OnFrameBitmapEvent = observed_OnFrameBitmapEvent;
                    // With a multicast value: from [a, b, a], removing [b, a] takes out the
                    // trailing pair and leaves [a].
                    IVideoGrabberNETEvents_OnFrameBitmapEventHandler desired_OnFrameBitmapEvent = ((IVideoGrabberNETEvents_OnFrameBitmapEventHandler)(System.Delegate.Remove(expected_OnFrameBitmapEvent, value)));
                    observed_OnFrameBitmapEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFrameBitmapEvent, desired_OnFrameBitmapEvent, expected_OnFrameBitmapEvent);
                }
                while ((observed_OnFrameBitmapEvent != expected_OnFrameBitmapEvent));
            }
        }
        
        /// <summary>
        /// OnFrameCaptureCompleted keeps a delegate of its own handler type in
        /// OnFrameCaptureCompletedEvent.
        /// </summary>
        public event IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler OnFrameCaptureCompleted {
            // No ordering between accessors is required; add and remove may be called in any
            // sequence from any thread.
            add {
                IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler expected_OnFrameCaptureCompletedEvent;
                IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler observed_OnFrameCaptureCompletedEvent = this.OnFrameCaptureCompletedEvent;
                do {
                    expected_OnFrameCaptureCompletedEvent = observed_OnFrameCaptureCompletedEvent;
                    IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler desired_OnFrameCaptureCompletedEvent = ((IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler)(System.Delegate.Combine(expected_OnFrameCaptureCompletedEvent, value)));
                    // Only one thread's swap can succeed against a given field value; the others
                    // see the newer value and rebuild.
                    observed_OnFrameCaptureCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFrameCaptureCompletedEvent, desired_OnFrameCaptureCompletedEvent, expected_OnFrameCaptureCompletedEvent);
                }
                while ((observed_OnFrameCaptureCompletedEvent != expected_OnFrameCaptureCompletedEvent));
            }
            // Removing from a null field is allowed: Remove(null, value) returns null and the swap
            // stores null again.
            remove {
                IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler expected_OnFrameCaptureCompletedEvent;
                IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler observed_OnFrameCaptureCompletedEvent = this.OnFrameCaptureCompletedEvent;
                do {
                    expected_OnFrameCaptureCompletedEvent = observed_OnFrameCaptureCompletedEvent;
                    // The new list keeps every other handler in its original order.
                    IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler desired_OnFrameCaptureCompletedEvent = ((IVideoGrabberNETEvents_OnFrameCaptureCompletedEventHandler)(System.Delegate.Remove(expected_OnFrameCaptureCompletedEvent, value)));
                    observed_OnFrameCaptureCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFrameCaptureCompletedEvent, desired_OnFrameCaptureCompletedEvent, expected_OnFrameCaptureCompletedEvent);
                }
                while ((observed_OnFrameCaptureCompletedEvent != expected_OnFrameCaptureCompletedEvent));
            }
        }
        
        /// <summary>
        /// OnFrameOverlayUsingDC is held in OnFrameOverlayUsingDCEvent under its own handler type.
        /// </summary>
        public event IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDC {
            add {
                IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler expected_OnFrameOverlayUsingDCEvent;
                IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler observed_OnFrameOverlayUsingDCEvent = this.OnFrameOverlayUsingDCEvent;
                do {
                    expected_OnFrameOverlayUsingDCEvent = observed_OnFrameOverlayUsingDCEvent;
                    // Combine returns value alone when expected is null and expected alone when
                    // value is null.
                    IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler desired_OnFrameOverlayUsingDCEvent = ((IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler)(System.Delegate.Combine(expected_OnFrameOverlayUsingDCEvent, value)));
                    observed_OnFrameOverlayUsingDCEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFrameOverlayUsingDCEvent, desired_OnFrameOverlayUsingDCEvent, expected_OnFrameOverlayUsingDCEvent);
                }
                while ((observed_OnFrameOverlayUsingDCEvent != expected_OnFrameOverlayUsingDCEvent));
            }
            remove {
                IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler expected_OnFrameOverlayUsingDCEvent;
                IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler observed_OnFrameOverlayUsingDCEvent = this.OnFrameOverlayUsingDCEvent;
                do {
                    expected_OnFrameOverlayUsingDCEvent = observed_OnFrameOverlayUsingDCEvent;
                    // Delegate equality compares target and method, so an equal but separately
                    // created delegate still finds the subscribed entry.
                    IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler desired_OnFrameOverlayUsingDCEvent = ((IVideoGrabberNETEvents_OnFrameOverlayUsingDCEventHandler)(System.Delegate.Remove(expected_OnFrameOverlayUsingDCEvent, value)));
                    observed_OnFrameOverlayUsingDCEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFrameOverlayUsingDCEvent, desired_OnFrameOverlayUsingDCEvent, expected_OnFrameOverlayUsingDCEvent);
                }
                while ((observed_OnFrameOverlayUsingDCEvent != expected_OnFrameOverlayUsingDCEvent));
            }
        }
        
        /// <summary>
        /// OnFrameOverlayUsingDIB stores subscribers of its own handler type in
        /// OnFrameOverlayUsingDIBEvent.
        /// </summary>
        public event IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIB {
            // Each pass works on one consistent snapshot, so it never combines with a partly
            // updated list.
            add {
                IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler expected_OnFrameOverlayUsingDIBEvent;
                IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler observed_OnFrameOverlayUsingDIBEvent = this.OnFrameOverlayUsingDIBEvent;
                do {
                    expected_OnFrameOverlayUsingDIBEvent = observed_OnFrameOverlayUsingDIBEvent;
                    IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler desired_OnFrameOverlayUsingDIBEvent = ((IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler)(System.Delegate.Combine(expected_OnFrameOverlayUsingDIBEvent, value)));
                    // Trace under contention: snapshot [a], desired [a, x]; meanwhile [a] became
                    // [a, b]; the swap returns [a, b], the loop repeats and stores [a, b, x].
                    observed_OnFrameOverlayUsingDIBEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFrameOverlayUsingDIBEvent, desired_OnFrameOverlayUsingDIBEvent, expected_OnFrameOverlayUsingDIBEvent);
                }
                while ((observed_OnFrameOverlayUsingDIBEvent != expected_OnFrameOverlayUsingDIBEvent));
            }
            remove {
                IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler expected_OnFrameOverlayUsingDIBEvent;
                IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler observed_OnFrameOverlayUsingDIBEvent = this.OnFrameOverlayUsingDIBEvent;
                do {
                    expected_OnFrameOverlayUsingDIBEvent = observed_OnFrameOverlayUsingDIBEvent;
                    // Removing x from [a, b, x] yields [a, b].
                    IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler desired_OnFrameOverlayUsingDIBEvent = ((IVideoGrabberNETEvents_OnFrameOverlayUsingDIBEventHandler)(System.Delegate.Remove(expected_OnFrameOverlayUsingDIBEvent, value)));
                    observed_OnFrameOverlayUsingDIBEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFrameOverlayUsingDIBEvent, desired_OnFrameOverlayUsingDIBEvent, expected_OnFrameOverlayUsingDIBEvent);
                }
                while ((observed_OnFrameOverlayUsingDIBEvent != expected_OnFrameOverlayUsingDIBEvent));
            }
        }
        
        /// <summary>
        /// OnFrameProgress has its own handler type and keeps subscribers in OnFrameProgressEvent.
        /// </summary>
        public event IVideoGrabberNETEvents_OnFrameProgressEventHandler OnFrameProgress {
            // The accessor returns only after its own change has been stored in the field.
            add {
                IVideoGrabberNETEvents_OnFrameProgressEventHandler expected_OnFrameProgressEvent;
                IVideoGrabberNETEvents_OnFrameProgressEventHandler observed_OnFrameProgressEvent = this.OnFrameProgressEvent;
                do {
                    expected_OnFrameProgressEvent = observed_OnFrameProgressEvent;
                    // The cast is needed because Delegate.Combine is declared to return the base
                    // Delegate type.
                    IVideoGrabberNETEvents_OnFrameProgressEventHandler desired_OnFrameProgressEvent = ((IVideoGrabberNETEvents_OnFrameProgressEventHandler)(System.Delegate.Combine(expected_OnFrameProgressEvent, value)));
                    observed_OnFrameProgressEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFrameProgressEvent, desired_OnFrameProgressEvent, expected_OnFrameProgressEvent);
                }
                while ((observed_OnFrameProgressEvent != expected_OnFrameProgressEvent));
            }
            // Removal likewise returns only once its result is stored in the field.
            remove {
                IVideoGrabberNETEvents_OnFrameProgressEventHandler expected_OnFrameProgressEvent;
                IVideoGrabberNETEvents_OnFrameProgressEventHandler observed_OnFrameProgressEvent = this.OnFrameProgressEvent;
                do {
                    expected_OnFrameProgressEvent = observed_OnFrameProgressEvent;
                    // Removing the sole subscriber leaves OnFrameProgressEvent null.
                    IVideoGrabberNETEvents_OnFrameProgressEventHandler desired_OnFrameProgressEvent = ((IVideoGrabberNETEvents_OnFrameProgressEventHandler)(System.Delegate.Remove(expected_OnFrameProgressEvent, value)));
                    observed_OnFrameProgressEvent = System.Threading.Interlocked.CompareExchange(ref this.OnFrameProgressEvent, desired_OnFrameProgressEvent, expected_OnFrameProgressEvent);
                }
                while ((observed_OnFrameProgressEvent != expected_OnFrameProgressEvent));
            }
        }
        
        /// <summary>
        /// OnFrameProgress2 is a separate event with its own handler type and field,
        /// OnFrameProgress2Event.
        /// </summary>
        public event IVideoGrabberNETEvents_OnFrameProgress2EventHandler OnFrameProgress2 {
            // Subscribing here does not touch OnFrameProgressEvent; each event has its own field
            // and loop.
            add {
                IVideoGrabberNETEvents_OnFrameProgress2EventHandler expected_OnFrameProgress2Event;
                IVideoGrabberNETEvents_OnFrameProgress2EventHandler observed_OnFrameProgress2Event = this.OnFrameProgress2Event;
                do {
                    expected_OnFrameProgress2Event = observed_OnFrameProgress2Event;
                    // Combine puts value at the end, so it runs after every handler already in
                    // OnFrameProgress2Event.
                    IVideoGrabberNETEvents_OnFrameProgress2EventHandler desired_OnFrameProgress2Event = ((IVideoGrabberNETEvents_OnFrameProgress2EventHandler)(System.Delegate.Combine(expected_OnFrameProgress2Event, value)));
                    observed_OnFrameProgress2Event = System.Threading.Interlocked.CompareExchange(ref this.OnFrameProgress2Event, desired_OnFrameProgress2Event, expected_OnFrameProgress2Event);
                }
                while ((observed_OnFrameProgress2Event != expected_OnFrameProgress2Event));
            }
            remove {
                IVideoGrabberNETEvents_OnFrameProgress2EventHandler expected_OnFrameProgress2Event;
                IVideoGrabberNETEvents_OnFrameProgress2EventHandler observed_OnFrameProgress2Event = this.OnFrameProgress2Event;
                do {
                    expected_OnFrameProgress2Event = observed_OnFrameProgress2Event;
                    // An absent value leaves OnFrameProgress2Event as it was.
                    IVideoGrabberNETEvents_OnFrameProgress2EventHandler desired_OnFrameProgress2Event = ((IVideoGrabberNETEvents_OnFrameProgress2EventHandler)(System.Delegate.Remove(expected_OnFrameProgress2Event, value)));
                    observed_OnFrameProgress2Event = System.Threading.Interlocked.CompareExchange(ref this.OnFrameProgress2Event, desired_OnFrameProgress2Event, expected_OnFrameProgress2Event);
                }
                while ((observed_OnFrameProgress2Event != expected_OnFrameProgress2Event));
            }
        }
        
        /// <summary>
        /// OnGraphBuilt is a System.EventHandler event backed by OnGraphBuiltEvent.
        /// </summary>
        public event System.EventHandler OnGraphBuilt {
            // Each subscription adds one entry, so two subscriptions of the same handler add two.
            add {
                System.EventHandler expected_OnGraphBuiltEvent;
                System.EventHandler observed_OnGraphBuiltEvent = this.OnGraphBuiltEvent;
                do {
                    expected_OnGraphBuiltEvent = observed_OnGraphBuiltEvent;
                    System.EventHandler desired_OnGraphBuiltEvent = ((System.EventHandler)(System.Delegate.Combine(expected_OnGraphBuiltEvent, value)));
                    // CompareExchange returns the value held before any write, which is what the
                    // loop test compares with the snapshot.
                    observed_OnGraphBuiltEvent = System.Threading.Interlocked.CompareExchange(ref this.OnGraphBuiltEvent, desired_OnGraphBuiltEvent, expected_OnGraphBuiltEvent);
                }
                while ((observed_OnGraphBuiltEvent != expected_OnGraphBuiltEvent));
            }
            remove {
                System.EventHandler expected_OnGraphBuiltEvent;
                System.EventHandler observed_OnGraphBuiltEvent = this.OnGraphBuiltEvent;
                do {
                    expected_OnGraphBuiltEvent = observed_OnGraphBuiltEvent;
                    // From [a, b], removing c, which was never subscribed, returns [a, b]
                    // unchanged.
                    System.EventHandler desired_OnGraphBuiltEvent = ((System.EventHandler)(System.Delegate.Remove(expected_OnGraphBuiltEvent, value)));
                    observed_OnGraphBuiltEvent = System.Threading.Interlocked.CompareExchange(ref this.OnGraphBuiltEvent, desired_OnGraphBuiltEvent, expected_OnGraphBuiltEvent);
                }
                while ((observed_OnGraphBuiltEvent != expected_OnGraphBuiltEvent));
            }
        }
        
        /// <summary>
        /// OnInactive uses System.EventHandler and the field OnInactiveEvent.
        /// </summary>
        public event System.EventHandler OnInactive {
            // The retry is needed because building the list and storing it are separate steps that
            // another thread can slip between.
            add {
                System.EventHandler expected_OnInactiveEvent;
                System.EventHandler observed_OnInactiveEvent = this.OnInactiveEvent;
                do {
                    expected_OnInactiveEvent = observed_OnInactiveEvent;
                    // desired is recomputed on every pass from the latest observed value and never
                    // reused from a failed pass.
                    System.EventHandler desired_OnInactiveEvent = ((System.EventHandler)(System.Delegate.Combine(expected_OnInactiveEvent, value)));
                    observed_OnInactiveEvent = System.Threading.Interlocked.CompareExchange(ref this.OnInactiveEvent, desired_OnInactiveEvent, expected_OnInactiveEvent);
                }
                while ((observed_OnInactiveEvent != expected_OnInactiveEvent));
            }
            remove {
                System.EventHandler expected_OnInactiveEvent;
                System.EventHandler observed_OnInactiveEvent = this.OnInactiveEvent;
                do {
                    expected_OnInactiveEvent = observed_OnInactiveEvent;
                    // Removing a from [a] sets OnInactiveEvent to null.
                    System.EventHandler desired_OnInactiveEvent = ((System.EventHandler)(System.Delegate.Remove(expected_OnInactiveEvent, value)));
                    observed_OnInactiveEvent = System.Threading.Interlocked.CompareExchange(ref this.OnInactiveEvent, desired_OnInactiveEvent, expected_OnInactiveEvent);
                }
                while ((observed_OnInactiveEvent != expected_OnInactiveEvent));
            }
        }
        
        /// <summary>
        /// OnLastCommandCompleted is a System.EventHandler event held in
        /// OnLastCommandCompletedEvent.
        /// </summary>
        public event System.EventHandler OnLastCommandCompleted {
            // Adding from inside a handler while the list is being invoked changes only the field,
            // not the list already running.
            add {
                System.EventHandler expected_OnLastCommandCompletedEvent;
                System.EventHandler observed_OnLastCommandCompletedEvent = this.OnLastCommandCompletedEvent;
                do {
                    expected_OnLastCommandCompletedEvent = observed_OnLastCommandCompletedEvent;
                    System.EventHandler desired_OnLastCommandCompletedEvent = ((System.EventHandler)(System.Delegate.Combine(expected_OnLastCommandCompletedEvent, value)));
                    // A successful swap returns exactly the snapshot, which ends the loop.
                    observed_OnLastCommandCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnLastCommandCompletedEvent, desired_OnLastCommandCompletedEvent, expected_OnLastCommandCompletedEvent);
                }
                while ((observed_OnLastCommandCompletedEvent != expected_OnLastCommandCompletedEvent));
            }
            // Removing from inside a handler likewise affects only later invocations.
            remove {
                System.EventHandler expected_OnLastCommandCompletedEvent;
                System.EventHandler observed_OnLastCommandCompletedEvent = this.OnLastCommandCompletedEvent;
                do {
                    expected_OnLastCommandCompletedEvent = observed_OnLastCommandCompletedEvent;
                    // Remove takes the last matching entry: [a, b, a] minus a gives [a, b].
                    System.EventHandler desired_OnLastCommandCompletedEvent = ((System.EventHandler)(System.Delegate.Remove(expected_OnLastCommandCompletedEvent, value)));
                    observed_OnLastCommandCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnLastCommandCompletedEvent, desired_OnLastCommandCompletedEvent, expected_OnLastCommandCompletedEvent);
                }
                while ((observed_OnLastCommandCompletedEvent != expected_OnLastCommandCompletedEvent));
            }
        }
        
        /// <summary>
        /// OnKeyPress is distinct from the inherited Control.KeyPress event; it has its own handler
        /// type and keeps subscribers in OnKeyPressEvent.
        /// </summary>
        public event IVideoGrabberNETEvents_OnKeyPressEventHandler OnKeyPress {
            // A handler attached to Control.KeyPress is not added here; only delegates of this
            // event's handler type reach OnKeyPressEvent.
            add {
                IVideoGrabberNETEvents_OnKeyPressEventHandler expected_OnKeyPressEvent;
                IVideoGrabberNETEvents_OnKeyPressEventHandler observed_OnKeyPressEvent = this.OnKeyPressEvent;
                do {
                    expected_OnKeyPressEvent = observed_OnKeyPressEvent;
                    // Combine keeps the existing entries first and value last.
                    IVideoGrabberNETEvents_OnKeyPressEventHandler desired_OnKeyPressEvent = ((IVideoGrabberNETEvents_OnKeyPressEventHandler)(System.Delegate.Combine(expected_OnKeyPressEvent, value)));
                    observed_OnKeyPressEvent = System.Threading.Interlocked.CompareExchange(ref this.OnKeyPressEvent, desired_OnKeyPressEvent, expected_OnKeyPressEvent);
                }
                while ((observed_OnKeyPressEvent != expected_OnKeyPressEvent));
            }
            remove {
                IVideoGrabberNETEvents_OnKeyPressEventHandler expected_OnKeyPressEvent;
                IVideoGrabberNETEvents_OnKeyPressEventHandler observed_OnKeyPressEvent = this.OnKeyPressEvent;
                do {
                    expected_OnKeyPressEvent = observed_OnKeyPressEvent;
                    // Removing b from [a, b] leaves [a].
                    IVideoGrabberNETEvents_OnKeyPressEventHandler desired_OnKeyPressEvent = ((IVideoGrabberNETEvents_OnKeyPressEventHandler)(System.Delegate.Remove(expected_OnKeyPressEvent, value)));
                    observed_OnKeyPressEvent = System.Threading.Interlocked.CompareExchange(ref this.OnKeyPressEvent, desired_OnKeyPressEvent, expected_OnKeyPressEvent);
                }
                while ((observed_OnKeyPressEvent != expected_OnKeyPressEvent));
            }
        }
        
        /// <summary>
        /// OnLog has its own handler type and stores subscribers in OnLogEvent.
        /// </summary>
        public event IVideoGrabberNETEvents_OnLogEventHandler OnLog {
            // Each add rebuilds the list with one more entry, however many subscribers OnLog
            // already has.
            add {
                IVideoGrabberNETEvents_OnLogEventHandler expected_OnLogEvent;
                IVideoGrabberNETEvents_OnLogEventHandler observed_OnLogEvent = this.OnLogEvent;
                do {
                    expected_OnLogEvent = observed_OnLogEvent;
                    IVideoGrabberNETEvents_OnLogEventHandler desired_OnLogEvent = ((IVideoGrabberNETEvents_OnLogEventHandler)(System.Delegate.Combine(expected_OnLogEvent, value)));
                    // If the swap fails, the delegate in desired is discarded and a new one is
                    // built from observed.
                    observed_OnLogEvent = System.Threading.Interlocked.CompareExchange(ref this.OnLogEvent, desired_OnLogEvent, expected_OnLogEvent);
                }
                while ((observed_OnLogEvent != expected_OnLogEvent));
            }
            remove {
                IVideoGrabberNETEvents_OnLogEventHandler expected_OnLogEvent;
                IVideoGrabberNETEvents_OnLogEventHandler observed_OnLogEvent = this.OnLogEvent;
                do {
                    expected_OnLogEvent = observed_OnLogEvent;
                    // Remove does not throw for a missing handler; it returns the list unchanged.
                    IVideoGrabberNETEvents_OnLogEventHandler desired_OnLogEvent = ((IVideoGrabberNETEvents_OnLogEventHandler)(System.Delegate.Remove(expected_OnLogEvent, value)));
                    observed_OnLogEvent = System.Threading.Interlocked.CompareExchange(ref this.OnLogEvent, desired_OnLogEvent, expected_OnLogEvent);
                }
                while ((observed_OnLogEvent != expected_OnLogEvent));
            }
        }
        
        /// <summary>
        /// OnMotionDetected keeps delegates of its own handler type in OnMotionDetectedEvent.
        /// </summary>
        public event IVideoGrabberNETEvents_OnMotionDetectedEventHandler OnMotionDetected {
            // Adding follows the same snapshot and conditional-store loop, so a concurrent remove
            // on this field cannot undo it.
            add {
                IVideoGrabberNETEvents_OnMotionDetectedEventHandler expected_OnMotionDetectedEvent;
                IVideoGrabberNETEvents_OnMotionDetectedEventHandler observed_OnMotionDetectedEvent = this.OnMotionDetectedEvent;
                do {
                    expected_OnMotionDetectedEvent = observed_OnMotionDetectedEvent;
                    // From an empty field the first subscriber becomes the whole list; a second
                    // one gives [first, second].
                    IVideoGrabberNETEvents_OnMotionDetectedEventHandler desired_OnMotionDetectedEvent = ((IVideoGrabberNETEvents_OnMotionDetectedEventHandler)(System.Delegate.Combine(expected_OnMotionDetectedEvent, value)));
                    observed_OnMotionDetectedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnMotionDetectedEvent, desired_OnMotionDetectedEvent, expected_OnMotionDetectedEvent);
                }
                while ((observed_OnMotionDetectedEvent != expected_OnMotionDetectedEvent));
            }
            // Removing from OnMotionDetectedEvent takes out one matching entry per call.
            remove {
                IVideoGrabberNETEvents_OnMotionDetectedEventHandler expected_OnMotionDetectedEvent;
                IVideoGrabberNETEvents_OnMotionDetectedEventHandler observed_OnMotionDetectedEvent = this.OnMotionDetectedEvent;
                do {
                    expected_OnMotionDetectedEvent = observed_OnMotionDetectedEvent;
                    // If the handler was subscribed twice, as in [a, a], one call leaves [a] and a
                    // keeps running.
                    IVideoGrabberNETEvents_OnMotionDetectedEventHandler desired_OnMotionDetectedEvent = ((IVideoGrabberNETEvents_OnMotionDetectedEventHandler)(System.Delegate.Remove(expected_OnMotionDetectedEvent, value)));
                    observed_OnMotionDetectedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnMotionDetectedEvent, desired_OnMotionDetectedEvent, expected_OnMotionDetectedEvent);
                }
                while ((observed_OnMotionDetectedEvent != expected_OnMotionDetectedEvent));
            }
        }
        
        /// <summary>
        /// OnMotionNotDetected is separate from OnMotionDetected: each has its own field, and
        /// subscribing to one does not subscribe to the other.
        /// </summary>
        public event IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler OnMotionNotDetected {
            // Adds value to OnMotionNotDetectedEvent with the same retry, so concurrent
            // subscribers all end up in the list.
            add {
                IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler expected_OnMotionNotDetectedEvent;
                IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler observed_OnMotionNotDetectedEvent = this.OnMotionNotDetectedEvent;
                do {
                    expected_OnMotionNotDetectedEvent = observed_OnMotionNotDetectedEvent;
                    // A null value here returns expected unchanged, so the swap just stores the
                    // same delegate back.
                    IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler desired_OnMotionNotDetectedEvent = ((IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler)(System.Delegate.Combine(expected_OnMotionNotDetectedEvent, value)));
                    observed_OnMotionNotDetectedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnMotionNotDetectedEvent, desired_OnMotionNotDetectedEvent, expected_OnMotionNotDetectedEvent);
                }
                while ((observed_OnMotionNotDetectedEvent != expected_OnMotionNotDetectedEvent));
            }
            // Unsubscribing retries until its rebuilt list is stored against an unchanged
            // snapshot.
            remove {
                IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler expected_OnMotionNotDetectedEvent;
                IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler observed_OnMotionNotDetectedEvent = this.OnMotionNotDetectedEvent;
                do {
                    expected_OnMotionNotDetectedEvent = observed_OnMotionNotDetectedEvent;
                    // Removing the last remaining handler stores null, leaving
                    // OnMotionNotDetectedEvent with no subscribers.
                    IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler desired_OnMotionNotDetectedEvent = ((IVideoGrabberNETEvents_OnMotionNotDetectedEventHandler)(System.Delegate.Remove(expected_OnMotionNotDetectedEvent, value)));
                    observed_OnMotionNotDetectedEvent = System.Threading.Interlocked.CompareExchange(ref this.OnMotionNotDetectedEvent, desired_OnMotionNotDetectedEvent, expected_OnMotionNotDetectedEvent);
                }
                while ((observed_OnMotionNotDetectedEvent != expected_OnMotionNotDetectedEvent));
            }
        }
    }
}
