/*
 * Carries seven optional fields: a bool LevelClear, a BattleResult enum in Res, and five free-form
 * strings for UserActorHpMp, EnemyHpMp, UserData, Data and Reward. Each field has its own Has
 * check and getter on the message side. The nested Builder is the only way to write them, and its
 * Set methods return the builder so calls chain. The string fields have no structure on this side,
 * so the format of their content is decided only by the code that fills and reads them.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GodRoadEndRequest : GeneratedMessageLite<GodRoadEndRequest, GodRoadEndRequest.Builder>
    {
        /// <summary>
        /// Numbers 1 to 7 are the wire tags and must stay unique and unchanged. A new field needs
        /// an unused number, for example 8.
        /// </summary>
        public const int LevelClearFieldNumber = 1;
        public const int UserActorHpMpFieldNumber = 2;
        public const int EnemyHpMpFieldNumber = 3;
        public const int UserDataFieldNumber = 4;
        public const int ResFieldNumber = 5;
        public const int DataFieldNumber = 6;
        public const int RewardFieldNumber = 7;

        /// <summary>
        /// LevelClear is a varint with key 0x08, and Res is a varint enum with key 0x28 ((5
        /// &lt;&lt; 3) | 0). The five String fields are length-delimited; for example, field 2 has
        /// key 0x12 and field 7 has key 0x3A ((7 &lt;&lt; 3) | 2).
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(LevelClearFieldNumber),
            ProtoField.String(UserActorHpMpFieldNumber),
            ProtoField.String(EnemyHpMpFieldNumber),
            ProtoField.String(UserDataFieldNumber),
            ProtoField.Enum<BattleResult>(ResFieldNumber),
            ProtoField.String(DataFieldNumber),
            ProtoField.String(RewardFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
        public bool LevelClear => FieldGet<bool>(LevelClearFieldNumber);
        /// <summary>
        /// The two HpMp strings have separate presence checks, so one side's string can be present
        /// while the other is absent.
        /// </summary>
        public bool HasUserActorHpMp => FieldHas(UserActorHpMpFieldNumber);
        public string UserActorHpMp => FieldGet<string>(UserActorHpMpFieldNumber);
        public bool HasEnemyHpMp => FieldHas(EnemyHpMpFieldNumber);
        public string EnemyHpMp => FieldGet<string>(EnemyHpMpFieldNumber);
        public bool HasUserData => FieldHas(UserDataFieldNumber);
        public string UserData => FieldGet<string>(UserDataFieldNumber);
        /// <summary>
        /// Res (field 5) and LevelClear (field 1) are stored and read independently, and nothing in
        /// this type ties one value to the other.
        /// </summary>
        public bool HasRes => FieldHas(ResFieldNumber);
        public BattleResult Res => FieldGet<BattleResult>(ResFieldNumber);
        public bool HasData => FieldHas(DataFieldNumber);
        public string Data => FieldGet<string>(DataFieldNumber);
        public bool HasReward => FieldHas(RewardFieldNumber);
        public string Reward => FieldGet<string>(RewardFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GodRoadEndRequest, Builder>
        {
            public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
            /// <summary>
            /// The property setter and SetLevelClear both write field 1. The setter form returns
            /// nothing, while SetLevelClear returns the builder for chaining; the same pattern
            /// holds for every field below.
            /// </summary>
            public bool LevelClear { get => FieldGet<bool>(LevelClearFieldNumber); set => FieldSet(LevelClearFieldNumber, value); }
            public Builder SetLevelClear(bool value) => FieldSet(LevelClearFieldNumber, value);
            /// <summary>
            /// Goes through FieldClear on field 1, the same number that HasLevelClear checks.
            /// </summary>
            public Builder ClearLevelClear() => FieldClear(LevelClearFieldNumber);

            public bool HasUserActorHpMp => FieldHas(UserActorHpMpFieldNumber);
            public string UserActorHpMp { get => FieldGet<string>(UserActorHpMpFieldNumber); set => FieldSet(UserActorHpMpFieldNumber, value); }
            public Builder SetUserActorHpMp(string value) => FieldSet(UserActorHpMpFieldNumber, value);
            public Builder ClearUserActorHpMp() => FieldClear(UserActorHpMpFieldNumber);

            public bool HasEnemyHpMp => FieldHas(EnemyHpMpFieldNumber);
            public string EnemyHpMp { get => FieldGet<string>(EnemyHpMpFieldNumber); set => FieldSet(EnemyHpMpFieldNumber, value); }
            public Builder SetEnemyHpMp(string value) => FieldSet(EnemyHpMpFieldNumber, value);
            public Builder ClearEnemyHpMp() => FieldClear(EnemyHpMpFieldNumber);

            public bool HasUserData => FieldHas(UserDataFieldNumber);
            public string UserData { get => FieldGet<string>(UserDataFieldNumber); set => FieldSet(UserDataFieldNumber, value); }
            public Builder SetUserData(string value) => FieldSet(UserDataFieldNumber, value);
            public Builder ClearUserData() => FieldClear(UserDataFieldNumber);

            public bool HasRes => FieldHas(ResFieldNumber);
            public BattleResult Res { get => FieldGet<BattleResult>(ResFieldNumber); set => FieldSet(ResFieldNumber, value); }
            public Builder SetRes(BattleResult value) => FieldSet(ResFieldNumber, value);
            public Builder ClearRes() => FieldClear(ResFieldNumber);

            public bool HasData => FieldHas(DataFieldNumber);
            public string Data { get => FieldGet<string>(DataFieldNumber); set => FieldSet(DataFieldNumber, value); }
            public Builder SetData(string value) => FieldSet(DataFieldNumber, value);
            public Builder ClearData() => FieldClear(DataFieldNumber);

            public bool HasReward => FieldHas(RewardFieldNumber);
            public string Reward { get => FieldGet<string>(RewardFieldNumber); set => FieldSet(RewardFieldNumber, value); }
            public Builder SetReward(string value) => FieldSet(RewardFieldNumber, value);
            public Builder ClearReward() => FieldClear(RewardFieldNumber);
        }
    }
}
