/*
 * Carries seven optional scalar protobuf fields, five ints and two bools, tagged 1 to 7. The
 * static table s_fields, handed to the base class through Fields, is the one description of tags
 * and wire kinds. Every getter and setter reaches its value only by passing a field number to the
 * base helpers. PlayerEvent itself only reads, and values go in through the nested Builder.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class PlayerEvent : GeneratedMessageLite<PlayerEvent, PlayerEvent.Builder>
    {
        /// <summary>
        /// These field numbers are the protobuf wire tags; changing one makes this type disagree
        /// with any peer still using the old tag, even though the C# name stays the same.
        /// </summary>
        public const int IdFieldNumber = 1;
        public const int EventIdFieldNumber = 2;
        public const int TypeFieldNumber = 3;
        public const int SubTypeFieldNumber = 4;
        public const int TargetFieldNumber = 5;
        public const int IsAcceptFieldNumber = 6;
        public const int IsVisibleFieldNumber = 7;

        /// <summary>
        /// Built once and shared by every PlayerEvent and Builder; each entry pairs a tag with its
        /// wire kind, and the getters' generic types must match, e.g. int for the Int32 at tag 1
        /// and bool for the Bool at tag 6.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.Int32(EventIdFieldNumber),
            ProtoField.Int32(TypeFieldNumber),
            ProtoField.Int32(SubTypeFieldNumber),
            ProtoField.Int32(TargetFieldNumber),
            ProtoField.Bool(IsAcceptFieldNumber),
            ProtoField.Bool(IsVisibleFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each Has property is queried apart from its value, so code that must tell a missing
        /// field from one set to 0 or false checks HasX first.
        /// </summary>
        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public bool HasEventId => FieldHas(EventIdFieldNumber);
        public int EventId => FieldGet<int>(EventIdFieldNumber);
        public bool HasType => FieldHas(TypeFieldNumber);
        public int Type => FieldGet<int>(TypeFieldNumber);
        public bool HasSubType => FieldHas(SubTypeFieldNumber);
        public int SubType => FieldGet<int>(SubTypeFieldNumber);
        public bool HasTarget => FieldHas(TargetFieldNumber);
        public int Target => FieldGet<int>(TargetFieldNumber);
        public bool HasIsAccept => FieldHas(IsAcceptFieldNumber);
        public bool IsAccept => FieldGet<bool>(IsAcceptFieldNumber);
        public bool HasIsVisible => FieldHas(IsVisibleFieldNumber);
        public bool IsVisible => FieldGet<bool>(IsVisibleFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<PlayerEvent, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            /// <summary>
            /// The property setter and SetId both pass through FieldSet with the same tag, so they
            /// have the same effect; the property form only drops the returned Builder.
            /// </summary>
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            /// <summary>
            /// ClearId hands the same tag to FieldClear, pairing with SetId; the other six Clear
            /// methods follow the same pattern with their own tags.
            /// </summary>
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasEventId => FieldHas(EventIdFieldNumber);
            public int EventId { get => FieldGet<int>(EventIdFieldNumber); set => FieldSet(EventIdFieldNumber, value); }
            public Builder SetEventId(int value) => FieldSet(EventIdFieldNumber, value);
            public Builder ClearEventId() => FieldClear(EventIdFieldNumber);

            public bool HasType => FieldHas(TypeFieldNumber);
            public int Type { get => FieldGet<int>(TypeFieldNumber); set => FieldSet(TypeFieldNumber, value); }
            public Builder SetType(int value) => FieldSet(TypeFieldNumber, value);
            public Builder ClearType() => FieldClear(TypeFieldNumber);

            public bool HasSubType => FieldHas(SubTypeFieldNumber);
            public int SubType { get => FieldGet<int>(SubTypeFieldNumber); set => FieldSet(SubTypeFieldNumber, value); }
            public Builder SetSubType(int value) => FieldSet(SubTypeFieldNumber, value);
            public Builder ClearSubType() => FieldClear(SubTypeFieldNumber);

            public bool HasTarget => FieldHas(TargetFieldNumber);
            public int Target { get => FieldGet<int>(TargetFieldNumber); set => FieldSet(TargetFieldNumber, value); }
            public Builder SetTarget(int value) => FieldSet(TargetFieldNumber, value);
            public Builder ClearTarget() => FieldClear(TargetFieldNumber);

            public bool HasIsAccept => FieldHas(IsAcceptFieldNumber);
            public bool IsAccept { get => FieldGet<bool>(IsAcceptFieldNumber); set => FieldSet(IsAcceptFieldNumber, value); }
            public Builder SetIsAccept(bool value) => FieldSet(IsAcceptFieldNumber, value);
            public Builder ClearIsAccept() => FieldClear(IsAcceptFieldNumber);

            public bool HasIsVisible => FieldHas(IsVisibleFieldNumber);
            public bool IsVisible { get => FieldGet<bool>(IsVisibleFieldNumber); set => FieldSet(IsVisibleFieldNumber, value); }
            public Builder SetIsVisible(bool value) => FieldSet(IsVisibleFieldNumber, value);
            public Builder ClearIsVisible() => FieldClear(IsVisibleFieldNumber);
        }
    }
}
