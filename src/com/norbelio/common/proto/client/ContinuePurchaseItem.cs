/*
 * Describes one entry with an integer id, a repeated list of CommonItem rewards, a boolean flag
 * and an integer value. The scalar fields follow the Has-check-and-getter pattern. The reward list
 * is read by count and index on the message. On the Builder it is edited by add, add-range,
 * set-at-index or clear, and each of these returns the Builder for chaining.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class ContinuePurchaseItem : GeneratedMessageLite<ContinuePurchaseItem, ContinuePurchaseItem.Builder>
    {
        public const int IdFieldNumber = 1;
        public const int GetRewardFieldNumber = 2;
        public const int IsGetFieldNumber = 3;
        public const int ValueFieldNumber = 4;

        /// <summary>
        /// The table order matches the field numbers 1 to 4. The bool at number 3 uses key 0x18, so
        /// an IsGet of true encodes as 0x18 0x01.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Message<CommonItem>(GetRewardFieldNumber).Repeated,
            ProtoField.Bool(IsGetFieldNumber),
            ProtoField.Int32(ValueFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public IList<CommonItem> GetRewardList => FieldList<CommonItem>(GetRewardFieldNumber);
        public int GetRewardCount => FieldCount(GetRewardFieldNumber);
        /// <summary>
        /// The doubled name GetGetReward comes from prefixing Get to the field named GetReward. It
        /// returns the reward at the given index.
        /// </summary>
        public CommonItem GetGetReward(int index) => FieldItem<CommonItem>(GetRewardFieldNumber, index);
        public bool HasIsGet => FieldHas(IsGetFieldNumber);
        public bool IsGet => FieldGet<bool>(IsGetFieldNumber);
        public bool HasValue => FieldHas(ValueFieldNumber);
        public int Value => FieldGet<int>(ValueFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ContinuePurchaseItem, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

            /// <summary>
            /// Rewards accumulate in field 2 in the order they are added. Readers see that same
            /// order through GetRewardList and GetGetReward.
            /// </summary>
            public IPopsicleList<CommonItem> GetRewardList => FieldList<CommonItem>(GetRewardFieldNumber);
            public int GetRewardCount => FieldCount(GetRewardFieldNumber);
            public CommonItem GetGetReward(int index) => FieldItem<CommonItem>(GetRewardFieldNumber, index);
            public Builder SetGetReward(int index, CommonItem value) => FieldSetItem(GetRewardFieldNumber, index, value);
            public Builder AddGetReward(CommonItem value) => FieldAdd(GetRewardFieldNumber, value);
            public Builder AddRangeGetReward(IEnumerable<CommonItem> values) => FieldAddRange(GetRewardFieldNumber, values);
            public Builder ClearGetReward() => FieldClear(GetRewardFieldNumber);

            public bool HasIsGet => FieldHas(IsGetFieldNumber);
            public bool IsGet { get => FieldGet<bool>(IsGetFieldNumber); set => FieldSet(IsGetFieldNumber, value); }
            public Builder SetIsGet(bool value) => FieldSet(IsGetFieldNumber, value);
            public Builder ClearIsGet() => FieldClear(IsGetFieldNumber);

            /// <summary>
            /// HasValue here reports the presence of field 4 only. It has nothing to do with the
            /// HasValue of nullable types.
            /// </summary>
            public bool HasValue => FieldHas(ValueFieldNumber);
            public int Value { get => FieldGet<int>(ValueFieldNumber); set => FieldSet(ValueFieldNumber, value); }
            public Builder SetValue(int value) => FieldSet(ValueFieldNumber, value);
            public Builder ClearValue() => FieldClear(ValueFieldNumber);
        }
    }
}
