// Stand-in for Dolinay.DriveDetectorEventArgs, the event data of the third-party DriveDetector
// (USB drive arrival/removal detection); only its name is used, by the delegate in
// MotionViewII/src/Dolinay/IDriveDetector.cs.
using System;

namespace Dolinay
{
    public class DriveDetectorEventArgs : EventArgs
    {
    }
}
