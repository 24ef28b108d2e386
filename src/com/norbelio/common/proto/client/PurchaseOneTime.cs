/*
 * Describes one entry with an int Id, an int Rmb, a repeated list of CommonItem rewards and a bool
 * IsGet flag, as a protobuf message. The message exposes the list read-only through IList plus
 * count and index accessors. The nested Builder adds, replaces, bulk-appends or clears list
 * entries and sets the scalar fields. Each Builder mutator returns the builder for chaining.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class PurchaseOneTime : GeneratedMessageLite<PurchaseOneTime, PurchaseOneTime.Builder>
    {
        /// <summary>
        /// Field numbers need not be contiguous: 3 to 5 are unassigned here, so GetReward sits at 6
        /// and IsGet at 7. Any new field must avoid 1, 2, 6 and 7.
        /// </summary>
        public const int IdFieldNumber = 1;
        public const int RmbFieldNumber = 2;
        public const int GetRewardFieldNumber = 6;
        public const int IsGetFieldNumber = 7;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Int32(RmbFieldNumber),
            ProtoField.Message<CommonItem>(GetRewardFieldNumber).Repeated,
            ProtoField.Bool(IsGetFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public bool HasRmb => FieldHas(RmbFieldNumber);
        public int Rmb => FieldGet<int>(RmbFieldNumber);
        /// <summary>
        /// No presence check exists for the list; GetRewardCount and the list itself show whether
        /// any reward was included.
        /// </summary>
        public IList<CommonItem> GetRewardList => FieldList<CommonItem>(GetRewardFieldNumber);
        public int GetRewardCount => FieldCount(GetRewardFieldNumber);
        /// <summary>
        /// The index should run from 0 to GetRewardCount minus 1; with three rewards, the valid
        /// indexes are 0, 1 and 2.
        /// </summary>
        public CommonItem GetGetReward(int index) => FieldItem<CommonItem>(GetRewardFieldNumber, index);
        public bool HasIsGet => FieldHas(IsGetFieldNumber);
        public bool IsGet => FieldGet<bool>(IsGetFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<PurchaseOneTime, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasRmb => FieldHas(RmbFieldNumber);
            public int Rmb { get => FieldGet<int>(RmbFieldNumber); set => FieldSet(RmbFieldNumber, value); }
            public Builder SetRmb(int value) => FieldSet(RmbFieldNumber, value);
            public Builder ClearRmb() => FieldClear(RmbFieldNumber);

            public IPopsicleList<CommonItem> GetRewardList => FieldList<CommonItem>(GetRewardFieldNumber);
            public int GetRewardCount => FieldCount(GetRewardFieldNumber);
            public CommonItem GetGetReward(int index) => FieldItem<CommonItem>(GetRewardFieldNumber, index);
            /// <summary>
            /// Goes through FieldSetItem with an index and targets an existing position.
            /// AddGetReward and AddRangeGetReward go through FieldAdd and FieldAddRange to append
            /// instead.
            /// </summary>
            public Builder SetGetReward(int index, CommonItem value) => FieldSetItem(GetRewardFieldNumber, index, value);
            public Builder AddGetReward(CommonItem value) => FieldAdd(GetRewardFieldNumber, value);
            public Builder AddRangeGetReward(IEnumerable<CommonItem> values) => FieldAddRange(GetRewardFieldNumber, values);
            /// <summary>
            /// Clears the whole reward list, not one entry, and leaves Id, Rmb and IsGet as they
            /// were.
            /// </summary>
            public Builder ClearGetReward() => FieldClear(GetRewardFieldNumber);

            public bool HasIsGet => FieldHas(IsGetFieldNumber);
            public bool IsGet { get => FieldGet<bool>(IsGetFieldNumber); set => FieldSet(IsGetFieldNumber, value); }
            public Builder SetIsGet(bool value) => FieldSet(IsGetFieldNumber, value);
            public Builder ClearIsGet() => FieldClear(IsGetFieldNumber);
        }
    }
}
