/*
 * Defines a three-field request with a bool at field 1, an Int64 at field 2 and an Int32 at field
 * 3, with getters on the message and set and clear access on its Builder. Both types read the same
 * static table through the numeric constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ApproveApplyRequest : GeneratedMessageLite<ApproveApplyRequest, ApproveApplyRequest.Builder>
    {
        /// <summary>
        /// Result is a bool at field 1; UserId is Int64 while MemberId is Int32, so the two ids
        /// differ in range.
        /// </summary>
        public const int ResultFieldNumber = 1;
        public const int UserIdFieldNumber = 2;
        public const int MemberIdFieldNumber = 3;

        /// <summary>
        /// Table entries follow the constants in order, and each entry's kind matches its getter's
        /// type.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(ResultFieldNumber),
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.Int32(MemberIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasResult => FieldHas(ResultFieldNumber);
        public bool Result => FieldGet<bool>(ResultFieldNumber);
        public bool HasUserId => FieldHas(UserIdFieldNumber);
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        public bool HasMemberId => FieldHas(MemberIdFieldNumber);
        public int MemberId => FieldGet<int>(MemberIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<ApproveApplyRequest, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public bool Result { get => FieldGet<bool>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            /// <summary>
            /// Both this method and the Result property setter call FieldSet with field 1.
            /// </summary>
            public Builder SetResult(bool value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public bool HasUserId => FieldHas(UserIdFieldNumber);
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            /// <summary>
            /// Clearing field 2 leaves Result and MemberId as they were.
            /// </summary>
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            public bool HasMemberId => FieldHas(MemberIdFieldNumber);
            public int MemberId { get => FieldGet<int>(MemberIdFieldNumber); set => FieldSet(MemberIdFieldNumber, value); }
            public Builder SetMemberId(int value) => FieldSet(MemberIdFieldNumber, value);
            public Builder ClearMemberId() => FieldClear(MemberIdFieldNumber);
        }
    }
}
