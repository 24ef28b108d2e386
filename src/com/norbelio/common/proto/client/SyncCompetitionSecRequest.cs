/*
 * Defines a message holding one optional string, CompetitionSign, under field number 1. The nested
 * Builder sets, reads or clears it, and the message reads it back alongside a presence check.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncCompetitionSecRequest : GeneratedMessageLite<SyncCompetitionSecRequest, SyncCompetitionSecRequest.Builder>
    {
        public const int CompetitionSignFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(CompetitionSignFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// HasCompetitionSign tells an absent field apart from a present one, which reading the
        /// string alone does not show.
        /// </summary>
        public bool HasCompetitionSign => FieldHas(CompetitionSignFieldNumber);
        public string CompetitionSign => FieldGet<string>(CompetitionSignFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncCompetitionSecRequest, Builder>
        {
            public bool HasCompetitionSign => FieldHas(CompetitionSignFieldNumber);
            public string CompetitionSign { get => FieldGet<string>(CompetitionSignFieldNumber); set => FieldSet(CompetitionSignFieldNumber, value); }
            public Builder SetCompetitionSign(string value) => FieldSet(CompetitionSignFieldNumber, value);
            public Builder ClearCompetitionSign() => FieldClear(CompetitionSignFieldNumber);
        }
    }
}
