/*
 * Exposes the hosted control's notifications (mouse input, missing devices, player buffering and
 * state, preview, authentication, raw audio and video samples, recording, re-encoding,
 * reinitialising, resizing, text overlay scrolling and thread sync) as .NET events. Each event is
 * backed by its own delegate field named after it with an Event suffix, and its add and remove
 * accessors change only that field. Every accessor uses the same lock-free loop. It reads the
 * field, builds a new invocation list with Delegate.Combine or Delegate.Remove, and publishes it
 * with Interlocked.CompareExchange. If another caller changed the field in between, it retries.
 * The accessors only maintain handler lists and raise nothing. Events do not share state, so they
 * can be subscribed in any order.
 */
namespace AxVidgrab_NET
{
    public partial class AxVideoGrabberNET : global::System.Windows.Forms.AxHost
    {
        #region 事件声明.
        /// <summary>
        /// MouseDown 通知客户应用程序在鼠标按钮被按下时触发的事件
        /// </summary>
        public event IVideoGrabberNETEvents_OnMouseDownEventHandler OnMouseDown
        {
            // Adds value to OnMouseDownEvent without taking a lock. It snapshots the field, builds
            // a new combined delegate from the snapshot, and publishes it only if the field still
            // holds that exact snapshot. Otherwise it retries from whatever the field holds now.
            add
            {
                // predecessor keeps the snapshot each pass builds on, so the swap can tell whether
                // the field moved after it was read.
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseDownEventHandler predecessor;
                // A plain read is enough. If it is stale, the compare-and-swap below fails and
                // returns the current value, so the next pass starts from fresh data.
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseDownEventHandler systemDelegate = OnMouseDownEvent;
                // The loop test casts both sides to object so that != compares references.
                // Delegate equality compares invocation lists by content. Another thread could
                // publish a different instance with equal content (for example after an add and a
                // remove), and that test would then end the loop even though this subscription was
                // never written.
                do
                {
                    // Record which list this pass combines with. After the swap, systemDelegate is
                    // overwritten with the value the field held before the call, and the loop
                    // compares the two.
                    predecessor = systemDelegate;
                    // Delegate.Combine returns a new delegate and leaves systemDelegate unchanged,
                    // so a failed swap leaves nothing half-done. CompareExchange writes the new
                    // list only if OnMouseDownEvent is still predecessor, and it always returns
                    // what it found. Combine(null, value) is value, and Combine(list, null) is
                    // list, so adding null leaves the field as it was.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseDownEventHandler>(ref OnMouseDownEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseDownEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This is the mirror of add: the same snapshot-and-swap loop, but the new list is
            // built with Delegate.Remove instead of Delegate.Combine.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseDownEventHandler predecessor;
                // If no handler is attached this reads null. Delegate.Remove(null, value) is null,
                // so the swap rewrites null over null and the loop ends after one pass.
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseDownEventHandler systemDelegate = OnMouseDownEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Delegate.Remove drops the last occurrence of value's invocation list. If
                    // value is not subscribed, the source comes back unchanged and the swap writes
                    // back the same reference. Removing the only handler yields null, which leaves
                    // the event with no subscribers.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseDownEventHandler>(ref OnMouseDownEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseDownEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// MouseMove 通知客户应用程序在光标移动到对象时触发的事件
        /// </summary>
        public event IVideoGrabberNETEvents_OnMouseMoveEventHandler OnMouseMove
        {
            // Example of two threads adding at once. The field holds [A]; one thread adds B while
            // another adds C, and both snapshot [A]. The first swap succeeds and the field becomes
            // [A,B]. The second swap finds [A,B], not [A], returns it and fails, so that thread
            // loops and combines [A,B] with C into [A,B,C]. Neither handler is lost.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseMoveEventHandler predecessor;
                // Every pass starts from the most recently observed value. Only the first pass
                // uses this read; later passes use what CompareExchange returned.
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseMoveEventHandler systemDelegate = OnMouseMoveEvent;
                do
                {
                    // The loop has no retry limit. It repeats only when another add or remove on
                    // OnMouseMoveEvent succeeded between the read and the swap, so each retry
                    // means some other caller's change landed.
                    predecessor = systemDelegate;
                    // The cast is required because Delegate.Combine returns System.Delegate, and
                    // CompareExchange<T> needs the field's exact handler type. Combine places the
                    // new handler after the existing ones.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseMoveEventHandler>(ref OnMouseMoveEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseMoveEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // Removal retries in the same way. If a handler is added elsewhere mid-removal, the
            // swap fails and the next pass removes from the list that now includes the new
            // handler.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseMoveEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseMoveEventHandler systemDelegate = OnMouseMoveEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Example: the field holds [A,B] and value is A. Remove builds [B]. If the
                    // field still holds [A,B], the swap stores [B] and returns [A,B], which equals
                    // predecessor, so the loop stops.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseMoveEventHandler>(ref OnMouseMoveEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseMoveEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// MouseUp 通知客户应用程序在鼠标按钮被释放时触发的事件
        /// </summary>
        public event IVideoGrabberNETEvents_OnMouseUpEventHandler OnMouseUp
        {
            // Subscribing is not deduplicated. Adding the same handler H twice gives [H,H], and
            // raising the event calls H twice.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseUpEventHandler predecessor;
                // The snapshot is taken once here and refreshed only through the swap's return
                // value, so no separate re-read is needed inside the loop.
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseUpEventHandler systemDelegate = OnMouseUpEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Handlers run in the order their swaps succeeded, which can differ from the
                    // order the add calls began when several threads race.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseUpEventHandler>(ref OnMouseUpEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseUpEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // One removal undoes one addition. From [H,H], removing H leaves [H], and a second
            // remove leaves null.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseUpEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseUpEventHandler systemDelegate = OnMouseUpEvent;
                do
                {
                    predecessor = systemDelegate;
                    // If value is null, Delegate.Remove returns the source unchanged, so
                    // unsubscribing null changes nothing and ends after one pass.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseUpEventHandler>(ref OnMouseUpEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseUpEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// MouseWheel 通知客户应用程序鼠标轮滚动时触发的事件
        /// </summary>
        public event IVideoGrabberNETEvents_OnMouseWheelEventHandler OnMouseWheel
        {
            // This event uses the same accessor pattern on OnMouseWheelEvent. Each event has its
            // own field, so subscriptions to different events never make each other retry.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseWheelEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseWheelEventHandler systemDelegate = OnMouseWheelEvent;
                do
                {
                    predecessor = systemDelegate;
                    // The combined delegate is immutable once built. Whatever reference a reader
                    // gets from OnMouseWheelEvent is a complete list and is never partly updated.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseWheelEventHandler>(ref OnMouseWheelEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseWheelEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // Removing a multicast value removes it only as a contiguous run. From [A,B,C],
            // removing [A,B] gives [C]. From [A,C,B], there is no contiguous [A,B], so the list
            // comes back unchanged.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseWheelEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseWheelEventHandler systemDelegate = OnMouseWheelEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Example with a duplicate: from [A,B,A], removing A drops the last A and
                    // gives [A,B], not [B,A].
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseWheelEventHandler>(ref OnMouseWheelEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnMouseWheelEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnNoVideoDevices 通知客户应用程序没有可用视频设备时触发的事件
        /// </summary>
        public event global::System.EventHandler OnNoVideoDevices
        {
            // The handler type is System.EventHandler, but the loop is identical. The typed
            // CompareExchange still needs a cast from the System.Delegate that Combine returns.
            add
            {
                global::System.EventHandler predecessor;
                // A null here means no subscribers yet. Combine(null, value) then makes value
                // itself the whole list, without wrapping it.
                global::System.EventHandler systemDelegate = OnNoVideoDevicesEvent;
                do
                {
                    predecessor = systemDelegate;
                    // On success the field holds a new multicast delegate, or just value when the
                    // field was null. Either way the old delegate object is left as it was for
                    // anyone still holding it.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnNoVideoDevicesEvent, (global::System.EventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // A handler that was never attached through this add can be passed to remove.
            // Delegate.Remove then returns the field's current list, and the swap writes back the
            // same reference.
            remove
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnNoVideoDevicesEvent;
                do
                {
                    predecessor = systemDelegate;
                    // The loop ends when the returned value is the same object as predecessor,
                    // which means this pass's removal was the one written.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnNoVideoDevicesEvent, (global::System.EventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnPlayerBufferingData 通知客户应用程序缓冲数据时触发的事件
        /// </summary>
        public event IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler OnPlayerBufferingData
        {
            // The same add pattern is used on OnPlayerBufferingDataEvent, which has its own
            // handler type.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler systemDelegate = OnPlayerBufferingDataEvent;
                do
                {
                    predecessor = systemDelegate;
                    // The swap compares by reference and never by content. Two lists with the same
                    // handlers but built separately count as different, so a concurrent rebuild
                    // always forces a retry.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler>(ref OnPlayerBufferingDataEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // Removal uses the same compare-and-swap loop on OnPlayerBufferingDataEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler systemDelegate = OnPlayerBufferingDataEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Removal only builds a new list and never changes the old one. A raise that
                    // already read the old list can still call the handler being removed.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler>(ref OnPlayerBufferingDataEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerBufferingDataEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnPlayerEndOfPlaylist Raised when the last media file in the playlist completed the playback
        /// </summary>
        public event global::System.EventHandler OnPlayerEndOfPlaylist
        {
            // This add applies the same snapshot-combine-swap loop to OnPlayerEndOfPlaylistEvent.
            add
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnPlayerEndOfPlaylistEvent;
                do
                {
                    predecessor = systemDelegate;
                    // In the uncontended case this single call reads the field, finds it equal to
                    // predecessor, writes the combined list and returns predecessor, so the loop
                    // ends after one pass.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnPlayerEndOfPlaylistEvent, (global::System.EventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop with Delegate.Remove on OnPlayerEndOfPlaylistEvent.
            remove
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnPlayerEndOfPlaylistEvent;
                do
                {
                    predecessor = systemDelegate;
                    // When the removed handler was the last one, Remove yields null and the swap
                    // stores null, leaving the field exactly as before any subscription.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnPlayerEndOfPlaylistEvent, (global::System.EventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnPlayerEndOfStream 通知客户应用程序播放到达流末尾时触发的事件
        /// </summary>
        public event global::System.EventHandler OnPlayerEndOfStream
        {
            // This add uses the same loop on OnPlayerEndOfStreamEvent. Because this field is
            // independent, racing with subscriptions to OnPlayerEndOfPlaylist causes no retries.
            add
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnPlayerEndOfStreamEvent;
                do
                {
                    predecessor = systemDelegate;
                    // If another thread swapped first, the returned value is that thread's newer
                    // list, and the next pass combines value into it.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnPlayerEndOfStreamEvent, (global::System.EventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnPlayerEndOfStreamEvent.
            remove
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnPlayerEndOfStreamEvent;
                do
                {
                    predecessor = systemDelegate;
                    // A stale snapshot cannot resurrect a handler another thread removed, because
                    // a swap based on an outdated predecessor fails and is rebuilt.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnPlayerEndOfStreamEvent, (global::System.EventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnPlayerOpened 通知客户应用程序播放器已打开媒体时触发的事件
        /// </summary>
        public event global::System.EventHandler OnPlayerOpened
        {
            // This add uses the same loop on OnPlayerOpenedEvent.
            add
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnPlayerOpenedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Subscribing the same method twice here also stores it twice, and each raise
                    // then calls it twice.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnPlayerOpenedEvent, (global::System.EventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnPlayerOpenedEvent.
            remove
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnPlayerOpenedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Removal matches by delegate equality, meaning the same target and method. A
                    // separately created delegate for the same instance method therefore removes
                    // the earlier subscription.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnPlayerOpenedEvent, (global::System.EventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnPlayerUpdateTrackbarPosition Raised when the media player wants to update the trackbar position if any.
        /// </summary>
        public event IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition
        {
            // This add uses the same lock-free loop on OnPlayerUpdateTrackbarPositionEvent.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler systemDelegate = OnPlayerUpdateTrackbarPositionEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Combine appends value after the current list. When the event is raised,
                    // earlier subscribers run before later ones.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler>(ref OnPlayerUpdateTrackbarPositionEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same lock-free loop on OnPlayerUpdateTrackbarPositionEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler systemDelegate = OnPlayerUpdateTrackbarPositionEvent;
                do
                {
                    predecessor = systemDelegate;
                    // An unknown value leaves the list as it was, and the swap still succeeds on
                    // the first uncontended pass.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler>(ref OnPlayerUpdateTrackbarPositionEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerUpdateTrackbarPositionEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnPreviewStarted 通知客户应用程序预览已经开始时触发的事件
        /// </summary>
        public event global::System.EventHandler OnPreviewStarted
        {
            // This add uses the same loop on OnPreviewStartedEvent.
            add
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnPreviewStartedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // A failed swap costs only the discarded combined delegate. The field is never
                    // written with a list built from an outdated snapshot.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnPreviewStartedEvent, (global::System.EventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnPreviewStartedEvent.
            remove
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnPreviewStartedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Remove is applied to the freshly observed list on every pass, so a
                    // concurrent add of another handler survives this removal.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnPreviewStartedEvent, (global::System.EventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnPlayerStateChanged Raised when the current player state was changed.
        /// </summary>
        public event IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler OnPlayerStateChanged
        {
            // This add uses the same loop on OnPlayerStateChangedEvent.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler systemDelegate = OnPlayerStateChangedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // The result is published in one reference write. A reader sees either the
                    // list without value or the full list with it, never anything in between.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler>(ref OnPlayerStateChangedEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnPlayerStateChangedEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler systemDelegate = OnPlayerStateChangedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // From [A,B,C], removing B gives [A,C], and the order of the remaining
                    // handlers is kept.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler>(ref OnPlayerStateChangedEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnPlayerStateChangedEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnAuthenticationNeeded 在需要一个HTTP将流传输到服务器认证时触发的事件
        /// </summary>
        public event IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler OnAuthenticationNeeded
        {
            // This add uses the same loop on OnAuthenticationNeededEvent.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler systemDelegate = OnAuthenticationNeededEvent;
                do
                {
                    predecessor = systemDelegate;
                    // The add accessor does nothing beyond Combine and CompareExchange, so
                    // subscribing has no side effects other than the field update.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler>(ref OnAuthenticationNeededEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnAuthenticationNeededEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler systemDelegate = OnAuthenticationNeededEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Removing the last subscriber restores null, so the field no longer holds a
                    // reference to that handler's target.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler>(ref OnAuthenticationNeededEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnAuthenticationNeededEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnRawAudioSample 在录制过程中触发的事件，并提供了音频样本数据的字节数组
        /// </summary>
        public event IVideoGrabberNETEvents_OnRawAudioSampleEventHandler OnRawAudioSample
        {
            // This add uses the same loop on OnRawAudioSampleEvent.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawAudioSampleEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawAudioSampleEventHandler systemDelegate = OnRawAudioSampleEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Example: the field holds null and two threads add P and Q. The first swap
                    // stores P. The second swap returns P instead of null, so that thread retries
                    // and stores [P,Q].
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawAudioSampleEventHandler>(ref OnRawAudioSampleEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawAudioSampleEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnRawAudioSampleEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawAudioSampleEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawAudioSampleEventHandler systemDelegate = OnRawAudioSampleEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Delegate.Remove returns null rather than an empty list, so "no subscribers"
                    // is always represented by null here.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawAudioSampleEventHandler>(ref OnRawAudioSampleEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawAudioSampleEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnRawVideoSample 在录制过程中触发的事件，并提供了视频样品中的数据的字节数组
        /// </summary>
        public event IVideoGrabberNETEvents_OnRawVideoSampleEventHandler OnRawVideoSample
        {
            // This add uses the same loop on OnRawVideoSampleEvent, which is separate from the
            // audio-sample field, so the two never contend.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawVideoSampleEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawVideoSampleEventHandler systemDelegate = OnRawVideoSampleEvent;
                do
                {
                    predecessor = systemDelegate;
                    // value is combined into the snapshot in systemDelegate, not into a re-read of
                    // the field. This keeps predecessor and the list it came from consistent for
                    // the swap.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawVideoSampleEventHandler>(ref OnRawVideoSampleEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawVideoSampleEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnRawVideoSampleEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawVideoSampleEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawVideoSampleEventHandler systemDelegate = OnRawVideoSampleEvent;
                do
                {
                    predecessor = systemDelegate;
                    // If two threads remove the same single handler at once, one swap succeeds.
                    // The other retries on the new list, finds the handler absent and writes the
                    // list back unchanged.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawVideoSampleEventHandler>(ref OnRawVideoSampleEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRawVideoSampleEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnRecordingCompleted Raised as soon as a recorded video file is ready to play back.
        /// </summary>
        public event IVideoGrabberNETEvents_OnRecordingCompletedEventHandler OnRecordingCompleted
        {
            // This add uses the same loop on OnRecordingCompletedEvent.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingCompletedEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingCompletedEventHandler systemDelegate = OnRecordingCompletedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // The new list is built before the swap, so a handler is never attached
                    // partly; either the whole combined list is written or nothing is.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingCompletedEventHandler>(ref OnRecordingCompletedEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingCompletedEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnRecordingCompletedEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingCompletedEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingCompletedEventHandler systemDelegate = OnRecordingCompletedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Each remove call takes out at most one occurrence of value, so handlers
                    // added twice need two removes.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingCompletedEventHandler>(ref OnRecordingCompletedEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingCompletedEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnRecordingPaused 录制过程中通知客户应用程序暂停时触发的事件
        /// </summary>
        public event global::System.EventHandler OnRecordingPaused
        {
            // This add uses the same EventHandler form of the loop on OnRecordingPausedEvent.
            add
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnRecordingPausedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Combining with null value returns the current list itself. The swap then
                    // writes back the same reference and succeeds at once.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnRecordingPausedEvent, (global::System.EventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnRecordingPausedEvent.
            remove
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnRecordingPausedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // When nothing is subscribed, both the read and the result are null, and the
                    // loop ends after one pass.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnRecordingPausedEvent, (global::System.EventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnRecordingReadyToStart 通知客户应用程序录制被调用记录功能时触发的事件
        /// </summary>
        public event global::System.EventHandler OnRecordingReadyToStart
        {
            // This add uses the same loop on OnRecordingReadyToStartEvent.
            add
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnRecordingReadyToStartEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Concurrent adds to this field all end up in the list in the order their
                    // swaps succeeded. The losing thread of each race appends after the winner.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnRecordingReadyToStartEvent, (global::System.EventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnRecordingReadyToStartEvent.
            remove
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnRecordingReadyToStartEvent;
                do
                {
                    predecessor = systemDelegate;
                    // If an add of the same handler races with this remove, the result depends on
                    // which swap lands first. Either way, each operation is applied once to the
                    // list it finally observed.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnRecordingReadyToStartEvent, (global::System.EventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnRecordingStarted Raised when the media player has started recording a file.
        /// </summary>
        public event IVideoGrabberNETEvents_OnRecordingStartedEventHandler OnRecordingStarted
        {
            // This add uses the same loop on OnRecordingStartedEvent.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingStartedEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingStartedEventHandler systemDelegate = OnRecordingStartedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // CompareExchange<T> requires a reference type, and the handler delegate type
                    // satisfies that. The swap compares identities only.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingStartedEventHandler>(ref OnRecordingStartedEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingStartedEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnRecordingStartedEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingStartedEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingStartedEventHandler systemDelegate = OnRecordingStartedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // A failed pass leaves OnRecordingStartedEvent untouched, and the removed-from
                    // copy is simply discarded.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingStartedEventHandler>(ref OnRecordingStartedEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnRecordingStartedEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnReencodingCompleted 完成重新编码过程中触发的事件
        /// </summary>
        public event IVideoGrabberNETEvents_OnReencodingCompletedEventHandler OnReencodingCompleted
        {
            // This add uses the same loop on OnReencodingCompletedEvent.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingCompletedEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingCompletedEventHandler systemDelegate = OnReencodingCompletedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Passing null subscribes nothing: Combine returns the unchanged list and the
                    // swap rewrites the same reference.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingCompletedEventHandler>(ref OnReencodingCompletedEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingCompletedEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnReencodingCompletedEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingCompletedEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingCompletedEventHandler systemDelegate = OnReencodingCompletedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Removal leaves the remaining handlers in their original relative order.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingCompletedEventHandler>(ref OnReencodingCompletedEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingCompletedEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnReencodingProgress 重新编码过程中触发事件，通知客户应用程序编码进度
        /// </summary>
        public event IVideoGrabberNETEvents_OnReencodingProgressEventHandler OnReencodingProgress
        {
            // This add uses the same loop on OnReencodingProgressEvent.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingProgressEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingProgressEventHandler systemDelegate = OnReencodingProgressEvent;
                do
                {
                    predecessor = systemDelegate;
                    // A handler added while a raise is in progress does not affect that raise, as
                    // long as the raise already holds the earlier list. The swap replaces the
                    // field and does not change the older delegate.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingProgressEventHandler>(ref OnReencodingProgressEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingProgressEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnReencodingProgressEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingProgressEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingProgressEventHandler systemDelegate = OnReencodingProgressEvent;
                do
                {
                    predecessor = systemDelegate;
                    // From [A,A,B], removing A gives [A,B], because the last A is the one dropped.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingProgressEventHandler>(ref OnReencodingProgressEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingProgressEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnReencodingStarted 开始重新编码过程触发的事件
        /// </summary>
        public event IVideoGrabberNETEvents_OnReencodingStartedEventHandler OnReencodingStarted
        {
            // This add uses the same loop on OnReencodingStartedEvent.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingStartedEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingStartedEventHandler systemDelegate = OnReencodingStartedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Only the field this event owns is swapped, so re-encoding start, progress
                    // and completion subscriptions are independent.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingStartedEventHandler>(ref OnReencodingStartedEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingStartedEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnReencodingStartedEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingStartedEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingStartedEventHandler systemDelegate = OnReencodingStartedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // If no handler matches, the unchanged list goes back through the swap, and
                    // the call returns normally without signalling anything.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingStartedEventHandler>(ref OnReencodingStartedEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnReencodingStartedEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnReinitializing 重新初始化过程中触发的事件，通知客户应用程序重新初始化状态，更换硬件或长时间运行的会议中断
        /// </summary>
        public event global::System.EventHandler OnReinitializing
        {
            // This add uses the same EventHandler form of the loop on OnReinitializingEvent.
            add
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnReinitializingEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Example: the field holds [A], and one thread adds B while another removes A.
                    // If the add swaps first, the field becomes [A,B], and the remove retries and
                    // leaves [B]. If the remove swaps first, the field becomes null, and the add
                    // retries and leaves [B].
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnReinitializingEvent, (global::System.EventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnReinitializingEvent.
            remove
            {
                global::System.EventHandler predecessor;
                global::System.EventHandler systemDelegate = OnReinitializingEvent;
                do
                {
                    predecessor = systemDelegate;
                    // The swap succeeds only against the exact reference this pass read, which
                    // keeps the interleaved example above consistent.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler>(ref OnReinitializingEvent, (global::System.EventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnResizeVideo 视频OCX控制尺寸改变时触发的事件
        /// </summary>
        public event IVideoGrabberNETEvents_OnResizeVideoEventHandler OnResizeVideo
        {
            // This add uses the same loop on OnResizeVideoEvent.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnResizeVideoEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnResizeVideoEventHandler systemDelegate = OnResizeVideoEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Combine(null, value) returns value itself rather than a wrapper, so the
                    // first subscriber is stored directly.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnResizeVideoEventHandler>(ref OnResizeVideoEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnResizeVideoEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnResizeVideoEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnResizeVideoEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnResizeVideoEventHandler systemDelegate = OnResizeVideoEvent;
                do
                {
                    predecessor = systemDelegate;
                    // Removing that sole subscriber returns null, restoring the empty state.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnResizeVideoEventHandler>(ref OnResizeVideoEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnResizeVideoEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnTextOverlayScrollingCompleted Raised as soon as all of the text overlay scrolling operations have been completed.
        /// </summary>
        public event IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler OnTextOverlayScrollingCompleted
        {
            // This add uses the same loop on OnTextOverlayScrollingCompletedEvent.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler systemDelegate = OnTextOverlayScrollingCompletedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // The comparison inside CompareExchange uses references, just like the loop
                    // test, so both agree on whether this pass's write happened.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler>(ref OnTextOverlayScrollingCompletedEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnTextOverlayScrollingCompletedEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler systemDelegate = OnTextOverlayScrollingCompletedEvent;
                do
                {
                    predecessor = systemDelegate;
                    // A multicast value is removed only where its whole invocation list appears as
                    // one contiguous run in the current list.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler>(ref OnTextOverlayScrollingCompletedEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnTextOverlayScrollingCompletedEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }

        /// <summary>
        /// OnThreadSync 特殊线程同步事件提供，主要用于与VB6 VIDX（ 6.x版本）
        /// </summary>
        public event IVideoGrabberNETEvents_OnThreadSyncEventHandler OnThreadSync
        {
            // This add uses the same loop on OnThreadSyncEvent. The accessor only records the
            // handler and does not switch threads.
            add
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnThreadSyncEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnThreadSyncEventHandler systemDelegate = OnThreadSyncEvent;
                do
                {
                    predecessor = systemDelegate;
                    // As with every event here, the new list reaches OnThreadSyncEvent only
                    // through a successful compare-and-swap against the snapshot.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnThreadSyncEventHandler>(ref OnThreadSyncEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnThreadSyncEventHandler)global::System.Delegate.Combine(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
            // This remove uses the same loop on OnThreadSyncEvent.
            remove
            {
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnThreadSyncEventHandler predecessor;
                global::AxVidgrab_NET.IVideoGrabberNETEvents_OnThreadSyncEventHandler systemDelegate = OnThreadSyncEvent;
                do
                {
                    predecessor = systemDelegate;
                    // When the returned reference equals predecessor, the removal has been
                    // published and the loop exits. Any other result means a concurrent change
                    // happened, and the loop retries on that value.
                    systemDelegate = global::System.Threading.Interlocked.CompareExchange<global::AxVidgrab_NET.IVideoGrabberNETEvents_OnThreadSyncEventHandler>(ref OnThreadSyncEvent, (global::AxVidgrab_NET.IVideoGrabberNETEvents_OnThreadSyncEventHandler)global::System.Delegate.Remove(systemDelegate, value), predecessor);
                }
                while ((object)systemDelegate != (object)predecessor);
            }
        }
        #endregion
    }
}
