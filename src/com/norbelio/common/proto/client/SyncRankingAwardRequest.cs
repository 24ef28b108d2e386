/*
 * Defines a request message with two optional fields, a RankingType enum and an int. The message
 * type exposes read-only accessors, and its nested Builder sets or clears each field by its field
 * number.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncRankingAwardRequest : GeneratedMessageLite<SyncRankingAwardRequest, SyncRankingAwardRequest.Builder>
    {
        /// <summary>
        /// These numbers are the tags written on the wire. The field table and every accessor below
        /// use the same constants, so changing one here moves all its uses together. A changed
        /// number no longer matches a peer that still uses the old one.
        /// </summary>
        public const int RankingTypeFieldNumber = 1;
        public const int RankTypeFieldNumber = 2;

        /// <summary>
        /// This static table is shared by all instances. It lists each field's number and wire
        /// type, and the base class reads it through Fields.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<RankingType>(RankingTypeFieldNumber),
            ProtoField.Int32(RankTypeFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The getter returns a plain value that cannot express absence, so the Has check is the
        /// way to tell whether the field was set.
        /// </summary>
        public bool HasRankingType => FieldHas(RankingTypeFieldNumber);
        public RankingType RankingType => FieldGet<RankingType>(RankingTypeFieldNumber);
        public bool HasRankType => FieldHas(RankTypeFieldNumber);
        public int RankType => FieldGet<int>(RankTypeFieldNumber);

        /// <summary>
        /// The property setter and SetRankingType both write through FieldSet. The Set and Clear
        /// methods return the Builder, so calls can be chained.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<SyncRankingAwardRequest, Builder>
        {
            public bool HasRankingType => FieldHas(RankingTypeFieldNumber);
            public RankingType RankingType { get => FieldGet<RankingType>(RankingTypeFieldNumber); set => FieldSet(RankingTypeFieldNumber, value); }
            public Builder SetRankingType(RankingType value) => FieldSet(RankingTypeFieldNumber, value);
            public Builder ClearRankingType() => FieldClear(RankingTypeFieldNumber);

            public bool HasRankType => FieldHas(RankTypeFieldNumber);
            public int RankType { get => FieldGet<int>(RankTypeFieldNumber); set => FieldSet(RankTypeFieldNumber, value); }
            public Builder SetRankType(int value) => FieldSet(RankTypeFieldNumber, value);
            public Builder ClearRankType() => FieldClear(RankTypeFieldNumber);
        }
    }
}
