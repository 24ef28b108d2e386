/*
 * Defines a lite message with two optional flags, IsOpened and IsCheck, and three repeated int32
 * lists: Level, Power and VipLevel. The message side exposes each list as an IList with a count
 * and an indexed getter. The Builder adds replace-by-index, append, append-range and clear for
 * each list. The three lists are stored separately, and nothing here matches their lengths or
 * pairs entries across them.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class CommonConditionInfo : GeneratedMessageLite<CommonConditionInfo, CommonConditionInfo.Builder>
    {
        public const int IsOpenedFieldNumber = 1;
        public const int IsCheckFieldNumber = 2;
        public const int LevelFieldNumber = 3;
        public const int PowerFieldNumber = 4;
        public const int VipLevelFieldNumber = 5;

        /// <summary>
        /// Fields 3 to 5 are marked Repeated, so each can hold any number of ints, including none.
        /// Fields 1 and 2 hold at most one bool each.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(IsOpenedFieldNumber),
            ProtoField.Bool(IsCheckFieldNumber),
            ProtoField.Int32(LevelFieldNumber).Repeated,
            ProtoField.Int32(PowerFieldNumber).Repeated,
            ProtoField.Int32(VipLevelFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// A bool alone cannot show whether it was sent, so a reader that must tell an unset flag
        /// from false should check HasIsOpened or HasIsCheck first.
        /// </summary>
        public bool HasIsOpened => FieldHas(IsOpenedFieldNumber);
        public bool IsOpened => FieldGet<bool>(IsOpenedFieldNumber);
        public bool HasIsCheck => FieldHas(IsCheckFieldNumber);
        public bool IsCheck => FieldGet<bool>(IsCheckFieldNumber);
        /// <summary>
        /// LevelList, LevelCount and GetLevel all read field 3. For a list holding 10 then 20,
        /// LevelCount is 2 and GetLevel(1) returns 20.
        /// </summary>
        public IList<int> LevelList => FieldList<int>(LevelFieldNumber);
        public int LevelCount => FieldCount(LevelFieldNumber);
        public int GetLevel(int index) => FieldItem<int>(LevelFieldNumber, index);
        public IList<int> PowerList => FieldList<int>(PowerFieldNumber);
        public int PowerCount => FieldCount(PowerFieldNumber);
        public int GetPower(int index) => FieldItem<int>(PowerFieldNumber, index);
        public IList<int> VipLevelList => FieldList<int>(VipLevelFieldNumber);
        public int VipLevelCount => FieldCount(VipLevelFieldNumber);
        public int GetVipLevel(int index) => FieldItem<int>(VipLevelFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<CommonConditionInfo, Builder>
        {
            public bool HasIsOpened => FieldHas(IsOpenedFieldNumber);
            public bool IsOpened { get => FieldGet<bool>(IsOpenedFieldNumber); set => FieldSet(IsOpenedFieldNumber, value); }
            public Builder SetIsOpened(bool value) => FieldSet(IsOpenedFieldNumber, value);
            public Builder ClearIsOpened() => FieldClear(IsOpenedFieldNumber);

            public bool HasIsCheck => FieldHas(IsCheckFieldNumber);
            public bool IsCheck { get => FieldGet<bool>(IsCheckFieldNumber); set => FieldSet(IsCheckFieldNumber, value); }
            public Builder SetIsCheck(bool value) => FieldSet(IsCheckFieldNumber, value);
            public Builder ClearIsCheck() => FieldClear(IsCheckFieldNumber);

            /// <summary>
            /// On the Builder each list is exposed as an IPopsicleList rather than the IList the
            /// message side returns. Power and VipLevel below follow the same pattern on fields 4
            /// and 5.
            /// </summary>
            public IPopsicleList<int> LevelList => FieldList<int>(LevelFieldNumber);
            public int LevelCount => FieldCount(LevelFieldNumber);
            public int GetLevel(int index) => FieldItem<int>(LevelFieldNumber, index);
            /// <summary>
            /// SetLevel replaces the entry at an index already in the list. To grow the list, use
            /// AddLevel or AddRangeLevel, which append in the order given. For example, AddLevel(4)
            /// followed by AddRangeLevel of 5 and 6 leaves 4, 5, 6.
            /// </summary>
            public Builder SetLevel(int index, int value) => FieldSetItem(LevelFieldNumber, index, value);
            public Builder AddLevel(int value) => FieldAdd(LevelFieldNumber, value);
            public Builder AddRangeLevel(IEnumerable<int> values) => FieldAddRange(LevelFieldNumber, values);
            /// <summary>
            /// Empties field 3 only, so the Power and VipLevel lists and both flags stay as they
            /// were.
            /// </summary>
            public Builder ClearLevel() => FieldClear(LevelFieldNumber);

            public IPopsicleList<int> PowerList => FieldList<int>(PowerFieldNumber);
            public int PowerCount => FieldCount(PowerFieldNumber);
            public int GetPower(int index) => FieldItem<int>(PowerFieldNumber, index);
            public Builder SetPower(int index, int value) => FieldSetItem(PowerFieldNumber, index, value);
            public Builder AddPower(int value) => FieldAdd(PowerFieldNumber, value);
            public Builder AddRangePower(IEnumerable<int> values) => FieldAddRange(PowerFieldNumber, values);
            public Builder ClearPower() => FieldClear(PowerFieldNumber);

            public IPopsicleList<int> VipLevelList => FieldList<int>(VipLevelFieldNumber);
            public int VipLevelCount => FieldCount(VipLevelFieldNumber);
            public int GetVipLevel(int index) => FieldItem<int>(VipLevelFieldNumber, index);
            /// <summary>
            /// Like SetLevel, this only replaces an existing index in field 5, and it never changes
            /// VipLevelCount.
            /// </summary>
            public Builder SetVipLevel(int index, int value) => FieldSetItem(VipLevelFieldNumber, index, value);
            public Builder AddVipLevel(int value) => FieldAdd(VipLevelFieldNumber, value);
            public Builder AddRangeVipLevel(IEnumerable<int> values) => FieldAddRange(VipLevelFieldNumber, values);
            public Builder ClearVipLevel() => FieldClear(VipLevelFieldNumber);
        }
    }
}
