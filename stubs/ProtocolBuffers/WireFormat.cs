// Stand-in for protobuf-csharp-port (lite runtime): WireFormat, the wire types and field tags.
namespace Google.ProtocolBuffers
{
    public static class WireFormat
    {
        public enum WireType : uint
        {
            Varint = 0,
            Fixed64 = 1,
            LengthDelimited = 2,
            StartGroup = 3,
            EndGroup = 4,
            Fixed32 = 5
        }

        public static uint MakeTag(int fieldNumber, WireType wireType)
        {
            return (uint)(fieldNumber << 3) | (uint)wireType;
        }

        public static int GetTagFieldNumber(uint tag)
        {
            return (int)(tag >> 3);
        }

        public static WireType GetTagWireType(uint tag)
        {
            return (WireType)(tag & 7);
        }
    }
}
