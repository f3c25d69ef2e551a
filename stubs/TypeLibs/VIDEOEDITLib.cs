// Stand-in for the VIDEOEDITLib type-library types that VIDEOEDITLib's classes name in their base
// lists and the project does not hold: the coclass interfaces and the event interface. The classes
// declare all their members themselves, so these are empty. Compiled only; the program does not load it.
namespace VIDEOEDITLib
{
    public interface AudioCompressors
    {
    }

    public interface Effects
    {
    }

    public interface Transitions
    {
    }

    public interface VideoCompressors
    {
    }

    public interface WMVProfiles
    {
    }

    public interface VideoEdit
    {
    }

    public interface _DVideoEditEvents_Event
    {
    }
}
