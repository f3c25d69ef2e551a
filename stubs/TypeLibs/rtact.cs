// Stand-in for the rtact type-library types (the licence control's interfaces) that Axrtact's
// Axrtactctl wrapper uses: the dispatch interface _rtactctl with the two methods the wrapper forwards to,
// and the event interface __rtactctl. Compiled only; the program uses the Axrtact.Axrtactctl stand-in in
// stubs/StandIns instead.
namespace rtact
{
    public interface _rtactctl
    {
        string Code(string myTitle, ref string keyLokCode);

        bool GETEXPDATE(string myTitle, ref string expDay, ref string expMonth, ref string expYear);
    }

    public interface __rtactctl
    {
    }
}
