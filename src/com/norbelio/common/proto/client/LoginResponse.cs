/*
 * Defines the reply message for a login, plus a builder. It carries a nested player record and
 * three nested sync messages, along with a token, a zone game address and port, a sign string,
 * several int32 values, a bool and a user guide string. Every field is optional and is read
 * through a HasX and getter pair. The builder fills fields one at a time. Nested fields take
 * either a finished message or a builder, which is built on the spot.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class LoginResponse : GeneratedMessageLite<LoginResponse, LoginResponse.Builder>
    {
        /// <summary>
        /// Tags 1 to 4 are nested messages and tags 5 to 12 are strings, ints or a bool. Peers
        /// decode by these numbers, so a change has to be made on both sides together.
        /// </summary>
        public const int PlayerInfoFieldNumber = 1;
        public const int SyncHeartFieldNumber = 2;
        public const int SyncCouragePointFieldNumber = 3;
        public const int SyncSkillPointFieldNumber = 4;
        public const int TokenFieldNumber = 5;
        /// <summary>
        /// The address and the port are two separate fields: tag 6 is a string and tag 7 is an
        /// int32. Code that joins them should confirm both HasZoneGameAddr and HasZoneGamePort
        /// first.
        /// </summary>
        public const int ZoneGameAddrFieldNumber = 6;
        public const int ZoneGamePortFieldNumber = 7;
        public const int SignFieldNumber = 8;
        /// <summary>
        /// Tags 9 and 11 are plain int32 values. The type is signed, so negative numbers can be
        /// represented, and this class places no limit on the range.
        /// </summary>
        public const int OvernightSecsFieldNumber = 9;
        public const int IsCompetitionChampionFieldNumber = 10;
        public const int ServerTimeZoneSecondsFieldNumber = 11;
        public const int UserGuideFieldNumber = 12;

        /// <summary>
        /// The entry types decide how each tag is encoded: Message&lt;T&gt; for tags 1 to 4, String
        /// for 5, 6, 8 and 12, Int32 for 7, 9 and 11, and Bool for 10. The accessors below use the
        /// matching C# types.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerInfo>(PlayerInfoFieldNumber),
            ProtoField.Message<SyncHeart>(SyncHeartFieldNumber),
            ProtoField.Message<SyncCouragePoint>(SyncCouragePointFieldNumber),
            ProtoField.Message<SyncSkillPoint>(SyncSkillPointFieldNumber),
            ProtoField.String(TokenFieldNumber),
            ProtoField.String(ZoneGameAddrFieldNumber),
            ProtoField.Int32(ZoneGamePortFieldNumber),
            ProtoField.String(SignFieldNumber),
            ProtoField.Int32(OvernightSecsFieldNumber),
            ProtoField.Bool(IsCompetitionChampionFieldNumber),
            ProtoField.Int32(ServerTimeZoneSecondsFieldNumber),
            ProtoField.String(UserGuideFieldNumber));

        /// <summary>
        /// Every LoginResponse returns this one table, so any change to s_fields affects how all
        /// instances are read and written.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The getter for a nested message gives no presence signal of its own. HasPlayerInfo is
        /// the test for whether field 1 was included.
        /// </summary>
        public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
        public PlayerInfo PlayerInfo => FieldGet<PlayerInfo>(PlayerInfoFieldNumber);
        public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
        public SyncHeart SyncHeart => FieldGet<SyncHeart>(SyncHeartFieldNumber);
        public bool HasSyncCouragePoint => FieldHas(SyncCouragePointFieldNumber);
        public SyncCouragePoint SyncCouragePoint => FieldGet<SyncCouragePoint>(SyncCouragePointFieldNumber);
        public bool HasSyncSkillPoint => FieldHas(SyncSkillPointFieldNumber);
        public SyncSkillPoint SyncSkillPoint => FieldGet<SyncSkillPoint>(SyncSkillPointFieldNumber);
        public bool HasToken => FieldHas(TokenFieldNumber);
        /// <summary>
        /// The token and the sign at tag 8 are plain strings. This class neither checks nor
        /// transforms their contents.
        /// </summary>
        public string Token => FieldGet<string>(TokenFieldNumber);
        public bool HasZoneGameAddr => FieldHas(ZoneGameAddrFieldNumber);
        public string ZoneGameAddr => FieldGet<string>(ZoneGameAddrFieldNumber);
        public bool HasZoneGamePort => FieldHas(ZoneGamePortFieldNumber);
        public int ZoneGamePort => FieldGet<int>(ZoneGamePortFieldNumber);
        public bool HasSign => FieldHas(SignFieldNumber);
        public string Sign => FieldGet<string>(SignFieldNumber);
        public bool HasOvernightSecs => FieldHas(OvernightSecsFieldNumber);
        public int OvernightSecs => FieldGet<int>(OvernightSecsFieldNumber);
        public bool HasIsCompetitionChampion => FieldHas(IsCompetitionChampionFieldNumber);
        public bool IsCompetitionChampion => FieldGet<bool>(IsCompetitionChampionFieldNumber);
        public bool HasServerTimeZoneSeconds => FieldHas(ServerTimeZoneSecondsFieldNumber);
        public int ServerTimeZoneSeconds => FieldGet<int>(ServerTimeZoneSecondsFieldNumber);
        public bool HasUserGuide => FieldHas(UserGuideFieldNumber);
        public string UserGuide => FieldGet<string>(UserGuideFieldNumber);

        /// <summary>
        /// The builder exposes the same twelve fields for writing. Nested message fields accept
        /// either a built message or a builder, and other fields accept a plain value. Every SetX
        /// and ClearX returns the builder, so calls can be chained.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<LoginResponse, Builder>
        {
            public bool HasPlayerInfo => FieldHas(PlayerInfoFieldNumber);
            public PlayerInfo PlayerInfo { get => FieldGet<PlayerInfo>(PlayerInfoFieldNumber); set => FieldSet(PlayerInfoFieldNumber, value); }
            public Builder SetPlayerInfo(PlayerInfo value) => FieldSet(PlayerInfoFieldNumber, value);
            /// <summary>
            /// A PlayerInfo.Builder passed here is built immediately, and only the resulting
            /// message is stored. Later edits to that builder need another SetPlayerInfo call
            /// before they show up here.
            /// </summary>
            public Builder SetPlayerInfo(PlayerInfo.Builder builderForValue) => FieldSet(PlayerInfoFieldNumber, builderForValue.Build());
            public Builder ClearPlayerInfo() => FieldClear(PlayerInfoFieldNumber);

            public bool HasSyncHeart => FieldHas(SyncHeartFieldNumber);
            public SyncHeart SyncHeart { get => FieldGet<SyncHeart>(SyncHeartFieldNumber); set => FieldSet(SyncHeartFieldNumber, value); }
            public Builder SetSyncHeart(SyncHeart value) => FieldSet(SyncHeartFieldNumber, value);
            /// <summary>
            /// The same immediate Build() rule applies to the sync message builders at tags 2, 3
            /// and 4.
            /// </summary>
            public Builder SetSyncHeart(SyncHeart.Builder builderForValue) => FieldSet(SyncHeartFieldNumber, builderForValue.Build());
            public Builder ClearSyncHeart() => FieldClear(SyncHeartFieldNumber);

            public bool HasSyncCouragePoint => FieldHas(SyncCouragePointFieldNumber);
            public SyncCouragePoint SyncCouragePoint { get => FieldGet<SyncCouragePoint>(SyncCouragePointFieldNumber); set => FieldSet(SyncCouragePointFieldNumber, value); }
            public Builder SetSyncCouragePoint(SyncCouragePoint value) => FieldSet(SyncCouragePointFieldNumber, value);
            public Builder SetSyncCouragePoint(SyncCouragePoint.Builder builderForValue) => FieldSet(SyncCouragePointFieldNumber, builderForValue.Build());
            public Builder ClearSyncCouragePoint() => FieldClear(SyncCouragePointFieldNumber);

            public bool HasSyncSkillPoint => FieldHas(SyncSkillPointFieldNumber);
            public SyncSkillPoint SyncSkillPoint { get => FieldGet<SyncSkillPoint>(SyncSkillPointFieldNumber); set => FieldSet(SyncSkillPointFieldNumber, value); }
            public Builder SetSyncSkillPoint(SyncSkillPoint value) => FieldSet(SyncSkillPointFieldNumber, value);
            public Builder SetSyncSkillPoint(SyncSkillPoint.Builder builderForValue) => FieldSet(SyncSkillPointFieldNumber, builderForValue.Build());
            public Builder ClearSyncSkillPoint() => FieldClear(SyncSkillPointFieldNumber);

            public bool HasToken => FieldHas(TokenFieldNumber);
            public string Token { get => FieldGet<string>(TokenFieldNumber); set => FieldSet(TokenFieldNumber, value); }
            public Builder SetToken(string value) => FieldSet(TokenFieldNumber, value);
            /// <summary>
            /// Clearing the token removes tag 5 only. The address, port and sign are independent
            /// fields and keep their values.
            /// </summary>
            public Builder ClearToken() => FieldClear(TokenFieldNumber);

            public bool HasZoneGameAddr => FieldHas(ZoneGameAddrFieldNumber);
            public string ZoneGameAddr { get => FieldGet<string>(ZoneGameAddrFieldNumber); set => FieldSet(ZoneGameAddrFieldNumber, value); }
            public Builder SetZoneGameAddr(string value) => FieldSet(ZoneGameAddrFieldNumber, value);
            public Builder ClearZoneGameAddr() => FieldClear(ZoneGameAddrFieldNumber);

            public bool HasZoneGamePort => FieldHas(ZoneGamePortFieldNumber);
            public int ZoneGamePort { get => FieldGet<int>(ZoneGamePortFieldNumber); set => FieldSet(ZoneGamePortFieldNumber, value); }
            /// <summary>
            /// The port is stored as whatever int32 it is given. This builder does no range check.
            /// </summary>
            public Builder SetZoneGamePort(int value) => FieldSet(ZoneGamePortFieldNumber, value);
            public Builder ClearZoneGamePort() => FieldClear(ZoneGamePortFieldNumber);

            public bool HasSign => FieldHas(SignFieldNumber);
            public string Sign { get => FieldGet<string>(SignFieldNumber); set => FieldSet(SignFieldNumber, value); }
            public Builder SetSign(string value) => FieldSet(SignFieldNumber, value);
            public Builder ClearSign() => FieldClear(SignFieldNumber);

            public bool HasOvernightSecs => FieldHas(OvernightSecsFieldNumber);
            public int OvernightSecs { get => FieldGet<int>(OvernightSecsFieldNumber); set => FieldSet(OvernightSecsFieldNumber, value); }
            public Builder SetOvernightSecs(int value) => FieldSet(OvernightSecsFieldNumber, value);
            public Builder ClearOvernightSecs() => FieldClear(OvernightSecsFieldNumber);

            public bool HasIsCompetitionChampion => FieldHas(IsCompetitionChampionFieldNumber);
            public bool IsCompetitionChampion { get => FieldGet<bool>(IsCompetitionChampionFieldNumber); set => FieldSet(IsCompetitionChampionFieldNumber, value); }
            public Builder SetIsCompetitionChampion(bool value) => FieldSet(IsCompetitionChampionFieldNumber, value);
            public Builder ClearIsCompetitionChampion() => FieldClear(IsCompetitionChampionFieldNumber);

            public bool HasServerTimeZoneSeconds => FieldHas(ServerTimeZoneSecondsFieldNumber);
            public int ServerTimeZoneSeconds { get => FieldGet<int>(ServerTimeZoneSecondsFieldNumber); set => FieldSet(ServerTimeZoneSecondsFieldNumber, value); }
            public Builder SetServerTimeZoneSeconds(int value) => FieldSet(ServerTimeZoneSecondsFieldNumber, value);
            public Builder ClearServerTimeZoneSeconds() => FieldClear(ServerTimeZoneSecondsFieldNumber);

            public bool HasUserGuide => FieldHas(UserGuideFieldNumber);
            public string UserGuide { get => FieldGet<string>(UserGuideFieldNumber); set => FieldSet(UserGuideFieldNumber, value); }
            /// <summary>
            /// UserGuide at tag 12 is the last field. A new field needs an unused tag such as 13,
            /// added to both the constants and s_fields.
            /// </summary>
            public Builder SetUserGuide(string value) => FieldSet(UserGuideFieldNumber, value);
            public Builder ClearUserGuide() => FieldClear(UserGuideFieldNumber);
        }
    }
}
