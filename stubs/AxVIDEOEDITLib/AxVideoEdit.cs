// Stand-in for AxVIDEOEDITLib.AxVideoEdit, the Windows Forms wrapper of the VideoEdit ActiveX control,
// which the project does not hold. It carries the four events that AxVideoEditEventMulticaster (AxVIDEOEDITLib)
// raises through the Raise methods. Compiled into AxVIDEOEDITLib's assembly, beside the event classes and delegates
// those methods take; the program does not load it (no ActiveX under Mono).
namespace AxVIDEOEDITLib
{
    public class AxVideoEdit : System.Windows.Forms.Control
    {
        public event System.EventHandler OnComplete;
        public event _DVideoEditEvents_ProcessingEventHandler OnProcessing;
        public event _DVideoEditEvents_MPEGStatusChangedEventHandler OnMPEGStatusChanged;
        public event _DVideoEditEvents_OnPlayingEventHandler OnOnPlaying;

        internal void RaiseOnComplete(object sender, System.EventArgs e)
        {
            if (OnComplete != null)
                OnComplete(sender, e);
        }

        internal void RaiseOnProcessing(object sender, _DVideoEditEvents_ProcessingEvent e)
        {
            if (OnProcessing != null)
                OnProcessing(sender, e);
        }

        internal void RaiseOnMPEGStatusChanged(object sender, _DVideoEditEvents_MPEGStatusChangedEvent e)
        {
            if (OnMPEGStatusChanged != null)
                OnMPEGStatusChanged(sender, e);
        }

        internal void RaiseOnOnPlaying(object sender, _DVideoEditEvents_OnPlayingEvent e)
        {
            if (OnOnPlaying != null)
                OnOnPlaying(sender, e);
        }
    }
}
