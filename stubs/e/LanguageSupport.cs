// Stand-ins for the C++/CLI runtime's module start-up types: the load state, whose first 8 bytes
// hold the GCHandle of the current load message; the type that names this module; and the progress
// of a load stage.
namespace e
{
    internal struct LanguageSupport
    {
        internal dh message;
    }

    internal sealed class ThisModule
    {
    }

    internal enum Progress
    {
        NotStarted = 0,
        Started = 1,
        Finished = 2,
    }
}
