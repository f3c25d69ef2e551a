// Stand-in for the enums of the VideoCapX ActiveX control's type library (VIDEOCAPXLib), with the members the program
// uses. The original numbers are not known; the program only needs the No/Disabled filter settings to be 0.
namespace VIDEOCAPXLib
{
    public enum vcxUseVideoFilterEnum
    {
        vcxUseVideoFilterNo = 0,
        vcxUseVideoFilterDisabled = 0,
        vcxUseVideoFilterYes = 1,
        vcxUseVideoFilterEnabled = 1,
        vcxUseVideoFilterBufferOnly = 2,
    }

    /// <summary>The filter setting that lets pictures be written one at a time (SingleFrameAddPicture).</summary>
    public enum eUseVideoFilterEnum
    {
        CAPX_USE_VIDEO_FILTER_ENABLE_TEST_MODE = 3,
    }

    public enum vcxUseDeinterlaceEnum
    {
        vcxUseDeinterlaceDisabled = 0,
        vcxUseDeinterlaceEnabled = 1,
    }

    public enum vcxVideoRendererEnum
    {
        vcxVideoRendererDefault = 0,
        vcxVideoRendererSystemDefault = 1,
        vcxVideoRendererVMR = 2,
        vcxVideoRendererVMR9 = 3,
        vcxVRendererVMR9 = 3,
    }

    /// <summary>How the picture fills the control: Stretch and Max fill it whatever the video's shape;
    /// KeepAspectRatioNoBorders keeps the shape and fills it, cutting off what sticks out.</summary>
    public enum vcxStretchModeEnum
    {
        vcxStretchModeStretch = 0,
        vcxStretchModeMax = 1,
        vcxStretchModeKeepAspectRatioNoBorders = 2,
    }
}
