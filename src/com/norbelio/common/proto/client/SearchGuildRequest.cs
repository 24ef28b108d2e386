/*
 * Request message with three optional 32-bit integer fields, Id, Index and End, and an optional
 * string Query at field 4. The message class gives Has checks and getters, and the nested Builder
 * adds setters and clears. Every accessor resolves its field by passing a field-number constant to
 * a base helper backed by the static s_fields table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SearchGuildRequest : GeneratedMessageLite<SearchGuildRequest, SearchGuildRequest.Builder>
    {
        public const int IdFieldNumber = 1;
        public const int IndexFieldNumber = 2;
        public const int EndFieldNumber = 3;
        public const int QueryFieldNumber = 4;

        /// <summary>
        /// Field 4 is the only non-integer entry, declared with ProtoField.String, so Query is read
        /// and set as a string.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Int32(IndexFieldNumber),
            ProtoField.Int32(EndFieldNumber),
            ProtoField.String(QueryFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        /// <summary>
        /// Index and End are separate fields; nothing here relates them or checks that one is not
        /// above the other.
        /// </summary>
        public bool HasIndex => FieldHas(IndexFieldNumber);
        public int Index => FieldGet<int>(IndexFieldNumber);
        public bool HasEnd => FieldHas(EndFieldNumber);
        public int End => FieldGet<int>(EndFieldNumber);
        /// <summary>
        /// Use HasQuery to tell an absent query from one that was sent; the getter alone does not
        /// show presence.
        /// </summary>
        public bool HasQuery => FieldHas(QueryFieldNumber);
        public string Query => FieldGet<string>(QueryFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SearchGuildRequest, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasIndex => FieldHas(IndexFieldNumber);
            public int Index { get => FieldGet<int>(IndexFieldNumber); set => FieldSet(IndexFieldNumber, value); }
            public Builder SetIndex(int value) => FieldSet(IndexFieldNumber, value);
            public Builder ClearIndex() => FieldClear(IndexFieldNumber);

            public bool HasEnd => FieldHas(EndFieldNumber);
            public int End { get => FieldGet<int>(EndFieldNumber); set => FieldSet(EndFieldNumber, value); }
            public Builder SetEnd(int value) => FieldSet(EndFieldNumber, value);
            public Builder ClearEnd() => FieldClear(EndFieldNumber);

            public bool HasQuery => FieldHas(QueryFieldNumber);
            public string Query { get => FieldGet<string>(QueryFieldNumber); set => FieldSet(QueryFieldNumber, value); }
            /// <summary>
            /// Sets field 4 and returns a Builder for chaining. The string is passed to FieldSet as
            /// given, with no trimming or length check here.
            /// </summary>
            public Builder SetQuery(string value) => FieldSet(QueryFieldNumber, value);
            public Builder ClearQuery() => FieldClear(QueryFieldNumber);
        }
    }
}
