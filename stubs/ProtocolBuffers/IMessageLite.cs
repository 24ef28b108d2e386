// Stand-in for protobuf-csharp-port (lite runtime): IMessageLite and IBuilderLite.
using System.IO;

namespace Google.ProtocolBuffers
{
    // What code that does not know a message's type (the network layer) calls on it.
    public interface IMessageLite
    {
        int SerializedSize { get; }
        bool IsInitialized { get; }
        void WriteTo(ICodedOutputStream output);
        void WriteTo(Stream output);
        void WriteDelimitedTo(Stream output);
        ByteString ToByteString();
        byte[] ToByteArray();
        IMessageLite WeakDefaultInstanceForType { get; }
        IBuilderLite WeakCreateBuilderForType();
        IBuilderLite WeakToBuilder();
    }

    public interface IBuilderLite
    {
        bool IsInitialized { get; }
        IBuilderLite WeakClear();
        IBuilderLite WeakMergeFrom(IMessageLite message);
        IBuilderLite WeakMergeFrom(ByteString data);
        IBuilderLite WeakMergeFrom(ICodedInputStream input);
        IMessageLite WeakBuild();
        IMessageLite WeakBuildPartial();
    }
}
