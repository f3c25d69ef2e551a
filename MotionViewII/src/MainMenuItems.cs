using System;

namespace MotionViewII
{
    /// <summary>
    /// Licence levels at which the main window's player features open up: cameras 3 to 8 and the
    /// multi-player film layouts need MENS_FEATURE, camera 2 needs MENS_FEATURE_NO_PHYSIO.
    /// </summary>
    public static class MainMenuItems
    {
        public const PlayBack.LicenseType MENS_FEATURE = PlayBack.LicenseType.Elite;
        public const PlayBack.LicenseType MENS_FEATURE_NO_PHYSIO = PlayBack.LicenseType.Advanced;
    }
}
