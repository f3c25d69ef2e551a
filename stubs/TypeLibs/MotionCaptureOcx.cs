// Stand-in for the type-library types MotionCaptureOcx uses and the project does not hold:
// VBA.Collection (the VBA runtime's collection, the type of the MCAP_*List properties) and the event
// interface __MotionCapture_Event. No member of either is used, so they are empty. Compiled only; the
// program does not load it.
namespace VBA
{
    public interface Collection
    {
    }
}

namespace MotionCaptureOcx
{
    public interface __MotionCapture_Event
    {
    }
}
