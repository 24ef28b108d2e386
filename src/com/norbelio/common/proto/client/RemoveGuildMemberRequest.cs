/*
 * Request with two int fields, MemberUserId in field 1 and RemoveMemberId in field 2. The message
 * reports and reads each one, and the Builder sets or clears them independently, returning itself
 * for chaining.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class RemoveGuildMemberRequest : GeneratedMessageLite<RemoveGuildMemberRequest, RemoveGuildMemberRequest.Builder>
    {
        public const int MemberUserIdFieldNumber = 1;
        public const int RemoveMemberIdFieldNumber = 2;

        /// <summary>
        /// Both entries are Int32, so all getters and setters use int. The table order follows
        /// field numbers 1 and 2.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(MemberUserIdFieldNumber),
            ProtoField.Int32(RemoveMemberIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The two ids are separate fields with separate Has checks, so setting one leaves the
        /// other unset.
        /// </summary>
        public bool HasMemberUserId => FieldHas(MemberUserIdFieldNumber);
        public int MemberUserId => FieldGet<int>(MemberUserIdFieldNumber);
        public bool HasRemoveMemberId => FieldHas(RemoveMemberIdFieldNumber);
        public int RemoveMemberId => FieldGet<int>(RemoveMemberIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<RemoveGuildMemberRequest, Builder>
        {
            public bool HasMemberUserId => FieldHas(MemberUserIdFieldNumber);
            public int MemberUserId { get => FieldGet<int>(MemberUserIdFieldNumber); set => FieldSet(MemberUserIdFieldNumber, value); }
            public Builder SetMemberUserId(int value) => FieldSet(MemberUserIdFieldNumber, value);
            public Builder ClearMemberUserId() => FieldClear(MemberUserIdFieldNumber);

            public bool HasRemoveMemberId => FieldHas(RemoveMemberIdFieldNumber);
            public int RemoveMemberId { get => FieldGet<int>(RemoveMemberIdFieldNumber); set => FieldSet(RemoveMemberIdFieldNumber, value); }
            /// <summary>
            /// Writes field 2 only; in protobuf encoding, a varint in field 2 is tagged 0x10.
            /// </summary>
            public Builder SetRemoveMemberId(int value) => FieldSet(RemoveMemberIdFieldNumber, value);
            public Builder ClearRemoveMemberId() => FieldClear(RemoveMemberIdFieldNumber);
        }
    }
}
