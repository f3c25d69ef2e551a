/*
 * Defines a handler signature in the standard .NET event pattern of sender plus arguments.
 */
namespace Dolinay {
    public delegate void DriveDetectorEventHandler(object sender, DriveDetectorEventArgs e);
}
