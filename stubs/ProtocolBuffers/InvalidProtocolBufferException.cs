// Stand-in for protobuf-csharp-port (lite runtime): the error raised for malformed wire data.
using System.IO;

namespace Google.ProtocolBuffers
{
    public sealed class InvalidProtocolBufferException : IOException
    {
        public InvalidProtocolBufferException(string message)
            : base(message)
        {
        }
    }
}
