/*
 * Defines argument classes for the COM events and a sink that implements the VIDEOEDITLib event
 * interface. When the component calls Complete, Processing, MPEGStatusChanged or OnPlaying, the
 * sink wraps the values in an argument object. It then passes that object to the matching Raise
 * method on its AxVideoEdit parent.
 */
namespace AxVIDEOEDITLib
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;


    public class _DVideoEditEvents_ProcessingEvent
    {
        /// <summary>
        /// Holds both values exactly as received from the component, with no scaling or range
        /// check.
        /// </summary>
        public double iCurPos;
        public double iDuration;

        public _DVideoEditEvents_ProcessingEvent(double iCurPos, double iDuration)
        {
            this.iCurPos = iCurPos;
            this.iDuration = iDuration;
        }
    }

    public class _DVideoEditEvents_MPEGStatusChangedEvent
    {
        public string strStatus;

        public _DVideoEditEvents_MPEGStatusChangedEvent(string strStatus)
        {
            this.strStatus = strStatus;
        }
    }

    public class _DVideoEditEvents_OnPlayingEvent
    {
        public double iCurrent;

        public _DVideoEditEvents_OnPlayingEvent(double iCurrent)
        {
            this.iCurrent = iCurrent;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented _DVideoEditEvents interface, not
    /// a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxVideoEditEventMulticaster : VIDEOEDITLib._DVideoEditEvents
    {
        /// <summary>
        /// Must be non-null, because every event method dereferences it.
        /// </summary>
        private AxVideoEdit parent;

        public AxVideoEditEventMulticaster(AxVideoEdit parent)
        {
            this.parent = parent;
        }

        public virtual void Complete()
        {
            // Complete carries no data, so a plain EventArgs is enough.
            EventArgs e = new EventArgs();

            parent.RaiseOnComplete(parent, e);
        }

        public virtual void Processing(double iCurPos, double iDuration)
        {
            _DVideoEditEvents_ProcessingEvent e = new _DVideoEditEvents_ProcessingEvent(iCurPos, iDuration);

            // The sender is the parent control rather than this sink, so handlers receive the
            // control they subscribed to.
            parent.RaiseOnProcessing(parent, e);
        }

        public virtual void MPEGStatusChanged(string strStatus)
        {
            _DVideoEditEvents_MPEGStatusChangedEvent e = new _DVideoEditEvents_MPEGStatusChangedEvent(strStatus);

            parent.RaiseOnMPEGStatusChanged(parent, e);
        }

        public virtual void OnPlaying(double iCurrent)
        {
            _DVideoEditEvents_OnPlayingEvent e = new _DVideoEditEvents_OnPlayingEvent(iCurrent);

            parent.RaiseOnOnPlaying(parent, e);
        }
    }
}
