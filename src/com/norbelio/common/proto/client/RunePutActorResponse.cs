/*
 * Response message with a repeated StuffInfo list (field 1), an optional OwnedCardInfo exposed as
 * CardInfo (field 2) and a repeated CommonItem list named ReturnItems (field 3). The message class
 * gives read access, and the nested Builder adds list edits, setters and clears. Each member
 * reaches its field by passing a field-number constant to a base helper backed by the static
 * s_fields table. The numbering differs from RuneLevelUpResponse, where StuffInfo is 2 and
 * CardInfo 3.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class RunePutActorResponse : GeneratedMessageLite<RunePutActorResponse, RunePutActorResponse.Builder>
    {
        public const int StuffInfoFieldNumber = 1;
        public const int CardInfoFieldNumber = 2;
        public const int ReturnItemsFieldNumber = 3;

        /// <summary>
        /// Two of the three entries are Repeated; only CardInfo at field 2 is a single message with
        /// a presence check.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<StuffInfo>(StuffInfoFieldNumber).Repeated,
            ProtoField.Message<OwnedCardInfo>(CardInfoFieldNumber),
            ProtoField.Message<CommonItem>(ReturnItemsFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// There is no PlayerInfo field in this message, so the StuffInfo list sits at field 1
        /// rather than 2.
        /// </summary>
        public IList<StuffInfo> StuffInfoList => FieldList<StuffInfo>(StuffInfoFieldNumber);
        public int StuffInfoCount => FieldCount(StuffInfoFieldNumber);
        public StuffInfo GetStuffInfo(int index) => FieldItem<StuffInfo>(StuffInfoFieldNumber, index);
        public bool HasCardInfo => FieldHas(CardInfoFieldNumber);
        public OwnedCardInfo CardInfo => FieldGet<OwnedCardInfo>(CardInfoFieldNumber);
        /// <summary>
        /// ReturnItems is a second repeated field, of CommonItem messages. It has no Has accessor,
        /// so test ReturnItemsCount for presence.
        /// </summary>
        public IList<CommonItem> ReturnItemsList => FieldList<CommonItem>(ReturnItemsFieldNumber);
        public int ReturnItemsCount => FieldCount(ReturnItemsFieldNumber);
        public CommonItem GetReturnItems(int index) => FieldItem<CommonItem>(ReturnItemsFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<RunePutActorResponse, Builder>
        {
            /// <summary>
            /// Builder view of field 1: SetStuffInfo replaces an existing index, AddStuffInfo and
            /// AddRangeStuffInfo append, and ClearStuffInfo clears the field.
            /// </summary>
            public IPopsicleList<StuffInfo> StuffInfoList => FieldList<StuffInfo>(StuffInfoFieldNumber);
            public int StuffInfoCount => FieldCount(StuffInfoFieldNumber);
            public StuffInfo GetStuffInfo(int index) => FieldItem<StuffInfo>(StuffInfoFieldNumber, index);
            public Builder SetStuffInfo(int index, StuffInfo value) => FieldSetItem(StuffInfoFieldNumber, index, value);
            public Builder AddStuffInfo(StuffInfo value) => FieldAdd(StuffInfoFieldNumber, value);
            public Builder AddRangeStuffInfo(IEnumerable<StuffInfo> values) => FieldAddRange(StuffInfoFieldNumber, values);
            public Builder ClearStuffInfo() => FieldClear(StuffInfoFieldNumber);

            public bool HasCardInfo => FieldHas(CardInfoFieldNumber);
            public OwnedCardInfo CardInfo { get => FieldGet<OwnedCardInfo>(CardInfoFieldNumber); set => FieldSet(CardInfoFieldNumber, value); }
            public Builder SetCardInfo(OwnedCardInfo value) => FieldSet(CardInfoFieldNumber, value);
            /// <summary>
            /// Calls Build() on the passed OwnedCardInfo builder immediately and stores that
            /// message in field 2.
            /// </summary>
            public Builder SetCardInfo(OwnedCardInfo.Builder builderForValue) => FieldSet(CardInfoFieldNumber, builderForValue.Build());
            public Builder ClearCardInfo() => FieldClear(CardInfoFieldNumber);

            /// <summary>
            /// Builder view of field 3: SetReturnItems replaces an existing index, AddReturnItems
            /// and AddRangeReturnItems append, and ClearReturnItems clears the field.
            /// </summary>
            public IPopsicleList<CommonItem> ReturnItemsList => FieldList<CommonItem>(ReturnItemsFieldNumber);
            public int ReturnItemsCount => FieldCount(ReturnItemsFieldNumber);
            public CommonItem GetReturnItems(int index) => FieldItem<CommonItem>(ReturnItemsFieldNumber, index);
            public Builder SetReturnItems(int index, CommonItem value) => FieldSetItem(ReturnItemsFieldNumber, index, value);
            public Builder AddReturnItems(CommonItem value) => FieldAdd(ReturnItemsFieldNumber, value);
            public Builder AddRangeReturnItems(IEnumerable<CommonItem> values) => FieldAddRange(ReturnItemsFieldNumber, values);
            public Builder ClearReturnItems() => FieldClear(ReturnItemsFieldNumber);
        }
    }
}
