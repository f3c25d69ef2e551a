/*
 * Handler signature for the current position and duration passed by Processing.
 */
namespace AxVIDEOEDITLib
{
    public delegate void _DVideoEditEvents_ProcessingEventHandler(object sender, _DVideoEditEvents_ProcessingEvent e);
}
