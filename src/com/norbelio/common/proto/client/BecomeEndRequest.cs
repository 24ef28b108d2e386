/*
 * Defines a protocol buffer message with two integer ids, a boolean, two integer counts and a
 * string, together with a builder that assembles it. Each property passes its field number to
 * base-class helpers, which look the field up in the static table declared here. The message
 * offers only getters. Values are set on the builder, either through its property setters or
 * through Set methods that return the builder for chaining, and the builder is then built.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class BecomeEndRequest : GeneratedMessageLite<BecomeEndRequest, BecomeEndRequest.Builder>
    {
        /// <summary>
        /// Field numbers 1 to 6 are the wire tags. They are used both in the table below and in
        /// every accessor, so each constant must match its table entry.
        /// </summary>
        public const int SysLevelIdFieldNumber = 1;
        public const int SysBecomeIDFieldNumber = 2;
        public const int LevelClearFieldNumber = 3;
        public const int ClearCountFieldNumber = 4;
        public const int TotalCountFieldNumber = 5;
        public const int UserDataFieldNumber = 6;

        /// <summary>
        /// Field 3 is declared Bool and field 6 String, and every other entry is Int32. The generic
        /// types in the accessors (bool, string and int) must agree with these wire types.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(SysLevelIdFieldNumber),
            ProtoField.Int32(SysBecomeIDFieldNumber),
            ProtoField.Bool(LevelClearFieldNumber),
            ProtoField.Int32(ClearCountFieldNumber),
            ProtoField.Int32(TotalCountFieldNumber),
            ProtoField.String(UserDataFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasSysLevelId => FieldHas(SysLevelIdFieldNumber);
        public int SysLevelId => FieldGet<int>(SysLevelIdFieldNumber);
        public bool HasSysBecomeID => FieldHas(SysBecomeIDFieldNumber);
        public int SysBecomeID => FieldGet<int>(SysBecomeIDFieldNumber);
        public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
        /// <summary>
        /// Read HasLevelClear alongside this value when a field that was never set must be told
        /// apart from one set to false.
        /// </summary>
        public bool LevelClear => FieldGet<bool>(LevelClearFieldNumber);
        public bool HasClearCount => FieldHas(ClearCountFieldNumber);
        public int ClearCount => FieldGet<int>(ClearCountFieldNumber);
        public bool HasTotalCount => FieldHas(TotalCountFieldNumber);
        public int TotalCount => FieldGet<int>(TotalCountFieldNumber);
        public bool HasUserData => FieldHas(UserDataFieldNumber);
        public string UserData => FieldGet<string>(UserDataFieldNumber);

        /// <summary>
        /// The builder mirrors the message's fields with read-write access. It and the message use
        /// the same s_fields table through the same field number constants.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<BecomeEndRequest, Builder>
        {
            public bool HasSysLevelId => FieldHas(SysLevelIdFieldNumber);
            /// <summary>
            /// This setter discards the builder that FieldSet returns, so use SetSysLevelId instead
            /// when chaining calls.
            /// </summary>
            public int SysLevelId { get => FieldGet<int>(SysLevelIdFieldNumber); set => FieldSet(SysLevelIdFieldNumber, value); }
            public Builder SetSysLevelId(int value) => FieldSet(SysLevelIdFieldNumber, value);
            public Builder ClearSysLevelId() => FieldClear(SysLevelIdFieldNumber);

            public bool HasSysBecomeID => FieldHas(SysBecomeIDFieldNumber);
            public int SysBecomeID { get => FieldGet<int>(SysBecomeIDFieldNumber); set => FieldSet(SysBecomeIDFieldNumber, value); }
            public Builder SetSysBecomeID(int value) => FieldSet(SysBecomeIDFieldNumber, value);
            public Builder ClearSysBecomeID() => FieldClear(SysBecomeIDFieldNumber);

            public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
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
        }
    }
}
