/*
 * Carries a SHOW_TYPE enum (field 1) and two Int32 fields, Index (2) and End (3). The enum is
 * nested in the static Types class, and both the message getter and the Builder setter are typed
 * by it. Every field is singular, with a Has check, a property, a chaining setter and a clear.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ShowGuildListRequest : GeneratedMessageLite<ShowGuildListRequest, ShowGuildListRequest.Builder>
    {
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Index and End are independent fields, and this class checks no ordering between them, so
        /// any rule such as End not being below Index is kept by the sender and the receiver.
        /// </summary>
        public const int IndexFieldNumber = 2;
        public const int EndFieldNumber = 3;

        /// <summary>
        /// Field 1 is declared through ProtoField.Enum with the nested type, so it is read and
        /// written as Types.SHOW_TYPE rather than a bare int.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<Types.SHOW_TYPE>(TypeFieldNumber),
            ProtoField.Int32(IndexFieldNumber),
            ProtoField.Int32(EndFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasType => FieldHas(TypeFieldNumber);
        public Types.SHOW_TYPE Type => FieldGet<Types.SHOW_TYPE>(TypeFieldNumber);
        public bool HasIndex => FieldHas(IndexFieldNumber);
        public int Index => FieldGet<int>(IndexFieldNumber);
        public bool HasEnd => FieldHas(EndFieldNumber);
        public int End => FieldGet<int>(EndFieldNumber);

        public static class Types
        {
            public enum SHOW_TYPE
            {
            }
        }

        public sealed class Builder : GeneratedBuilderLite<ShowGuildListRequest, Builder>
        {
            public bool HasType => FieldHas(TypeFieldNumber);
            public Types.SHOW_TYPE Type { get => FieldGet<Types.SHOW_TYPE>(TypeFieldNumber); set => FieldSet(TypeFieldNumber, value); }
            public Builder SetType(Types.SHOW_TYPE value) => FieldSet(TypeFieldNumber, value);
            public Builder ClearType() => FieldClear(TypeFieldNumber);

            public bool HasIndex => FieldHas(IndexFieldNumber);
            public int Index { get => FieldGet<int>(IndexFieldNumber); set => FieldSet(IndexFieldNumber, value); }
            public Builder SetIndex(int value) => FieldSet(IndexFieldNumber, value);
            public Builder ClearIndex() => FieldClear(IndexFieldNumber);

            public bool HasEnd => FieldHas(EndFieldNumber);
            public int End { get => FieldGet<int>(EndFieldNumber); set => FieldSet(EndFieldNumber, value); }
            public Builder SetEnd(int value) => FieldSet(EndFieldNumber, value);
            public Builder ClearEnd() => FieldClear(EndFieldNumber);
        }
    }
}
