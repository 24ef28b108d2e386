/*
 * Message of two bool flags, IsNewMail at field 1 and IsNewCompetition at field 2, both registered
 * as ProtoField.Bool entries. Each flag has a Has check and a getter on the message, and a
 * property, a chainable Set method and a Clear method on the builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncPoint : GeneratedMessageLite<SyncPoint, SyncPoint.Builder>
    {
        public const int IsNewMailFieldNumber = 1;
        public const int IsNewCompetitionFieldNumber = 2;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(IsNewMailFieldNumber),
            ProtoField.Bool(IsNewCompetitionFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Presence is reported by its own call, so use HasIsNewMail, not the value, to tell a flag
        /// that was never set from one set to false.
        /// </summary>
        public bool HasIsNewMail => FieldHas(IsNewMailFieldNumber);
        public bool IsNewMail => FieldGet<bool>(IsNewMailFieldNumber);
        public bool HasIsNewCompetition => FieldHas(IsNewCompetitionFieldNumber);
        public bool IsNewCompetition => FieldGet<bool>(IsNewCompetitionFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncPoint, Builder>
        {
            public bool HasIsNewMail => FieldHas(IsNewMailFieldNumber);
            public bool IsNewMail { get => FieldGet<bool>(IsNewMailFieldNumber); set => FieldSet(IsNewMailFieldNumber, value); }
            public Builder SetIsNewMail(bool value) => FieldSet(IsNewMailFieldNumber, value);
            public Builder ClearIsNewMail() => FieldClear(IsNewMailFieldNumber);

            public bool HasIsNewCompetition => FieldHas(IsNewCompetitionFieldNumber);
            public bool IsNewCompetition { get => FieldGet<bool>(IsNewCompetitionFieldNumber); set => FieldSet(IsNewCompetitionFieldNumber, value); }
            /// <summary>
            /// Returns the Builder, so both flags can be set in one chain, for example
            /// SetIsNewMail(true).SetIsNewCompetition(false).
            /// </summary>
            public Builder SetIsNewCompetition(bool value) => FieldSet(IsNewCompetitionFieldNumber, value);
            public Builder ClearIsNewCompetition() => FieldClear(IsNewCompetitionFieldNumber);
        }
    }
}
