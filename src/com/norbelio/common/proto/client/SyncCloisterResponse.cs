/*
 * Defines a protocol buffer message with four fields: a repeated list of CloisterItemMessage
 * values, a repeated list of integers, and two optional integers. The message side exposes
 * presence checks, getters, counts and indexed access. The nested Builder adds setters, list
 * appends and clears. Both sides address every field through the same numeric constants, and the
 * static field table maps each of those numbers to a type and to single or repeated form.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class SyncCloisterResponse : GeneratedMessageLite<SyncCloisterResponse, SyncCloisterResponse.Builder>
    {
        /// <summary>
        /// Field numbers are the tags written on the wire, so each must match the number the peer's
        /// schema uses. Renumbering or reusing one makes messages from the other side decode into
        /// the wrong field.
        /// </summary>
        public const int ItemsFieldNumber = 1;
        public const int FreezePlayerCardIdsFieldNumber = 2;
        public const int ActorResetTimeFieldNumber = 3;
        public const int FreezeActorBuyTimeFieldNumber = 4;

        /// <summary>
        /// Built once and shared by every instance through the Fields override. Entries marked
        /// Repeated are read as lists through FieldList, FieldCount and FieldItem. The others hold
        /// one value with its own presence check.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<CloisterItemMessage>(ItemsFieldNumber).Repeated,
            ProtoField.Int32(FreezePlayerCardIdsFieldNumber).Repeated,
            ProtoField.Int32(ActorResetTimeFieldNumber),
            ProtoField.Int32(FreezeActorBuyTimeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public IList<CloisterItemMessage> ItemsList => FieldList<CloisterItemMessage>(ItemsFieldNumber);
        public int ItemsCount => FieldCount(ItemsFieldNumber);
        /// <summary>
        /// Indexes are zero-based and bounded by ItemsCount: with three items the valid indices are
        /// 0, 1 and 2.
        /// </summary>
        public CloisterItemMessage GetItems(int index) => FieldItem<CloisterItemMessage>(ItemsFieldNumber, index);
        public IList<int> FreezePlayerCardIdsList => FieldList<int>(FreezePlayerCardIdsFieldNumber);
        public int FreezePlayerCardIdsCount => FieldCount(FreezePlayerCardIdsFieldNumber);
        public int GetFreezePlayerCardIds(int index) => FieldItem<int>(FreezePlayerCardIdsFieldNumber, index);
        /// <summary>
        /// Presence is reported apart from the value, so test HasActorResetTime rather than
        /// inferring from ActorResetTime whether the field was present.
        /// </summary>
        public bool HasActorResetTime => FieldHas(ActorResetTimeFieldNumber);
        public int ActorResetTime => FieldGet<int>(ActorResetTimeFieldNumber);
        public bool HasFreezeActorBuyTime => FieldHas(FreezeActorBuyTimeFieldNumber);
        public int FreezeActorBuyTime => FieldGet<int>(FreezeActorBuyTimeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<SyncCloisterResponse, Builder>
        {
            public IPopsicleList<CloisterItemMessage> ItemsList => FieldList<CloisterItemMessage>(ItemsFieldNumber);
            public int ItemsCount => FieldCount(ItemsFieldNumber);
            public CloisterItemMessage GetItems(int index) => FieldItem<CloisterItemMessage>(ItemsFieldNumber, index);
            public Builder SetItems(int index, CloisterItemMessage value) => FieldSetItem(ItemsFieldNumber, index, value);
            public Builder AddItems(CloisterItemMessage value) => FieldAdd(ItemsFieldNumber, value);
            /// <summary>
            /// Adds the values to field 1 in the order the sequence yields them. Call ClearItems
            /// first when the list should be replaced rather than extended.
            /// </summary>
            public Builder AddRangeItems(IEnumerable<CloisterItemMessage> values) => FieldAddRange(ItemsFieldNumber, values);
            public Builder ClearItems() => FieldClear(ItemsFieldNumber);

            public IPopsicleList<int> FreezePlayerCardIdsList => FieldList<int>(FreezePlayerCardIdsFieldNumber);
            public int FreezePlayerCardIdsCount => FieldCount(FreezePlayerCardIdsFieldNumber);
            public int GetFreezePlayerCardIds(int index) => FieldItem<int>(FreezePlayerCardIdsFieldNumber, index);
            public Builder SetFreezePlayerCardIds(int index, int value) => FieldSetItem(FreezePlayerCardIdsFieldNumber, index, value);
            public Builder AddFreezePlayerCardIds(int value) => FieldAdd(FreezePlayerCardIdsFieldNumber, value);
            public Builder AddRangeFreezePlayerCardIds(IEnumerable<int> values) => FieldAddRange(FreezePlayerCardIdsFieldNumber, values);
            public Builder ClearFreezePlayerCardIds() => FieldClear(FreezePlayerCardIdsFieldNumber);

            public bool HasActorResetTime => FieldHas(ActorResetTimeFieldNumber);
            /// <summary>
            /// The property setter and SetActorResetTime make the same FieldSet call with field 3.
            /// Only the method hands back the builder, so only it can be chained.
            /// </summary>
            public int ActorResetTime { get => FieldGet<int>(ActorResetTimeFieldNumber); set => FieldSet(ActorResetTimeFieldNumber, value); }
            public Builder SetActorResetTime(int value) => FieldSet(ActorResetTimeFieldNumber, value);
            public Builder ClearActorResetTime() => FieldClear(ActorResetTimeFieldNumber);

            public bool HasFreezeActorBuyTime => FieldHas(FreezeActorBuyTimeFieldNumber);
            public int FreezeActorBuyTime { get => FieldGet<int>(FreezeActorBuyTimeFieldNumber); set => FieldSet(FreezeActorBuyTimeFieldNumber, value); }
            public Builder SetFreezeActorBuyTime(int value) => FieldSet(FreezeActorBuyTimeFieldNumber, value);
            public Builder ClearFreezeActorBuyTime() => FieldClear(FreezeActorBuyTimeFieldNumber);
        }
    }
}
