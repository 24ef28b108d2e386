/*
 * Returns a bool Result, a repeated list of OwnedCardInfo messages, and an optional nested
 * GodRoadResponse in Data. The message side reads these fields, and the nested Builder writes
 * them, mixing single-value setters for Result and Data with list operations for the cards.
 * Because Data reuses the whole GodRoadResponse type, every field that message declares travels
 * inside field 3 here.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class GodRoadEndResponse : GeneratedMessageLite<GodRoadEndResponse, GodRoadEndResponse.Builder>
    {
        public const int ResultFieldNumber = 1;
        /// <summary>
        /// Repeated field 2 carries one occurrence per card. With three cards, OwnedCardInfoCount
        /// is 3 and the valid indices are 0, 1 and 2.
        /// </summary>
        public const int OwnedCardInfoFieldNumber = 2;
        public const int DataFieldNumber = 3;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(ResultFieldNumber),
            ProtoField.Message<OwnedCardInfo>(OwnedCardInfoFieldNumber).Repeated,
            ProtoField.Message<GodRoadResponse>(DataFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasResult => FieldHas(ResultFieldNumber);
        /// <summary>
        /// Result is a bool rather than an error-code enum, so only two outcomes can be told apart,
        /// besides the field being absent.
        /// </summary>
        public bool Result => FieldGet<bool>(ResultFieldNumber);
        public IList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
        public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
        public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
        public bool HasData => FieldHas(DataFieldNumber);
        public GodRoadResponse Data => FieldGet<GodRoadResponse>(DataFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GodRoadEndResponse, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public bool Result { get => FieldGet<bool>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(bool value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public IPopsicleList<OwnedCardInfo> OwnedCardInfoList => FieldList<OwnedCardInfo>(OwnedCardInfoFieldNumber);
            public int OwnedCardInfoCount => FieldCount(OwnedCardInfoFieldNumber);
            public OwnedCardInfo GetOwnedCardInfo(int index) => FieldItem<OwnedCardInfo>(OwnedCardInfoFieldNumber, index);
            /// <summary>
            /// Overwrites a card at an existing zero-based index below OwnedCardInfoCount.
            /// AddOwnedCardInfo is the call that appends.
            /// </summary>
            public Builder SetOwnedCardInfo(int index, OwnedCardInfo value) => FieldSetItem(OwnedCardInfoFieldNumber, index, value);
            public Builder AddOwnedCardInfo(OwnedCardInfo value) => FieldAdd(OwnedCardInfoFieldNumber, value);
            public Builder AddRangeOwnedCardInfo(IEnumerable<OwnedCardInfo> values) => FieldAddRange(OwnedCardInfoFieldNumber, values);
            public Builder ClearOwnedCardInfo() => FieldClear(OwnedCardInfoFieldNumber);

            public bool HasData => FieldHas(DataFieldNumber);
            public GodRoadResponse Data { get => FieldGet<GodRoadResponse>(DataFieldNumber); set => FieldSet(DataFieldNumber, value); }
            public Builder SetData(GodRoadResponse value) => FieldSet(DataFieldNumber, value);
            /// <summary>
            /// Stores the message that builderForValue.Build() returns at this call into field 3.
            /// </summary>
            public Builder SetData(GodRoadResponse.Builder builderForValue) => FieldSet(DataFieldNumber, builderForValue.Build());
            public Builder ClearData() => FieldClear(DataFieldNumber);
        }
    }
}
