/*
 * Handler signature for the playback position forwarded from OnPlaying.
 */
namespace AxVIDEOEDITLib
{
    public delegate void _DVideoEditEvents_OnPlayingEventHandler(object sender, _DVideoEditEvents_OnPlayingEvent e);
}
