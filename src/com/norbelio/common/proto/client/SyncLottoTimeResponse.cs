/*
 * Carries two int32 fields, SecsToGoldFree and SecsToRmbFreeSecs, and a repeated list of
 * LottoAwards messages. The field table registers them as numbers 1, 2 and 3, and only the third
 * is marked Repeated. The scalar fields follow the Has/value pattern, with Set and Clear on the
 * builder. The list field has no Has check. It uses a count, an indexed getter, set-at-index, add,
 * add-range and clear instead.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncLottoTimeResponse : GeneratedMessageLite<SyncLottoTimeResponse, SyncLottoTimeResponse.Builder>
    {
        /// <summary>
        /// Numbers 1 to 3 tie each accessor to its table entry. Reading and writing use the same
        /// constant, so changing one constant moves both sides at once.
        /// </summary>
        public const int SecsToGoldFreeFieldNumber = 1;
        public const int SecsToRmbFreeSecsFieldNumber = 2;
        public const int LottoAwardsFieldNumber = 3;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SecsToGoldFreeFieldNumber),
            ProtoField.Int32(SecsToRmbFreeSecsFieldNumber),
            ProtoField.Message<LottoAwards>(LottoAwardsFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasSecsToGoldFree => FieldHas(SecsToGoldFreeFieldNumber);
        public int SecsToGoldFree => FieldGet<int>(SecsToGoldFreeFieldNumber);
        public bool HasSecsToRmbFreeSecs => FieldHas(SecsToRmbFreeSecsFieldNumber);
        public int SecsToRmbFreeSecs => FieldGet<int>(SecsToRmbFreeSecsFieldNumber);
        /// <summary>
        /// No Has member exists for this repeated field, so whether entries are present is read
        /// through LottoAwardsCount, which uses the same field number as the list.
        /// </summary>
        public IList<LottoAwards> LottoAwardsList => FieldList<LottoAwards>(LottoAwardsFieldNumber);
        public int LottoAwardsCount => FieldCount(LottoAwardsFieldNumber);
        public LottoAwards GetLottoAwards(int index) => FieldItem<LottoAwards>(LottoAwardsFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<SyncLottoTimeResponse, Builder>
        {
            public bool HasSecsToGoldFree => FieldHas(SecsToGoldFreeFieldNumber);
            public int SecsToGoldFree { get => FieldGet<int>(SecsToGoldFreeFieldNumber); set => FieldSet(SecsToGoldFreeFieldNumber, value); }
            public Builder SetSecsToGoldFree(int value) => FieldSet(SecsToGoldFreeFieldNumber, value);
            public Builder ClearSecsToGoldFree() => FieldClear(SecsToGoldFreeFieldNumber);

            public bool HasSecsToRmbFreeSecs => FieldHas(SecsToRmbFreeSecsFieldNumber);
            public int SecsToRmbFreeSecs { get => FieldGet<int>(SecsToRmbFreeSecsFieldNumber); set => FieldSet(SecsToRmbFreeSecsFieldNumber, value); }
            public Builder SetSecsToRmbFreeSecs(int value) => FieldSet(SecsToRmbFreeSecsFieldNumber, value);
            public Builder ClearSecsToRmbFreeSecs() => FieldClear(SecsToRmbFreeSecsFieldNumber);

            public IPopsicleList<LottoAwards> LottoAwardsList => FieldList<LottoAwards>(LottoAwardsFieldNumber);
            public int LottoAwardsCount => FieldCount(LottoAwardsFieldNumber);
            public LottoAwards GetLottoAwards(int index) => FieldItem<LottoAwards>(LottoAwardsFieldNumber, index);
            public Builder SetLottoAwards(int index, LottoAwards value) => FieldSetItem(LottoAwardsFieldNumber, index, value);
            public Builder AddLottoAwards(LottoAwards value) => FieldAdd(LottoAwardsFieldNumber, value);
            /// <summary>
            /// Appends every item of the given sequence in one FieldAddRange call. AddLottoAwards
            /// adds a single item.
            /// </summary>
            public Builder AddRangeLottoAwards(IEnumerable<LottoAwards> values) => FieldAddRange(LottoAwardsFieldNumber, values);
            public Builder ClearLottoAwards() => FieldClear(LottoAwardsFieldNumber);
        }
    }
}
