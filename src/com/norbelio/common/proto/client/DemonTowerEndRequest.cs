/*
 * Carries a level id, a bool LevelClear flag and three strings: BossHpMp, UserActorHpMp and
 * UserData. It also carries a BattleResult enum in Res. Each field has a Has check and a getter on
 * the message. On the nested Builder each field has a property, a chaining setter and a clearer. A
 * sender fills the Builder and calls Build to get the message.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class DemonTowerEndRequest : GeneratedMessageLite<DemonTowerEndRequest, DemonTowerEndRequest.Builder>
    {
        /// <summary>
        /// Numbers 1 to 6 are the wire identity of the fields. Renumbering one breaks decoding
        /// against any peer still using the old number.
        /// </summary>
        public const int LevelIdFieldNumber = 1;
        public const int LevelClearFieldNumber = 2;
        public const int BossHpMpFieldNumber = 3;
        public const int UserActorHpMpFieldNumber = 4;
        public const int UserDataFieldNumber = 5;
        public const int ResFieldNumber = 6;

        /// <summary>
        /// BossHpMp, UserActorHpMp and UserData are free-form strings at the protocol level, so any
        /// structure inside them is up to sender and receiver. The keys are 0x08 for LevelId, 0x10
        /// for LevelClear, 0x1A, 0x22 and 0x2A for the three strings, and 0x30 for Res.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LevelIdFieldNumber),
            ProtoField.Bool(LevelClearFieldNumber),
            ProtoField.String(BossHpMpFieldNumber),
            ProtoField.String(UserActorHpMpFieldNumber),
            ProtoField.String(UserDataFieldNumber),
            ProtoField.Enum<BattleResult>(ResFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelId => FieldHas(LevelIdFieldNumber);
        public int LevelId => FieldGet<int>(LevelIdFieldNumber);
        /// <summary>
        /// LevelClear and Res are separate fields. Nothing here ties a true LevelClear to a
        /// particular BattleResult, so a reader that needs both must check both.
        /// </summary>
        public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
        public bool LevelClear => FieldGet<bool>(LevelClearFieldNumber);
        public bool HasBossHpMp => FieldHas(BossHpMpFieldNumber);
        public string BossHpMp => FieldGet<string>(BossHpMpFieldNumber);
        public bool HasUserActorHpMp => FieldHas(UserActorHpMpFieldNumber);
        public string UserActorHpMp => FieldGet<string>(UserActorHpMpFieldNumber);
        public bool HasUserData => FieldHas(UserDataFieldNumber);
        public string UserData => FieldGet<string>(UserDataFieldNumber);
        public bool HasRes => FieldHas(ResFieldNumber);
        public BattleResult Res => FieldGet<BattleResult>(ResFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<DemonTowerEndRequest, Builder>
        {
            public bool HasLevelId => FieldHas(LevelIdFieldNumber);
            public int LevelId { get => FieldGet<int>(LevelIdFieldNumber); set => FieldSet(LevelIdFieldNumber, value); }
            public Builder SetLevelId(int value) => FieldSet(LevelIdFieldNumber, value);
            public Builder ClearLevelId() => FieldClear(LevelIdFieldNumber);

            public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
            public bool LevelClear { get => FieldGet<bool>(LevelClearFieldNumber); set => FieldSet(LevelClearFieldNumber, value); }
            public Builder SetLevelClear(bool value) => FieldSet(LevelClearFieldNumber, value);
            public Builder ClearLevelClear() => FieldClear(LevelClearFieldNumber);

            public bool HasBossHpMp => FieldHas(BossHpMpFieldNumber);
            /// <summary>
            /// The string setters accept any string value, and nothing in this builder checks its
            /// length or format.
            /// </summary>
            public string BossHpMp { get => FieldGet<string>(BossHpMpFieldNumber); set => FieldSet(BossHpMpFieldNumber, value); }
            public Builder SetBossHpMp(string value) => FieldSet(BossHpMpFieldNumber, value);
            public Builder ClearBossHpMp() => FieldClear(BossHpMpFieldNumber);

            public bool HasUserActorHpMp => FieldHas(UserActorHpMpFieldNumber);
            public string UserActorHpMp { get => FieldGet<string>(UserActorHpMpFieldNumber); set => FieldSet(UserActorHpMpFieldNumber, value); }
            public Builder SetUserActorHpMp(string value) => FieldSet(UserActorHpMpFieldNumber, value);
            public Builder ClearUserActorHpMp() => FieldClear(UserActorHpMpFieldNumber);

            public bool HasUserData => FieldHas(UserDataFieldNumber);
            public string UserData { get => FieldGet<string>(UserDataFieldNumber); set => FieldSet(UserDataFieldNumber, value); }
            public Builder SetUserData(string value) => FieldSet(UserDataFieldNumber, value);
            public Builder ClearUserData() => FieldClear(UserDataFieldNumber);

            public bool HasRes => FieldHas(ResFieldNumber);
            /// <summary>
            /// Res takes the BattleResult enum, so an integer outcome must be cast to BattleResult
            /// before it can be set here.
            /// </summary>
            public BattleResult Res { get => FieldGet<BattleResult>(ResFieldNumber); set => FieldSet(ResFieldNumber, value); }
            public Builder SetRes(BattleResult value) => FieldSet(ResFieldNumber, value);
            public Builder ClearRes() => FieldClear(ResFieldNumber);
        }
    }
}
