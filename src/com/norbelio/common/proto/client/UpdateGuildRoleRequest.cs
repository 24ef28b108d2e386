/*
 * Carries a guild role change request: a GuildRole enum value under field 1 and three 32-bit
 * integers named member user id, new role level and role member id under fields 2 to 4. Each field
 * has a Has check and a getter on the message. The Builder offers a property, a chainable setter
 * and a clear for each. All of them are keyed by the number constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class UpdateGuildRoleRequest : GeneratedMessageLite<UpdateGuildRoleRequest, UpdateGuildRoleRequest.Builder>
    {
        public const int GuildRoleFieldNumber = 1;
        public const int MemberUserIdFieldNumber = 2;
        public const int NewRoleLevelFieldNumber = 3;
        public const int RoleMemberIdFieldNumber = 4;

        /// <summary>
        /// Field 1 is declared with ProtoField.Enum&lt;GuildRole&gt;, so its getter returns
        /// GuildRole directly instead of an int; fields 2 to 4 are plain Int32.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Enum<GuildRole>(GuildRoleFieldNumber),
            ProtoField.Int32(MemberUserIdFieldNumber),
            ProtoField.Int32(NewRoleLevelFieldNumber),
            ProtoField.Int32(RoleMemberIdFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Every getter here returns a value type that cannot show absence, so the matching Has
        /// property is the only way to tell whether a field was sent.
        /// </summary>
        public bool HasGuildRole => FieldHas(GuildRoleFieldNumber);
        public GuildRole GuildRole => FieldGet<GuildRole>(GuildRoleFieldNumber);
        public bool HasMemberUserId => FieldHas(MemberUserIdFieldNumber);
        public int MemberUserId => FieldGet<int>(MemberUserIdFieldNumber);
        public bool HasNewRoleLevel => FieldHas(NewRoleLevelFieldNumber);
        public int NewRoleLevel => FieldGet<int>(NewRoleLevelFieldNumber);
        public bool HasRoleMemberId => FieldHas(RoleMemberIdFieldNumber);
        public int RoleMemberId => FieldGet<int>(RoleMemberIdFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<UpdateGuildRoleRequest, Builder>
        {
            public bool HasGuildRole => FieldHas(GuildRoleFieldNumber);
            public GuildRole GuildRole { get => FieldGet<GuildRole>(GuildRoleFieldNumber); set => FieldSet(GuildRoleFieldNumber, value); }
            /// <summary>
            /// Like the other setters, returns a Builder so that role, member and level can be set
            /// in one chained expression before the request is built.
            /// </summary>
            public Builder SetGuildRole(GuildRole value) => FieldSet(GuildRoleFieldNumber, value);
            public Builder ClearGuildRole() => FieldClear(GuildRoleFieldNumber);

            public bool HasMemberUserId => FieldHas(MemberUserIdFieldNumber);
            public int MemberUserId { get => FieldGet<int>(MemberUserIdFieldNumber); set => FieldSet(MemberUserIdFieldNumber, value); }
            public Builder SetMemberUserId(int value) => FieldSet(MemberUserIdFieldNumber, value);
            public Builder ClearMemberUserId() => FieldClear(MemberUserIdFieldNumber);

            public bool HasNewRoleLevel => FieldHas(NewRoleLevelFieldNumber);
            public int NewRoleLevel { get => FieldGet<int>(NewRoleLevelFieldNumber); set => FieldSet(NewRoleLevelFieldNumber, value); }
            public Builder SetNewRoleLevel(int value) => FieldSet(NewRoleLevelFieldNumber, value);
            public Builder ClearNewRoleLevel() => FieldClear(NewRoleLevelFieldNumber);

            public bool HasRoleMemberId => FieldHas(RoleMemberIdFieldNumber);
            /// <summary>
            /// RoleMemberId and MemberUserId are separate int fields under numbers 4 and 2, so
            /// setting one leaves the other unchanged.
            /// </summary>
            public int RoleMemberId { get => FieldGet<int>(RoleMemberIdFieldNumber); set => FieldSet(RoleMemberIdFieldNumber, value); }
            public Builder SetRoleMemberId(int value) => FieldSet(RoleMemberIdFieldNumber, value);
            public Builder ClearRoleMemberId() => FieldClear(RoleMemberIdFieldNumber);
        }
    }
}
