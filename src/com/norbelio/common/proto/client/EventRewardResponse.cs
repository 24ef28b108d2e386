/*
 * Defines a response message that can carry any of three nested messages: SyncEventContinueDay0
 * under tag 1, SyncEventItem0 under tag 2 and PurchaseOneTime under tag 3. Each is a single
 * message field rather than a list, so each has its own Has check. The Builder sets each field
 * from a built message or from its builder, and can clear each one.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class EventRewardResponse : GeneratedMessageLite<EventRewardResponse, EventRewardResponse.Builder>
    {
        /// <summary>
        /// ContinueDayItems and Items are named like collections, but as the table entries show,
        /// each holds one nested message rather than a repeated field.
        /// </summary>
        public const int ContinueDayItemsFieldNumber = 1;
        public const int ItemsFieldNumber = 2;
        public const int PurchaseOneTimeFieldNumber = 3;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<SyncEventContinueDay0>(ContinueDayItemsFieldNumber),
            ProtoField.Message<SyncEventItem0>(ItemsFieldNumber),
            ProtoField.Message<PurchaseOneTime>(PurchaseOneTimeFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// A sender may fill any subset of the three fields, so read each one only after its Has
        /// check returns true.
        /// </summary>
        public bool HasContinueDayItems => FieldHas(ContinueDayItemsFieldNumber);
        public SyncEventContinueDay0 ContinueDayItems => FieldGet<SyncEventContinueDay0>(ContinueDayItemsFieldNumber);
        public bool HasItems => FieldHas(ItemsFieldNumber);
        public SyncEventItem0 Items => FieldGet<SyncEventItem0>(ItemsFieldNumber);
        public bool HasPurchaseOneTime => FieldHas(PurchaseOneTimeFieldNumber);
        public PurchaseOneTime PurchaseOneTime => FieldGet<PurchaseOneTime>(PurchaseOneTimeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<EventRewardResponse, Builder>
        {
            public bool HasContinueDayItems => FieldHas(ContinueDayItemsFieldNumber);
            public SyncEventContinueDay0 ContinueDayItems { get => FieldGet<SyncEventContinueDay0>(ContinueDayItemsFieldNumber); set => FieldSet(ContinueDayItemsFieldNumber, value); }
            public Builder SetContinueDayItems(SyncEventContinueDay0 value) => FieldSet(ContinueDayItemsFieldNumber, value);
            /// <summary>
            /// The builder overloads call Build on their argument and store the built message. The
            /// same holds for Items and PurchaseOneTime below.
            /// </summary>
            public Builder SetContinueDayItems(SyncEventContinueDay0.Builder builderForValue) => FieldSet(ContinueDayItemsFieldNumber, builderForValue.Build());
            public Builder ClearContinueDayItems() => FieldClear(ContinueDayItemsFieldNumber);

            public bool HasItems => FieldHas(ItemsFieldNumber);
            public SyncEventItem0 Items { get => FieldGet<SyncEventItem0>(ItemsFieldNumber); set => FieldSet(ItemsFieldNumber, value); }
            public Builder SetItems(SyncEventItem0 value) => FieldSet(ItemsFieldNumber, value);
            public Builder SetItems(SyncEventItem0.Builder builderForValue) => FieldSet(ItemsFieldNumber, builderForValue.Build());
            public Builder ClearItems() => FieldClear(ItemsFieldNumber);

            public bool HasPurchaseOneTime => FieldHas(PurchaseOneTimeFieldNumber);
            public PurchaseOneTime PurchaseOneTime { get => FieldGet<PurchaseOneTime>(PurchaseOneTimeFieldNumber); set => FieldSet(PurchaseOneTimeFieldNumber, value); }
            public Builder SetPurchaseOneTime(PurchaseOneTime value) => FieldSet(PurchaseOneTimeFieldNumber, value);
            public Builder SetPurchaseOneTime(PurchaseOneTime.Builder builderForValue) => FieldSet(PurchaseOneTimeFieldNumber, builderForValue.Build());
            /// <summary>
            /// ClearPurchaseOneTime removes the purchase field from the builder, leaving the other
            /// two fields as they were.
            /// </summary>
            public Builder ClearPurchaseOneTime() => FieldClear(PurchaseOneTimeFieldNumber);
        }
    }
}
