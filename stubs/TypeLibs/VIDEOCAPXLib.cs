// Stand-in for the VIDEOCAPXLib type-library types that VIDEOCAPXLib's event provider uses and the
// project does not hold: the event interface _DVideoCapXEvents_Event, its 24 event delegates and the sink
// helper the provider advises. The parameter lists of the COM events are not in the project and nothing
// here invokes the delegates, so they take none. Compiled only; the program does not load it.
namespace VIDEOCAPXLib
{
    public delegate void _DVideoCapXEvents_CaptureStartEventHandler();
    public delegate void _DVideoCapXEvents_CaptureEndEventHandler();
    public delegate void _DVideoCapXEvents_ClickEventHandler();
    public delegate void _DVideoCapXEvents_DblClickEventHandler();
    public delegate void _DVideoCapXEvents_ConnectionRequestEventHandler();
    public delegate void _DVideoCapXEvents_PlayerEndEventHandler();
    public delegate void _DVideoCapXEvents_PlayerChangeStateEventHandler();
    public delegate void _DVideoCapXEvents_RecompressCompletedEventHandler();
    public delegate void _DVideoCapXEvents_MouseDownEventHandler();
    public delegate void _DVideoCapXEvents_MouseMoveEventHandler();
    public delegate void _DVideoCapXEvents_MouseUpEventHandler();
    public delegate void _DVideoCapXEvents_KeyDownEventHandler();
    public delegate void _DVideoCapXEvents_KeyPressEventHandler();
    public delegate void _DVideoCapXEvents_KeyUpEventHandler();
    public delegate void _DVideoCapXEvents_FullscreenLostEventHandler();
    public delegate void _DVideoCapXEvents_RecompressProgressEventHandler();
    public delegate void _DVideoCapXEvents_CaptureReadyEventHandler();
    public delegate void _DVideoCapXEvents_DeviceLostEventHandler();
    public delegate void _DVideoCapXEvents_NewFrameEventHandler();
    public delegate void _DVideoCapXEvents_OnStatusEventHandler();
    public delegate void _DVideoCapXEvents_HTTPUploadProgressEventHandler();
    public delegate void _DVideoCapXEvents_ConnectionClosedEventHandler();
    public delegate void _DVideoCapXEvents_TextReceivedEventHandler();
    public delegate void _DVideoCapXEvents_ConnectionEstablishedEventHandler();

    public interface _DVideoCapXEvents_Event
    {
        event _DVideoCapXEvents_CaptureStartEventHandler CaptureStart;
        event _DVideoCapXEvents_CaptureEndEventHandler CaptureEnd;
        event _DVideoCapXEvents_ClickEventHandler Click;
        event _DVideoCapXEvents_DblClickEventHandler DblClick;
        event _DVideoCapXEvents_ConnectionRequestEventHandler ConnectionRequest;
        event _DVideoCapXEvents_PlayerEndEventHandler PlayerEnd;
        event _DVideoCapXEvents_PlayerChangeStateEventHandler PlayerChangeState;
        event _DVideoCapXEvents_RecompressCompletedEventHandler RecompressCompleted;
        event _DVideoCapXEvents_MouseDownEventHandler MouseDown;
        event _DVideoCapXEvents_MouseMoveEventHandler MouseMove;
        event _DVideoCapXEvents_MouseUpEventHandler MouseUp;
        event _DVideoCapXEvents_KeyDownEventHandler KeyDown;
        event _DVideoCapXEvents_KeyPressEventHandler KeyPress;
        event _DVideoCapXEvents_KeyUpEventHandler KeyUp;
        event _DVideoCapXEvents_FullscreenLostEventHandler FullscreenLost;
        event _DVideoCapXEvents_RecompressProgressEventHandler RecompressProgress;
        event _DVideoCapXEvents_CaptureReadyEventHandler CaptureReady;
        event _DVideoCapXEvents_DeviceLostEventHandler DeviceLost;
        event _DVideoCapXEvents_NewFrameEventHandler NewFrame;
        event _DVideoCapXEvents_OnStatusEventHandler OnStatus;
        event _DVideoCapXEvents_HTTPUploadProgressEventHandler HTTPUploadProgress;
        event _DVideoCapXEvents_ConnectionClosedEventHandler ConnectionClosed;
        event _DVideoCapXEvents_TextReceivedEventHandler TextReceived;
        event _DVideoCapXEvents_ConnectionEstablishedEventHandler ConnectionEstablished;
    }

    /// <summary>
    /// One per subscription: the connection point's cookie and the one delegate it was advised for.
    /// </summary>
    public sealed class _DVideoCapXEvents_SinkHelper
    {
        public int m_dwCookie;
        public _DVideoCapXEvents_CaptureStartEventHandler m_CaptureStartDelegate;
        public _DVideoCapXEvents_CaptureEndEventHandler m_CaptureEndDelegate;
        public _DVideoCapXEvents_ClickEventHandler m_ClickDelegate;
        public _DVideoCapXEvents_DblClickEventHandler m_DblClickDelegate;
        public _DVideoCapXEvents_ConnectionRequestEventHandler m_ConnectionRequestDelegate;
        public _DVideoCapXEvents_PlayerEndEventHandler m_PlayerEndDelegate;
        public _DVideoCapXEvents_PlayerChangeStateEventHandler m_PlayerChangeStateDelegate;
        public _DVideoCapXEvents_RecompressCompletedEventHandler m_RecompressCompletedDelegate;
        public _DVideoCapXEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DVideoCapXEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DVideoCapXEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DVideoCapXEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DVideoCapXEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DVideoCapXEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DVideoCapXEvents_FullscreenLostEventHandler m_FullscreenLostDelegate;
        public _DVideoCapXEvents_RecompressProgressEventHandler m_RecompressProgressDelegate;
        public _DVideoCapXEvents_CaptureReadyEventHandler m_CaptureReadyDelegate;
        public _DVideoCapXEvents_DeviceLostEventHandler m_DeviceLostDelegate;
        public _DVideoCapXEvents_NewFrameEventHandler m_NewFrameDelegate;
        public _DVideoCapXEvents_OnStatusEventHandler m_OnStatusDelegate;
        public _DVideoCapXEvents_HTTPUploadProgressEventHandler m_HTTPUploadProgressDelegate;
        public _DVideoCapXEvents_ConnectionClosedEventHandler m_ConnectionClosedDelegate;
        public _DVideoCapXEvents_TextReceivedEventHandler m_TextReceivedDelegate;
        public _DVideoCapXEvents_ConnectionEstablishedEventHandler m_ConnectionEstablishedDelegate;
    }
}
