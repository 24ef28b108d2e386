// Stand-in for protobuf-csharp-port (lite runtime): ExtensionRegistry.
namespace Google.ProtocolBuffers
{
    // The game's messages declare no extensions; a registry is only carried through ParseFrom.
    public sealed class ExtensionRegistry
    {
        static readonly ExtensionRegistry s_empty = new ExtensionRegistry();

        ExtensionRegistry()
        {
        }

        public static ExtensionRegistry Empty
        {
            get { return s_empty; }
        }
    }
}
