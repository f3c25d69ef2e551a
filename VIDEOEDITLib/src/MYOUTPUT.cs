/*
 * Eleven output formats numbered from zero, VCD_PAL 0 through QT 10.
 */
namespace VIDEOEDITLib
{
    public enum MYOUTPUT
    {
        VCD_PAL,
        VCD_NTSC,
        SVCD_PAL,
        SVCD_NTSC,
        DVD_PAL,
        DVD_NTSC,
        MPEG1,
        MPEG2,
        AVI,
        WMV,
        QT
    }
}
