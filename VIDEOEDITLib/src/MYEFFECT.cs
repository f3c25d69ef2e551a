/*
 * Lists twelve effect choices with default values counting from zero, so Effect_blur is 0 and
 * Effect_Rotate_270 is 11.
 */
namespace VIDEOEDITLib
{
    public enum MYEFFECT
    {
        Effect_blur,
        Effect_Brightness,
        Effect_Fade,
        Effect_FilmAging,
        Effect_filter,
        Effect_Mirror_Horizontal_and_Grayscale,
        Effect_Pixelate,
        Effect_Color_Blance,
        Effect_Mirror_Horizontal,
        Effect_Rotate_90,
        Effect_Rotate_180,
        Effect_Rotate_270
    }
}
