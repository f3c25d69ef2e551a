/*
 * Exposes a hosted ActiveX video control through a Windows Forms AxHost wrapper. Each property
 * passes its get and set straight to the ocx field, and each event keeps its subscribers in a
 * backing delegate field. Every property accessor tests ocx first. If it is null, the accessor
 * throws InvalidActiveXStateException, naming the property and whether it was a read or a write,
 * instead of dereferencing null. Nothing is cached or validated here, so the state lives in the
 * control's object. The add and remove accessors of each event update their field with a
 * compare-and-swap retry loop, so handlers attached from several threads at once are not lost.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace AxVidgrab_NET
{
	public partial class AxVideoGrabberNET : AxHost
	{
		/// <summary>
		/// DesignerSerializationVisibility.Hidden stops the Windows Forms designer from writing
		/// this value into generated code, so it is set from code at run time. DispId 1116 is the
		/// dispatch identifier. The properties in this file use consecutive ids from 1116 to 1128.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1116)]
		public virtual double VideoSource_FileOrURL_StopTime
		{
			// Each read goes back to ocx, so the value returned is current at the moment of the
			// call rather than a stored copy.
			get
			{
				// The null test runs before any member access. Without it, a read with ocx null
				// would surface as a NullReferenceException instead of an exception naming this
				// property.
				if (ocx == null)
				{
					// ActiveXInvokeKind.PropertyGet tells the caller that the failure happened on
					// a read. The setter below reports PropertySet for the same condition.
					throw new InvalidActiveXStateException("VideoSource_FileOrURL_StopTime", ActiveXInvokeKind.PropertyGet);
				}
				// The double comes back with no conversion or clamping. Any unit or range rule
				// belongs to the control, not to this wrapper.
				return ocx.VideoSource_FileOrURL_StopTime;
			}
			set
			{
				// The setter repeats the test independently of the getter, so a write with ocx
				// null throws before anything is assigned and leaves no partial change.
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("VideoSource_FileOrURL_StopTime", ActiveXInvokeKind.PropertySet);
				}
				// No bounds check happens at this layer. A negative or very large double is passed
				// on exactly as given.
				ocx.VideoSource_FileOrURL_StopTime = value;
			}
		}

		/// <summary>
		/// Same forwarding pattern as the property above. The property is virtual, so a subclass
		/// that overrides it takes over both the null test and the forwarding.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1117)]
		public virtual int VideoSubtype
		{
			get
			{
				// A read before ocx holds an object fails here with the property name
				// "VideoSubtype" in the exception.
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("VideoSubtype", ActiveXInvokeKind.PropertyGet);
				}
				// The int is returned as the control reports it. Which values are meaningful is
				// decided by the control, not here.
				return ocx.VideoSubtype;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("VideoSubtype", ActiveXInvokeKind.PropertySet);
				}
				// Any int, including zero and negatives, is handed on unchanged.
				ocx.VideoSubtype = value;
			}
		}

		/// <summary>
		/// The attribute order differs from the neighbouring properties but has no effect. The
		/// value is still hidden from designer serialization, with DispId 1118.
		/// </summary>
		[DispId(1118)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool VideoVisibleWhenStopped
		{
			get
			{
				// A bool read behaves like the other getters: with ocx null it throws rather than
				// returning false.
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("VideoVisibleWhenStopped", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.VideoVisibleWhenStopped;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("VideoVisibleWhenStopped", ActiveXInvokeKind.PropertySet);
				}
				// The bool is written straight through. This wrapper keeps no copy, so a later
				// read reflects whatever the control then reports.
				ocx.VideoVisibleWhenStopped = value;
			}
		}

		/// <summary>
		/// An int forward with DispId 1119. It shares its layout with VirtualAudioStreamControl
		/// below, but each one reads and writes its own member on ocx.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1119)]
		public virtual int VirtualVideoStreamControl
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("VirtualVideoStreamControl", ActiveXInvokeKind.PropertyGet);
				}
				// The raw int from the control, with no mapping to an enum in this wrapper.
				return ocx.VirtualVideoStreamControl;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("VirtualVideoStreamControl", ActiveXInvokeKind.PropertySet);
				}
				// Writing this property does not touch VirtualAudioStreamControl. The setter
				// assigns exactly one member on ocx.
				ocx.VirtualVideoStreamControl = value;
			}
		}

		/// <summary>
		/// The counterpart of the property above, with DispId 1120. The two are set independently,
		/// and this code enforces no relation between them.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1120)]
		public virtual int VirtualAudioStreamControl
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("VirtualAudioStreamControl", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.VirtualAudioStreamControl;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("VirtualAudioStreamControl", ActiveXInvokeKind.PropertySet);
				}
				// The value goes through unchanged. Zero or negative ints are not filtered here.
				ocx.VirtualAudioStreamControl = value;
			}
		}

		/// <summary>
		/// The property type comes from the Vidgrab_NET namespace rather than this one. The wrapper
		/// neither creates nor caches the object, so every read asks ocx again.
		/// </summary>
		[DispId(1121)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Vidgrab_NET.TxVuMeter VuMeter
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("VuMeter", ActiveXInvokeKind.PropertyGet);
				}
				// Returns whatever reference ocx yields at call time. Holding on to it skips the
				// ocx null test on later use.
				return ocx.VuMeter;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("VuMeter", ActiveXInvokeKind.PropertySet);
				}
				// This setter checks ocx for null but does not check value. The caller's object is
				// handed on as it is.
				ocx.VuMeter = value;
			}
		}

		/// <summary>
		/// Follows the VuMeter pattern with a type from the Vidgrab_NET namespace, here under
		/// DispId 1122.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1122)]
		public virtual Vidgrab_NET.TxWebcamStillCaptureButton WebcamStillCaptureButton
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("WebcamStillCaptureButton", ActiveXInvokeKind.PropertyGet);
				}
				// Each get goes back to ocx rather than to a field in this wrapper.
				return ocx.WebcamStillCaptureButton;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("WebcamStillCaptureButton", ActiveXInvokeKind.PropertySet);
				}
				// Only ocx is null-checked. The assigned object itself is passed through
				// unchecked.
				ocx.WebcamStillCaptureButton = value;
			}
		}

		/// <summary>
		/// ZoomCoeff, ZoomXCenter and ZoomYCenter are three independent forwards with DispIds 1123
		/// to 1125. Setting one here never adjusts the others, so any dependency between them lives
		/// outside this wrapper.
		/// </summary>
		[DispId(1123)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ZoomCoeff
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ZoomCoeff", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ZoomCoeff;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ZoomCoeff", ActiveXInvokeKind.PropertySet);
				}
				// An int passed through with no range test, so zero or a negative value reaches
				// the control unchanged.
				ocx.ZoomCoeff = value;
			}
		}

		/// <summary>
		/// One of the two centre coordinates. It is forwarded on its own, with no check against
		/// ZoomCoeff or ZoomYCenter.
		/// </summary>
		[DispId(1124)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ZoomXCenter
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ZoomXCenter", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ZoomXCenter;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ZoomXCenter", ActiveXInvokeKind.PropertySet);
				}
				// Writing this value does not change ZoomYCenter. Callers that move both must make
				// two separate assignments.
				ocx.ZoomXCenter = value;
			}
		}

		/// <summary>
		/// Pairs with ZoomXCenter under DispId 1125, and follows the same unchecked int forwarding.
		/// </summary>
		[DispId(1125)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ZoomYCenter
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ZoomYCenter", ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ZoomYCenter;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ZoomYCenter", ActiveXInvokeKind.PropertySet);
				}
				// Any int is handed to the control as is.
				ocx.ZoomYCenter = value;
			}
		}

		/// <summary>
		/// Browsable(false) also hides this property from the Properties window, on top of the
		/// serialization hiding, so it can be reached only from code.
		/// </summary>
		[DispId(1126)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ParentBackground
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ParentBackground", ActiveXInvokeKind.PropertyGet);
				}
				// The bool is read live from the control on each access.
				return ocx.ParentBackground;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ParentBackground", ActiveXInvokeKind.PropertySet);
				}
				// Writing goes straight to ocx. Nothing in this wrapper repaints or reacts to the
				// change.
				ocx.ParentBackground = value;
			}
		}

		/// <summary>
		/// Read-only: there is no setter, so assigning it is a compile-time error. The getter still
		/// throws while ocx is null.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DispId(1127)]
		public virtual bool AlignDisabled
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("AlignDisabled", ActiveXInvokeKind.PropertyGet);
				}
				// The value is reported by the control and cannot be changed through this wrapper.
				return ocx.AlignDisabled;
			}
		}

		/// <summary>
		/// Read-only and hidden from the property grid, with DispId 1128, the last id in this file.
		/// </summary>
		[DispId(1128)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int VisibleDockClientCount
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("VisibleDockClientCount", ActiveXInvokeKind.PropertyGet);
				}
				// Read on demand with nothing kept in sync here. Two reads can differ if the
				// control changes in between.
				return ocx.VisibleDockClientCount;
			}
		}

		/// <summary>
		/// Custom add and remove accessors replace the default event storage. Handlers live in the
		/// OnResizeEvent field, which this file changes only through the compare-and-swap loops
		/// below.
		/// </summary>
		public event EventHandler OnResize
		{
			add
			{
				// Takes a snapshot of the current handler list. It may already be stale by the
				// time the swap runs, and the loop detects that.
				EventHandler eventHandler = OnResizeEvent;
				EventHandler eventHandler2;
				// The loop ends once a swap succeeds, meaning the field still held the snapshot.
				// With no contention it runs exactly once.
				do
				{
					eventHandler2 = eventHandler;
					// Delegate.Combine builds a new list and leaves the snapshot untouched. Given
					// a null snapshot it returns value itself, so the first subscriber needs no
					// special case.
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					// CompareExchange stores value2 only if the field still equals the snapshot,
					// and returns what the field held. For example, this thread reads null, then
					// another thread adds h1 first. The call returns h1, which is not null, so the
					// loop retries and combines with h1 instead of dropping it.
					eventHandler = Interlocked.CompareExchange(ref OnResizeEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			// Removal uses the same snapshot-and-swap scheme, so a concurrent add or remove is not
			// overwritten.
			remove
			{
				EventHandler eventHandler = OnResizeEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					// Delegate.Remove takes out the last occurrence of value. If value was never
					// added, the list comes back unchanged and the swap stores the same reference.
					// Removing the only handler leaves the field null.
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					// If another thread changed the field after the snapshot, the swap fails and
					// the removal is redone against the newer list.
					eventHandler = Interlocked.CompareExchange(ref OnResizeEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Same lock-free pattern as OnResize, but with a delegate type specific to this event
		/// instead of EventHandler.
		/// </summary>
		public event IVideoGrabberNETEvents_OnCanResizeEventHandler OnCanResize
		{
			add
			{
				// Reads the OnCanResizeEvent field once before the loop. Later passes reuse the
				// value CompareExchange returned rather than re-reading the field.
				IVideoGrabberNETEvents_OnCanResizeEventHandler iVideoGrabberNETEvents_OnCanResizeEventHandler = OnCanResizeEvent;
				IVideoGrabberNETEvents_OnCanResizeEventHandler iVideoGrabberNETEvents_OnCanResizeEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnCanResizeEventHandler2 = iVideoGrabberNETEvents_OnCanResizeEventHandler;
					// The cast is needed because Delegate.Combine returns the base Delegate type.
					// Combining two lists of this type yields this type.
					IVideoGrabberNETEvents_OnCanResizeEventHandler value2 = (IVideoGrabberNETEvents_OnCanResizeEventHandler)Delegate.Combine(iVideoGrabberNETEvents_OnCanResizeEventHandler2, value);
					// The typed CompareExchange overload keeps the field's declared delegate type.
					iVideoGrabberNETEvents_OnCanResizeEventHandler = Interlocked.CompareExchange(ref OnCanResizeEvent, value2, iVideoGrabberNETEvents_OnCanResizeEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnCanResizeEventHandler != iVideoGrabberNETEvents_OnCanResizeEventHandler2);
			}
			remove
			{
				IVideoGrabberNETEvents_OnCanResizeEventHandler iVideoGrabberNETEvents_OnCanResizeEventHandler = OnCanResizeEvent;
				IVideoGrabberNETEvents_OnCanResizeEventHandler iVideoGrabberNETEvents_OnCanResizeEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnCanResizeEventHandler2 = iVideoGrabberNETEvents_OnCanResizeEventHandler;
					IVideoGrabberNETEvents_OnCanResizeEventHandler value2 = (IVideoGrabberNETEvents_OnCanResizeEventHandler)Delegate.Remove(iVideoGrabberNETEvents_OnCanResizeEventHandler2, value);
					// A failed swap loops back with the fresher list that CompareExchange
					// returned.
					iVideoGrabberNETEvents_OnCanResizeEventHandler = Interlocked.CompareExchange(ref OnCanResizeEvent, value2, iVideoGrabberNETEvents_OnCanResizeEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnCanResizeEventHandler != iVideoGrabberNETEvents_OnCanResizeEventHandler2);
			}
		}

		/// <summary>
		/// A separate backing field, OnConstrainedResizeEvent, so subscribing here has no effect on
		/// OnResize or OnCanResize.
		/// </summary>
		public event IVideoGrabberNETEvents_OnConstrainedResizeEventHandler OnConstrainedResize
		{
			add
			{
				IVideoGrabberNETEvents_OnConstrainedResizeEventHandler iVideoGrabberNETEvents_OnConstrainedResizeEventHandler = OnConstrainedResizeEvent;
				IVideoGrabberNETEvents_OnConstrainedResizeEventHandler iVideoGrabberNETEvents_OnConstrainedResizeEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnConstrainedResizeEventHandler2 = iVideoGrabberNETEvents_OnConstrainedResizeEventHandler;
					// Adding the same handler twice gives two entries, so it will be invoked
					// twice.
					IVideoGrabberNETEvents_OnConstrainedResizeEventHandler value2 = (IVideoGrabberNETEvents_OnConstrainedResizeEventHandler)Delegate.Combine(iVideoGrabberNETEvents_OnConstrainedResizeEventHandler2, value);
					iVideoGrabberNETEvents_OnConstrainedResizeEventHandler = Interlocked.CompareExchange(ref OnConstrainedResizeEvent, value2, iVideoGrabberNETEvents_OnConstrainedResizeEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnConstrainedResizeEventHandler != iVideoGrabberNETEvents_OnConstrainedResizeEventHandler2);
			}
			remove
			{
				IVideoGrabberNETEvents_OnConstrainedResizeEventHandler iVideoGrabberNETEvents_OnConstrainedResizeEventHandler = OnConstrainedResizeEvent;
				IVideoGrabberNETEvents_OnConstrainedResizeEventHandler iVideoGrabberNETEvents_OnConstrainedResizeEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnConstrainedResizeEventHandler2 = iVideoGrabberNETEvents_OnConstrainedResizeEventHandler;
					// One removal takes away one entry. A handler added twice needs two removals
					// to be gone entirely.
					IVideoGrabberNETEvents_OnConstrainedResizeEventHandler value2 = (IVideoGrabberNETEvents_OnConstrainedResizeEventHandler)Delegate.Remove(iVideoGrabberNETEvents_OnConstrainedResizeEventHandler2, value);
					iVideoGrabberNETEvents_OnConstrainedResizeEventHandler = Interlocked.CompareExchange(ref OnConstrainedResizeEvent, value2, iVideoGrabberNETEvents_OnConstrainedResizeEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnConstrainedResizeEventHandler != iVideoGrabberNETEvents_OnConstrainedResizeEventHandler2);
			}
		}

		/// <summary>
		/// Follows the same add and remove scheme with its own delegate type and the
		/// OnAVIDurationUpdatedEvent field.
		/// </summary>
		public event IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated
		{
			add
			{
				IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler = OnAVIDurationUpdatedEvent;
				IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler2 = iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler;
					IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler value2 = (IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler)Delegate.Combine(iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler2, value);
					// Succeeds on the first pass unless another thread changed the field between
					// the read and this call.
					iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler = Interlocked.CompareExchange(ref OnAVIDurationUpdatedEvent, value2, iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler != iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler2);
			}
			remove
			{
				IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler = OnAVIDurationUpdatedEvent;
				IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler2 = iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler;
					IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler value2 = (IVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler)Delegate.Remove(iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler2, value);
					// Removing a handler that is not subscribed leaves the list unchanged and
					// raises no error.
					iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler = Interlocked.CompareExchange(ref OnAVIDurationUpdatedEvent, value2, iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler != iVideoGrabberNETEvents_OnAVIDurationUpdatedEventHandler2);
			}
		}

		/// <summary>
		/// Declared with plain EventHandler, so handlers take the usual (object, EventArgs) pair.
		/// </summary>
		public event EventHandler OnAudioDeviceSelected
		{
			add
			{
				EventHandler eventHandler = OnAudioDeviceSelectedEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					// Combining with a null value leaves the list as it was, so adding null is
					// harmless.
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref OnAudioDeviceSelectedEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = OnAudioDeviceSelectedEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					// Swaps in the reduced list only if no other thread got there first.
					eventHandler = Interlocked.CompareExchange(ref OnAudioDeviceSelectedEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// A typed handler event whose add and remove accessors match the pattern above, backed by
		/// OnAudioPeakEvent.
		/// </summary>
		public event IVideoGrabberNETEvents_OnAudioPeakEventHandler OnAudioPeak
		{
			add
			{
				IVideoGrabberNETEvents_OnAudioPeakEventHandler iVideoGrabberNETEvents_OnAudioPeakEventHandler = OnAudioPeakEvent;
				IVideoGrabberNETEvents_OnAudioPeakEventHandler iVideoGrabberNETEvents_OnAudioPeakEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnAudioPeakEventHandler2 = iVideoGrabberNETEvents_OnAudioPeakEventHandler;
					IVideoGrabberNETEvents_OnAudioPeakEventHandler value2 = (IVideoGrabberNETEvents_OnAudioPeakEventHandler)Delegate.Combine(iVideoGrabberNETEvents_OnAudioPeakEventHandler2, value);
					// The retry keeps handlers added from other threads during this add.
					iVideoGrabberNETEvents_OnAudioPeakEventHandler = Interlocked.CompareExchange(ref OnAudioPeakEvent, value2, iVideoGrabberNETEvents_OnAudioPeakEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnAudioPeakEventHandler != iVideoGrabberNETEvents_OnAudioPeakEventHandler2);
			}
			remove
			{
				IVideoGrabberNETEvents_OnAudioPeakEventHandler iVideoGrabberNETEvents_OnAudioPeakEventHandler = OnAudioPeakEvent;
				IVideoGrabberNETEvents_OnAudioPeakEventHandler iVideoGrabberNETEvents_OnAudioPeakEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnAudioPeakEventHandler2 = iVideoGrabberNETEvents_OnAudioPeakEventHandler;
					IVideoGrabberNETEvents_OnAudioPeakEventHandler value2 = (IVideoGrabberNETEvents_OnAudioPeakEventHandler)Delegate.Remove(iVideoGrabberNETEvents_OnAudioPeakEventHandler2, value);
					// The removal is retried until it applies to the field's current contents.
					iVideoGrabberNETEvents_OnAudioPeakEventHandler = Interlocked.CompareExchange(ref OnAudioPeakEvent, value2, iVideoGrabberNETEvents_OnAudioPeakEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnAudioPeakEventHandler != iVideoGrabberNETEvents_OnAudioPeakEventHandler2);
			}
		}

		/// <summary>
		/// An EventHandler event with its own OnBacktimedFramesCountReachedEvent field.
		/// </summary>
		public event EventHandler OnBacktimedFramesCountReached
		{
			add
			{
				EventHandler eventHandler = OnBacktimedFramesCountReachedEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					// CompareExchange returns the prior value. A mismatch with the snapshot means
					// another update intervened.
					eventHandler = Interlocked.CompareExchange(ref OnBacktimedFramesCountReachedEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = OnBacktimedFramesCountReachedEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					// On success the returned value equals the snapshot, which ends the loop.
					eventHandler = Interlocked.CompareExchange(ref OnBacktimedFramesCountReachedEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// A typed event backed by OnBitmapsLoadingProgressEvent, with the same lock-free
		/// subscription.
		/// </summary>
		public event IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress
		{
			add
			{
				IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler = OnBitmapsLoadingProgressEvent;
				IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler2 = iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler;
					IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler value2 = (IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler)Delegate.Combine(iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler2, value);
					// Another thread's handler, added in between, is folded in on the retry.
					iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler = Interlocked.CompareExchange(ref OnBitmapsLoadingProgressEvent, value2, iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler != iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler2);
			}
			remove
			{
				IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler = OnBitmapsLoadingProgressEvent;
				IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler2 = iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler;
					IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler value2 = (IVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler)Delegate.Remove(iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler2, value);
					// The list shrinks by at most one entry per remove call.
					iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler = Interlocked.CompareExchange(ref OnBitmapsLoadingProgressEvent, value2, iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler != iVideoGrabberNETEvents_OnBitmapsLoadingProgressEventHandler2);
			}
		}

		/// <summary>
		/// OnClick and OnDblClick use separate fields, so attaching to one never attaches to the
		/// other.
		/// </summary>
		public event EventHandler OnClick
		{
			add
			{
				EventHandler eventHandler = OnClickEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					// Swaps in the combined list only when the field still matches the snapshot.
					eventHandler = Interlocked.CompareExchange(ref OnClickEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = OnClickEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					// Removal retries under contention like every accessor in this file.
					eventHandler = Interlocked.CompareExchange(ref OnClickEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// The same EventHandler pattern as OnClick, stored in OnDblClickEvent.
		/// </summary>
		public event EventHandler OnDblClick
		{
			add
			{
				EventHandler eventHandler = OnDblClickEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					// The retry covers a concurrent change to OnDblClickEvent between the read and
					// this swap.
					eventHandler = Interlocked.CompareExchange(ref OnDblClickEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = OnDblClickEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					// Removing the last handler stores null in the field.
					eventHandler = Interlocked.CompareExchange(ref OnDblClickEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// A typed event backed by OnClientConnectionEvent, with the same compare-and-swap add and
		/// remove.
		/// </summary>
		public event IVideoGrabberNETEvents_OnClientConnectionEventHandler OnClientConnection
		{
			add
			{
				IVideoGrabberNETEvents_OnClientConnectionEventHandler iVideoGrabberNETEvents_OnClientConnectionEventHandler = OnClientConnectionEvent;
				IVideoGrabberNETEvents_OnClientConnectionEventHandler iVideoGrabberNETEvents_OnClientConnectionEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnClientConnectionEventHandler2 = iVideoGrabberNETEvents_OnClientConnectionEventHandler;
					IVideoGrabberNETEvents_OnClientConnectionEventHandler value2 = (IVideoGrabberNETEvents_OnClientConnectionEventHandler)Delegate.Combine(iVideoGrabberNETEvents_OnClientConnectionEventHandler2, value);
					// Handlers attached at the same moment from two threads both end up in the
					// list.
					iVideoGrabberNETEvents_OnClientConnectionEventHandler = Interlocked.CompareExchange(ref OnClientConnectionEvent, value2, iVideoGrabberNETEvents_OnClientConnectionEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnClientConnectionEventHandler != iVideoGrabberNETEvents_OnClientConnectionEventHandler2);
			}
			remove
			{
				IVideoGrabberNETEvents_OnClientConnectionEventHandler iVideoGrabberNETEvents_OnClientConnectionEventHandler = OnClientConnectionEvent;
				IVideoGrabberNETEvents_OnClientConnectionEventHandler iVideoGrabberNETEvents_OnClientConnectionEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnClientConnectionEventHandler2 = iVideoGrabberNETEvents_OnClientConnectionEventHandler;
					IVideoGrabberNETEvents_OnClientConnectionEventHandler value2 = (IVideoGrabberNETEvents_OnClientConnectionEventHandler)Delegate.Remove(iVideoGrabberNETEvents_OnClientConnectionEventHandler2, value);
					// A handler missing from the list leaves it untouched.
					iVideoGrabberNETEvents_OnClientConnectionEventHandler = Interlocked.CompareExchange(ref OnClientConnectionEvent, value2, iVideoGrabberNETEvents_OnClientConnectionEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnClientConnectionEventHandler != iVideoGrabberNETEvents_OnClientConnectionEventHandler2);
			}
		}

		/// <summary>
		/// A typed event with its own OnColorKeyChangeEvent field.
		/// </summary>
		public event IVideoGrabberNETEvents_OnColorKeyChangeEventHandler OnColorKeyChange
		{
			add
			{
				IVideoGrabberNETEvents_OnColorKeyChangeEventHandler iVideoGrabberNETEvents_OnColorKeyChangeEventHandler = OnColorKeyChangeEvent;
				IVideoGrabberNETEvents_OnColorKeyChangeEventHandler iVideoGrabberNETEvents_OnColorKeyChangeEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnColorKeyChangeEventHandler2 = iVideoGrabberNETEvents_OnColorKeyChangeEventHandler;
					IVideoGrabberNETEvents_OnColorKeyChangeEventHandler value2 = (IVideoGrabberNETEvents_OnColorKeyChangeEventHandler)Delegate.Combine(iVideoGrabberNETEvents_OnColorKeyChangeEventHandler2, value);
					// The new combined list is published only if no other thread changed the
					// field.
					iVideoGrabberNETEvents_OnColorKeyChangeEventHandler = Interlocked.CompareExchange(ref OnColorKeyChangeEvent, value2, iVideoGrabberNETEvents_OnColorKeyChangeEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnColorKeyChangeEventHandler != iVideoGrabberNETEvents_OnColorKeyChangeEventHandler2);
			}
			remove
			{
				IVideoGrabberNETEvents_OnColorKeyChangeEventHandler iVideoGrabberNETEvents_OnColorKeyChangeEventHandler = OnColorKeyChangeEvent;
				IVideoGrabberNETEvents_OnColorKeyChangeEventHandler iVideoGrabberNETEvents_OnColorKeyChangeEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnColorKeyChangeEventHandler2 = iVideoGrabberNETEvents_OnColorKeyChangeEventHandler;
					IVideoGrabberNETEvents_OnColorKeyChangeEventHandler value2 = (IVideoGrabberNETEvents_OnColorKeyChangeEventHandler)Delegate.Remove(iVideoGrabberNETEvents_OnColorKeyChangeEventHandler2, value);
					// The removal is reapplied to whatever list the field holds after a failed
					// swap.
					iVideoGrabberNETEvents_OnColorKeyChangeEventHandler = Interlocked.CompareExchange(ref OnColorKeyChangeEvent, value2, iVideoGrabberNETEvents_OnColorKeyChangeEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnColorKeyChangeEventHandler != iVideoGrabberNETEvents_OnColorKeyChangeEventHandler2);
			}
		}

		/// <summary>
		/// The three CopyPreallocData events (Started, Progress and Completed) each keep a separate
		/// backing field, so subscribing to one does not subscribe to the others.
		/// </summary>
		public event IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted
		{
			add
			{
				IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler = OnCopyPreallocDataCompletedEvent;
				IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler2 = iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler;
					IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler value2 = (IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler)Delegate.Combine(iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler2, value);
					// The compare-and-swap keeps concurrent subscriptions to this event from
					// overwriting each other.
					iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler = Interlocked.CompareExchange(ref OnCopyPreallocDataCompletedEvent, value2, iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler != iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler2);
			}
			remove
			{
				IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler = OnCopyPreallocDataCompletedEvent;
				IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler2 = iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler;
					IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler value2 = (IVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler)Delegate.Remove(iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler2, value);
					// A removal here does not affect the Started or Progress handler lists.
					iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler = Interlocked.CompareExchange(ref OnCopyPreallocDataCompletedEvent, value2, iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler != iVideoGrabberNETEvents_OnCopyPreallocDataCompletedEventHandler2);
			}
		}

		/// <summary>
		/// The progress member of the CopyPreallocData group, stored in
		/// OnCopyPreallocDataProgressEvent.
		/// </summary>
		public event IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgress
		{
			add
			{
				IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler = OnCopyPreallocDataProgressEvent;
				IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler2 = iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler;
					IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler value2 = (IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler)Delegate.Combine(iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler2, value);
					// Retries whenever the field moved on since the snapshot.
					iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler = Interlocked.CompareExchange(ref OnCopyPreallocDataProgressEvent, value2, iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler != iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler2);
			}
			remove
			{
				IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler = OnCopyPreallocDataProgressEvent;
				IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler2 = iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler;
					IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler value2 = (IVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler)Delegate.Remove(iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler2, value);
					// Removes the last matching entry from the current list.
					iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler = Interlocked.CompareExchange(ref OnCopyPreallocDataProgressEvent, value2, iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler != iVideoGrabberNETEvents_OnCopyPreallocDataProgressEventHandler2);
			}
		}

		/// <summary>
		/// The started member of the CopyPreallocData group, with the same lock-free accessors.
		/// </summary>
		public event IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStarted
		{
			add
			{
				IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler = OnCopyPreallocDataStartedEvent;
				IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler2 = iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler;
					IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler value2 = (IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler)Delegate.Combine(iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler2, value);
					// A failed swap returns the newer list, which becomes the snapshot for the
					// next pass.
					iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler = Interlocked.CompareExchange(ref OnCopyPreallocDataStartedEvent, value2, iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler != iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler2);
			}
			remove
			{
				IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler = OnCopyPreallocDataStartedEvent;
				IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler2 = iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler;
					IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler value2 = (IVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler)Delegate.Remove(iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler2, value);
					// Leaves the field null once the last handler is removed.
					iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler = Interlocked.CompareExchange(ref OnCopyPreallocDataStartedEvent, value2, iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler != iVideoGrabberNETEvents_OnCopyPreallocDataStartedEventHandler2);
			}
		}

		/// <summary>
		/// The CreatePreallocFile events, Completed here and Progress below, also keep separate
		/// fields from each other and from the CopyPreallocData group.
		/// </summary>
		public event IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompleted
		{
			add
			{
				IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler = OnCreatePreallocFileCompletedEvent;
				IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler2 = iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler;
					IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler value2 = (IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler)Delegate.Combine(iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler2, value);
					// The swap succeeds only against an unchanged field. Otherwise the add is
					// recomputed.
					iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler = Interlocked.CompareExchange(ref OnCreatePreallocFileCompletedEvent, value2, iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler != iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler2);
			}
			remove
			{
				IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler = OnCreatePreallocFileCompletedEvent;
				IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler2 = iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler;
					IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler value2 = (IVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler)Delegate.Remove(iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler2, value);
					// Removing a handler that was never added stores back the same list.
					iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler = Interlocked.CompareExchange(ref OnCreatePreallocFileCompletedEvent, value2, iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler != iVideoGrabberNETEvents_OnCreatePreallocFileCompletedEventHandler2);
			}
		}

		/// <summary>
		/// The progress member of the CreatePreallocFile pair, backed by
		/// OnCreatePreallocFileProgressEvent.
		/// </summary>
		public event IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgress
		{
			add
			{
				IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler = OnCreatePreallocFileProgressEvent;
				IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler2 = iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler;
					IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler value2 = (IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler)Delegate.Combine(iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler2, value);
					// As with every event here, concurrent adds are merged rather than lost.
					iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler = Interlocked.CompareExchange(ref OnCreatePreallocFileProgressEvent, value2, iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler != iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler2);
			}
			remove
			{
				IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler = OnCreatePreallocFileProgressEvent;
				IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler2;
				do
				{
					iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler2 = iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler;
					IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler value2 = (IVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler)Delegate.Remove(iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler2, value);
					// The loop exits once the reduced list has been stored over an unchanged
					// field.
					iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler = Interlocked.CompareExchange(ref OnCreatePreallocFileProgressEvent, value2, iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler2);
				}
				while (iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler != iVideoGrabberNETEvents_OnCreatePreallocFileProgressEventHandler2);
			}
		}
	}
}
