/*
 * Defines a lite message that carries one optional 32-bit integer, Ranking, as field 1, along with
 * a Builder that sets or clears it. Both sides read the value through base-class accessors keyed
 * by that field number.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CloisterStartRequest : GeneratedMessageLite<CloisterStartRequest, CloisterStartRequest.Builder>
    {
        /// <summary>
        /// Field number 1 is the tag written on the wire, so changing it would stop this side from
        /// decoding Ranking as sent by any peer that still uses 1.
        /// </summary>
        public const int RankingFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(RankingFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasRanking => FieldHas(RankingFieldNumber);
        public int Ranking => FieldGet<int>(RankingFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CloisterStartRequest, Builder>
        {
            public bool HasRanking => FieldHas(RankingFieldNumber);
            public int Ranking { get => FieldGet<int>(RankingFieldNumber); set => FieldSet(RankingFieldNumber, value); }
            public Builder SetRanking(int value) => FieldSet(RankingFieldNumber, value);
            public Builder ClearRanking() => FieldClear(RankingFieldNumber);
        }
    }
}
