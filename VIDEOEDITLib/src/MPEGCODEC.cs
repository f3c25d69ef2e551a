/*
 * Two MPEG codec choices numbered from zero: MPEG_1 is 0, MPEG_2 is 1.
 */
namespace VIDEOEDITLib
{
    public enum MPEGCODEC
    {
        MPEG_1,
        MPEG_2
    }
}
