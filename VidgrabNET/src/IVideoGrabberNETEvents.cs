/*
 * Declares the callbacks that a COM video object raises toward .NET code, as a dispatch-only event
 * interface. The runtime matches each incoming call to a method by its DispId, not by its name or
 * position, so each DispId here must equal the one the COM object fires. A sink class that
 * implements the interface receives notifications as plain method calls, with BSTR strings
 * converted to managed strings. Parameters passed by ref are written back to the caller when the
 * handler returns, which lets the handler answer, for example by vetoing a resize or rejecting a
 * filter.
 */
namespace Vidgrab_NET
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to the COM-defined event interface.
    /// InterfaceIsIDispatch makes calls arrive through IDispatch.Invoke, so the order of the
    /// members has no effect and only the DispId values matter.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("A080D8A3-0B64-43C2-BC35-2507D493D1A4")]
    public interface IVideoGrabberNETEvents
    {
        [DispId(0xc9)]
        void OnResize();
        /// <summary>
        /// NewWidth, NewHeight and Resize are ref, so the handler may change the proposed size or
        /// set Resize to false, and the caller reads the new values after the call.
        /// </summary>
        [DispId(0xca)]
        void OnCanResize(ref int NewWidth, ref int NewHeight, ref bool Resize);
        [DispId(0xcb)]
        void OnConstrainedResize(ref int MinWidth, ref int MinHeight, ref int MaxWidth, ref int MaxHeight);
        /// <summary>
        /// Frames is input only, while FrameRate and Duration are ref, so the handler can overwrite
        /// the values reported for FileName.
        /// </summary>
        [DispId(0xcc)]
        void OnAVIDurationUpdated([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] uint Frames, ref double FrameRate, ref double Duration);
        [DispId(0xcd)]
        void OnAudioDeviceSelected();
        [DispId(0xce)]
        void OnAudioPeak([In] double Left_Percent, [In] double Left_DB, [In] double Right_Percent, [In] double Right_DB);
        [DispId(0xcf)]
        void OnBacktimedFramesCountReached();
        [DispId(0xd0)]
        void OnBitmapsLoadingProgress([In] int Percent, [In] double Position, [In] double Duration, [In, MarshalAs(UnmanagedType.BStr)] string Comment);
        [DispId(0xd1)]
        void OnClick();
        /// <summary>
        /// 210 is decimal for 0xd2, the id between OnClick (0xd1) and OnClientConnection (0xd3).
        /// Mixing decimal and hex ids here has no effect on the values.
        /// </summary>
        [DispId(210)]
        void OnDblClick();
        [DispId(0xd3)]
        void OnClientConnection([In] bool Connected, [In, MarshalAs(UnmanagedType.BStr)] string ClientInfo);
        /// <summary>
        /// ComAliasName only records the OLE_COLOR type for tools. The colour still arrives as an
        /// unsigned 32-bit value.
        /// </summary>
        [DispId(0xd4)]
        void OnColorKeyChange([In, ComAliasName("stdole.OLE_COLOR")] uint ColorKey);
        [DispId(0xd5)]
        void OnCopyPreallocDataCompleted([In, MarshalAs(UnmanagedType.BStr)] string SourceFile, [In, MarshalAs(UnmanagedType.BStr)] string DestFile, [In] bool Success);
        [DispId(0xd6)]
        void OnCopyPreallocDataProgress([In] int Percent, [In] double Position, [In] double Duration);
        [DispId(0xd7)]
        void OnCopyPreallocDataStarted([In, MarshalAs(UnmanagedType.BStr)] string SourceFile, [In, MarshalAs(UnmanagedType.BStr)] string DestFile);
        [DispId(0xd8)]
        void OnCreatePreallocFileCompleted([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool Success);
        [DispId(0xd9)]
        void OnCreatePreallocFileProgress([In] int Percent, [In] double Position, [In] double Duration);
        [DispId(0xda)]
        void OnCreatePreallocFileStarted([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0xdb)]
        void OnDeviceArrivalOrRemoval([In] bool IsDeviceArrival, [In] bool IsVideoDevice, [In, MarshalAs(UnmanagedType.BStr)] string DeviceName, [In] int DeviceIndex);
        [DispId(220)]
        void OnDeviceLost();
        [DispId(0xdd)]
        void OnDeviceReconnecting();
        [DispId(0xde)]
        void OnDeviceReconnected();
        [DispId(0xdf)]
        void OnDirectNetworkStreamingHostUrl([In, MarshalAs(UnmanagedType.BStr)] string HostUrl, [In, MarshalAs(UnmanagedType.BStr)] string HostName, [In] int HostPort);
        [DispId(0xe0)]
        void OnDiskFull();
        /// <summary>
        /// DeliverNewFrame is an in/out flag that the handler may flip before returning.
        /// </summary>
        [DispId(0xe1)]
        void OnDVDiscontinuity(ref bool DeliverNewFrame);
        [DispId(0xe2)]
        void OnDVCommandCompleted([In] int NewStateValue, [In, MarshalAs(UnmanagedType.BStr)] string NewStateLabel);
        [DispId(0xe3)]
        void OnEnumerateWindows([In] int WindowHandle, [In, MarshalAs(UnmanagedType.BStr)] string WindowName, [In, MarshalAs(UnmanagedType.BStr)] string WindowClass);
        /// <summary>
        /// FilterName is input. The handler sets RejectFilter, and its final value is passed back
        /// to the caller.
        /// </summary>
        [DispId(0xe4)]
        void OnFilterSelected([In, MarshalAs(UnmanagedType.BStr)] string FilterName, ref bool RejectFilter);
        [DispId(0xe5)]
        void OnFirstFrameReceived();
        /// <summary>
        /// 230 is decimal for 0xe6. FrameInfo and BitmapInfo arrive as plain ints.
        /// </summary>
        [DispId(230)]
        void OnFrameBitmap([In] int FrameInfo, [In] int BitmapInfo);
        /// <summary>
        /// Dc is a handle carried in an int. A handler must wrap it in an IntPtr before passing it
        /// to GDI or System.Drawing calls.
        /// </summary>
        [DispId(0xe8)]
        void OnFrameOverlayUsingDC([In] int Dc, [In] uint FrameNumber, [In] double FrameTime, [In] int FrameId);
        [DispId(0xe9)]
        void OnFrameOverlayUsingDIB([In] int FrameBitmapHandle, [In] uint FrameNumber, [In] double FrameTime, [In] int FrameId);
        [DispId(0xea)]
        void OnFrameProgress([In] uint FrameNumber, [In] double FrameTime, [In] int FrameId);
        [DispId(0xeb)]
        void OnFrameProgress2([In] int FrameInfo);
        [DispId(0xec)]
        void OnGraphBuilt();
        [DispId(0xed)]
        void OnInactive();
        [DispId(0xee)]
        void OnLastCommandCompleted();
        /// <summary>
        /// Key is ref short, so the handler can replace the key value before the caller uses it.
        /// VideoWindow and PhysicalKey are input only.
        /// </summary>
        [DispId(0xef)]
        void OnKeyPress([In] int VideoWindow, ref short Key, [In] int PhysicalKey);
        /// <summary>
        /// Apart from CaptureFrame, every argument is input only. CaptureFrame is returned to the
        /// caller with whatever value the handler left in it.
        /// </summary>
        [DispId(0xf1)]
        void OnMotionDetected([In] double GlobalMotionRatio, [In] int MaxMotionCellX, [In] int MaxMotionCellY, [In] int FrameBitmapHandle, [In] uint FrameNumber, [In] double FrameTime, [In] int FrameId, ref bool CaptureFrame);
        /// <summary>
        /// CaptureFrame behaves as in OnMotionDetected, while this event carries no motion ratio or
        /// cell coordinates.
        /// </summary>
        [DispId(0xf2)]
        void OnMotionNotDetected([In] int FrameBitmapHandle, [In] uint FrameNumber, [In] double FrameTime, [In] int FrameId, ref bool CaptureFrame);
        [DispId(0xf4)]
        void OnMouseMove([In] int VideoWindow, [In] int x, [In] int y);
        [DispId(0xf6)]
        void OnMouseWheel([In] int VideoWindow, [In] bool DirectionUp, [In] int x, [In] int y);
        [DispId(0xf7)]
        void OnNoVideoDevices();
        [DispId(0xf8)]
        void OnPlayerBufferingData([In] bool StartingToBuffer);
        [DispId(0xf9)]
        void OnPlayerEndOfPlaylist();
        [DispId(250)]
        void OnPlayerEndOfStream();
        [DispId(0xfb)]
        void OnPlayerOpened();
        [DispId(0xfc)]
        void OnPlayerUpdateTrackbarPosition([In] uint FrameNumber, [In] double FrameTime, [In] int FrameId);
        [DispId(0xfd)]
        void OnPreviewStarted();
        /// <summary>
        /// FileName is a BSTR converted to a managed string for the call, and Success is passed by
        /// value.
        /// </summary>
        [DispId(0x102)]
        void OnRecordingCompleted([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool Success);
        [DispId(0x103)]
        void OnRecordingPaused();
        [DispId(260)]
        void OnRecordingReadyToStart();
        [DispId(0x105)]
        void OnRecordingStarted([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x106)]
        void OnReencodingCompleted([In, MarshalAs(UnmanagedType.BStr)] string SourceFile, [In, MarshalAs(UnmanagedType.BStr)] string DestFile, [In] bool Success);
        [DispId(0x107)]
        void OnReencodingProgress([In] int Percent, [In] double Position, [In] double Duration);
        [DispId(0x108)]
        void OnReencodingStarted([In, MarshalAs(UnmanagedType.BStr)] string SourceFile, [In, MarshalAs(UnmanagedType.BStr)] string DestFile);
        [DispId(0x109)]
        void OnReinitializing();
        [DispId(0x10a)]
        void OnResizeVideo([In] int SourceWidth, [In] int SourceHeight);
        [DispId(0x10b)]
        void OnTextOverlayScrollingCompleted([In] int TextOverlayIndex);
        [DispId(0x10d)]
        void OnTVChannelScanCompleted();
        [DispId(270)]
        void OnTVChannelScanStarted([In] int MinChannel, [In] int MaxChannel);
        [DispId(0x10f)]
        void OnTVChannelSelected([In] int Channel, [In] bool Locked, [In] int DefaultVideoFrequency, [In] int OverriddenVideoFrequency, [In] int TunerVideoFrequency, [In] int TunerAudioFrequency);
        /// <summary>
        /// All ten arguments are input only: five capability flags come first, followed by five
        /// default values.
        /// </summary>
        [DispId(0x110)]
        void OnVideoCompressionSettings([In] bool CanKeyFrameRate, [In] bool CanPFramesPerKeyFrame, [In] bool CanQuality, [In] bool CanWindowSize, [In] bool CanSpecifyDataRate, [In] int DefaultFrameRate, [In] int DefaultPFramesPerKey, [In] double DefaultQuality, [In] int DefaultWindowSize, [In] int DefaultDataRate);
        [DispId(0x111)]
        void OnVideoDeviceSelected();
        /// <summary>
        /// FirstSample is a by-value flag, so nothing set by the handler flows back through this
        /// call.
        /// </summary>
        [DispId(0x112)]
        void OnVideoFromBitmapsNextFrameNeeded([In] bool FirstSample);
    }
}
