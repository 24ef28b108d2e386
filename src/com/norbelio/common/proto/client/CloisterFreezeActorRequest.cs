/*
 * Sends a repeated list of int32 PlayerCardId values under number 1 and a single int32 ActorId
 * under number 2. The list has a view, a count and an indexed getter on the message, plus indexed
 * replace, add, bulk add and clear on the nested Builder. ActorId has the usual Has flag, getter,
 * property, setter and Clear.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class CloisterFreezeActorRequest : GeneratedMessageLite<CloisterFreezeActorRequest, CloisterFreezeActorRequest.Builder>
    {
        public const int PlayerCardIdFieldNumber = 1;
        public const int ActorIdFieldNumber = 2;

        /// <summary>
        /// Int32(...).Repeated makes field 1 a list of ints, so a request can name several card ids
        /// or none, while ActorId stays single.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(PlayerCardIdFieldNumber).Repeated,
            ProtoField.Int32(ActorIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public IList<int> PlayerCardIdList => FieldList<int>(PlayerCardIdFieldNumber);
        public int PlayerCardIdCount => FieldCount(PlayerCardIdFieldNumber);
        public int GetPlayerCardId(int index) => FieldItem<int>(PlayerCardIdFieldNumber, index);
        public bool HasActorId => FieldHas(ActorIdFieldNumber);
        public int ActorId => FieldGet<int>(ActorIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CloisterFreezeActorRequest, Builder>
        {
            public IPopsicleList<int> PlayerCardIdList => FieldList<int>(PlayerCardIdFieldNumber);
            public int PlayerCardIdCount => FieldCount(PlayerCardIdFieldNumber);
            public int GetPlayerCardId(int index) => FieldItem<int>(PlayerCardIdFieldNumber, index);
            /// <summary>
            /// Overwrites one slot: with a list of 5 and 8, SetPlayerCardId(0, 7) leaves 7 and 8.
            /// AddPlayerCardId appends instead.
            /// </summary>
            public Builder SetPlayerCardId(int index, int value) => FieldSetItem(PlayerCardIdFieldNumber, index, value);
            public Builder AddPlayerCardId(int value) => FieldAdd(PlayerCardIdFieldNumber, value);
            public Builder AddRangePlayerCardId(IEnumerable<int> values) => FieldAddRange(PlayerCardIdFieldNumber, values);
            public Builder ClearPlayerCardId() => FieldClear(PlayerCardIdFieldNumber);

            public bool HasActorId => FieldHas(ActorIdFieldNumber);
            public int ActorId { get => FieldGet<int>(ActorIdFieldNumber); set => FieldSet(ActorIdFieldNumber, value); }
            public Builder SetActorId(int value) => FieldSet(ActorIdFieldNumber, value);
            public Builder ClearActorId() => FieldClear(ActorIdFieldNumber);
        }
    }
}
