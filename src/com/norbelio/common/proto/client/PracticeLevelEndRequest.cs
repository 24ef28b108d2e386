/*
 * Carries seven optional protobuf fields at tags 1 to 7: five ints, one bool and one string. As in
 * the other messages, the static s_fields table fixes each tag and wire kind, and every accessor
 * works by passing a tag constant to the base helpers. The message exposes Has checks and getters,
 * while the nested Builder adds a property setter, a chaining Set method and a Clear method for
 * each field.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class PracticeLevelEndRequest : GeneratedMessageLite<PracticeLevelEndRequest, PracticeLevelEndRequest.Builder>
    {
        /// <summary>
        /// Tags 1 to 7 are consecutive and must match the sender and receiver of this message;
        /// renumbering one makes a side that kept the old number read the value under another field
        /// or not at all.
        /// </summary>
        public const int SysLevelIdFieldNumber = 1;
        public const int LevelClearFieldNumber = 2;
        public const int ClearCountFieldNumber = 3;
        public const int TotalCountFieldNumber = 4;
        public const int UserDataFieldNumber = 5;
        public const int BossHPRatioFieldNumber = 6;
        public const int BossHPCountFieldNumber = 7;

        /// <summary>
        /// LevelClear at tag 2 is the only Bool and UserData at tag 5 the only String; each
        /// accessor's generic type must agree with its entry, bool and string respectively.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SysLevelIdFieldNumber),
            ProtoField.Bool(LevelClearFieldNumber),
            ProtoField.Int32(ClearCountFieldNumber),
            ProtoField.Int32(TotalCountFieldNumber),
            ProtoField.String(UserDataFieldNumber),
            ProtoField.Int32(BossHPRatioFieldNumber),
            ProtoField.Int32(BossHPCountFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSysLevelId => FieldHas(SysLevelIdFieldNumber);
        public int SysLevelId => FieldGet<int>(SysLevelIdFieldNumber);
        public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
        public bool LevelClear => FieldGet<bool>(LevelClearFieldNumber);
        /// <summary>
        /// This class holds ClearCount, TotalCount and LevelClear side by side and compares none of
        /// them, so any rule between them is for the code that builds or reads the request.
        /// </summary>
        public bool HasClearCount => FieldHas(ClearCountFieldNumber);
        public int ClearCount => FieldGet<int>(ClearCountFieldNumber);
        public bool HasTotalCount => FieldHas(TotalCountFieldNumber);
        public int TotalCount => FieldGet<int>(TotalCountFieldNumber);
        /// <summary>
        /// UserData is a free-form string that this class passes through without parsing, so its
        /// content is defined only by the code that fills and reads it.
        /// </summary>
        public bool HasUserData => FieldHas(UserDataFieldNumber);
        public string UserData => FieldGet<string>(UserDataFieldNumber);
        /// <summary>
        /// BossHPRatio and BossHPCount are plain ints with no range check here; negative or very
        /// large values reach FieldSet unchanged.
        /// </summary>
        public bool HasBossHPRatio => FieldHas(BossHPRatioFieldNumber);
        public int BossHPRatio => FieldGet<int>(BossHPRatioFieldNumber);
        public bool HasBossHPCount => FieldHas(BossHPCountFieldNumber);
        public int BossHPCount => FieldGet<int>(BossHPCountFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<PracticeLevelEndRequest, Builder>
        {
            public bool HasSysLevelId => FieldHas(SysLevelIdFieldNumber);
            public int SysLevelId { get => FieldGet<int>(SysLevelIdFieldNumber); set => FieldSet(SysLevelIdFieldNumber, value); }
            public Builder SetSysLevelId(int value) => FieldSet(SysLevelIdFieldNumber, value);
            public Builder ClearSysLevelId() => FieldClear(SysLevelIdFieldNumber);

            public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
            /// <summary>
            /// The LevelClear property setter and SetLevelClear call FieldSet with the same tag, so
            /// either form works; only SetLevelClear returns the Builder for chaining.
            /// </summary>
            public bool LevelClear { get => FieldGet<bool>(LevelClearFieldNumber); set => FieldSet(LevelClearFieldNumber, value); }
            public Builder SetLevelClear(bool value) => FieldSet(LevelClearFieldNumber, value);
            public Builder ClearLevelClear() => FieldClear(LevelClearFieldNumber);

            public bool HasClearCount => FieldHas(ClearCountFieldNumber);
            public int ClearCount { get => FieldGet<int>(ClearCountFieldNumber); set => FieldSet(ClearCountFieldNumber, value); }
            public Builder SetClearCount(int value) => FieldSet(ClearCountFieldNumber, value);
            public Builder ClearClearCount() => FieldClear(ClearCountFieldNumber);

            public bool HasTotalCount => FieldHas(TotalCountFieldNumber);
            public int TotalCount { get => FieldGet<int>(TotalCountFieldNumber); set => FieldSet(TotalCountFieldNumber, value); }
            public Builder SetTotalCount(int value) => FieldSet(TotalCountFieldNumber, value);
            public Builder ClearTotalCount() => FieldClear(TotalCountFieldNumber);

            public bool HasUserData => FieldHas(UserDataFieldNumber);
            public string UserData { get => FieldGet<string>(UserDataFieldNumber); set => FieldSet(UserDataFieldNumber, value); }
            public Builder SetUserData(string value) => FieldSet(UserDataFieldNumber, value);
            public Builder ClearUserData() => FieldClear(UserDataFieldNumber);

            public bool HasBossHPRatio => FieldHas(BossHPRatioFieldNumber);
            public int BossHPRatio { get => FieldGet<int>(BossHPRatioFieldNumber); set => FieldSet(BossHPRatioFieldNumber, value); }
            public Builder SetBossHPRatio(int value) => FieldSet(BossHPRatioFieldNumber, value);
            public Builder ClearBossHPRatio() => FieldClear(BossHPRatioFieldNumber);

            public bool HasBossHPCount => FieldHas(BossHPCountFieldNumber);
            public int BossHPCount { get => FieldGet<int>(BossHPCountFieldNumber); set => FieldSet(BossHPCountFieldNumber, value); }
            public Builder SetBossHPCount(int value) => FieldSet(BossHPCountFieldNumber, value);
            public Builder ClearBossHPCount() => FieldClear(BossHPCountFieldNumber);
        }
    }
}
