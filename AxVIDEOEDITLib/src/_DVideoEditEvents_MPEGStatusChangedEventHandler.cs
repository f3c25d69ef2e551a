/*
 * Handler signature for status strings forwarded from MPEGStatusChanged.
 */
namespace AxVIDEOEDITLib
{
    public delegate void _DVideoEditEvents_MPEGStatusChangedEventHandler(object sender, _DVideoEditEvents_MPEGStatusChangedEvent e);
}
