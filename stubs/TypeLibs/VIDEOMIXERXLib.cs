// Stand-in for the VIDEOMIXERXLib type-library types that VIDEOMIXERXLib's VideoMixerXClass names in
// its base list and the project does not hold: the coclass interface and the event interface. The class
// declares all its members itself, so these are empty. Compiled only; the program does not load it.
namespace VIDEOMIXERXLib
{
    public interface VideoMixerX
    {
    }

    public interface _DVideoMixerXEvents_Event
    {
    }
}
