/*
 * Defines a protocol-buffers message with one optional int32 ActorId at field 1 and a repeated
 * list of OwnedStuff messages at field 2, plus a Builder to fill them. Every accessor passes its
 * field-number constant to a base-class helper, and the static s_fields table declares field 2 as
 * a repeated message list. The Builder can append, replace by position, read or clear entries of
 * that list.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class StarUpRequest : GeneratedMessageLite<StarUpRequest, StarUpRequest.Builder>
    {
        public const int ActorIdFieldNumber = 1;
        public const int SelectedOwnedStuffFieldNumber = 2;

        /// <summary>
        /// Only field 2 is repeated; ActorId holds a single value.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(ActorIdFieldNumber),
            ProtoField.Message<OwnedStuff>(SelectedOwnedStuffFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public bool HasActorId => FieldHas(ActorIdFieldNumber);
        public int ActorId => FieldGet<int>(ActorIdFieldNumber);
        /// <summary>
        /// The list's element type is OwnedStuff as declared in s_fields; positions for
        /// GetSelectedOwnedStuff run from 0 to SelectedOwnedStuffCount - 1.
        /// </summary>
        public IList<OwnedStuff> SelectedOwnedStuffList => FieldList<OwnedStuff>(SelectedOwnedStuffFieldNumber);
        public int SelectedOwnedStuffCount => FieldCount(SelectedOwnedStuffFieldNumber);
        public OwnedStuff GetSelectedOwnedStuff(int index) => FieldItem<OwnedStuff>(SelectedOwnedStuffFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<StarUpRequest, Builder>
        {
            public bool HasActorId => FieldHas(ActorIdFieldNumber);
            public int ActorId { get => FieldGet<int>(ActorIdFieldNumber); set => FieldSet(ActorIdFieldNumber, value); }
            public Builder SetActorId(int value) => FieldSet(ActorIdFieldNumber, value);
            public Builder ClearActorId() => FieldClear(ActorIdFieldNumber);

            public IPopsicleList<OwnedStuff> SelectedOwnedStuffList => FieldList<OwnedStuff>(SelectedOwnedStuffFieldNumber);
            public int SelectedOwnedStuffCount => FieldCount(SelectedOwnedStuffFieldNumber);
            public OwnedStuff GetSelectedOwnedStuff(int index) => FieldItem<OwnedStuff>(SelectedOwnedStuffFieldNumber, index);
            public Builder SetSelectedOwnedStuff(int index, OwnedStuff value) => FieldSetItem(SelectedOwnedStuffFieldNumber, index, value);
            /// <summary>
            /// Appends after the current last entry, so entries keep the order in which they were
            /// added; AddRangeSelectedOwnedStuff appends a whole sequence in its order.
            /// </summary>
            public Builder AddSelectedOwnedStuff(OwnedStuff value) => FieldAdd(SelectedOwnedStuffFieldNumber, value);
            public Builder AddRangeSelectedOwnedStuff(IEnumerable<OwnedStuff> values) => FieldAddRange(SelectedOwnedStuffFieldNumber, values);
            public Builder ClearSelectedOwnedStuff() => FieldClear(SelectedOwnedStuffFieldNumber);
        }
    }
}
