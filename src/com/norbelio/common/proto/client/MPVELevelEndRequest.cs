/*
 * Describes a lite protobuf request with six scalar fields, plus a nested Builder. Fields 1, 3 and
 * 4 are int32s, field 2 is a bool, and fields 5 and 6 are strings. Each field has a presence check
 * and a getter; on the Builder it also has a property setter, a chaining Set method and a Clear
 * method, all keyed by the field's number. Neither class checks values, so any consistency between
 * fields is left to the caller.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class MPVELevelEndRequest : GeneratedMessageLite<MPVELevelEndRequest, MPVELevelEndRequest.Builder>
    {
        /// <summary>
        /// The numbers run 1 through 6 in declaration order. Each must match its ProtoField entry
        /// below and the peer's schema, or values land in the wrong field.
        /// </summary>
        public const int LevelIdFieldNumber = 1;
        public const int LevelClearFieldNumber = 2;
        public const int ClearCountFieldNumber = 3;
        public const int TotalCountFieldNumber = 4;
        public const int RoomIdFieldNumber = 5;
        public const int UserDataFieldNumber = 6;

        /// <summary>
        /// The type given to each entry fixes that field's wire encoding, so changing an entry from
        /// Int32 to String, for example, breaks decoding by peers that still expect an integer.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LevelIdFieldNumber),
            ProtoField.Bool(LevelClearFieldNumber),
            ProtoField.Int32(ClearCountFieldNumber),
            ProtoField.Int32(TotalCountFieldNumber),
            ProtoField.String(RoomIdFieldNumber),
            ProtoField.String(UserDataFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLevelId => FieldHas(LevelIdFieldNumber);
        public int LevelId => FieldGet<int>(LevelIdFieldNumber);
        /// <summary>
        /// HasLevelClear reports presence separately from the value, so a field 2 that was set to
        /// false can be told apart from one that was never set.
        /// </summary>
        public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
        public bool LevelClear => FieldGet<bool>(LevelClearFieldNumber);
        public bool HasClearCount => FieldHas(ClearCountFieldNumber);
        public int ClearCount => FieldGet<int>(ClearCountFieldNumber);
        public bool HasTotalCount => FieldHas(TotalCountFieldNumber);
        public int TotalCount => FieldGet<int>(TotalCountFieldNumber);
        public bool HasRoomId => FieldHas(RoomIdFieldNumber);
        public string RoomId => FieldGet<string>(RoomIdFieldNumber);
        public bool HasUserData => FieldHas(UserDataFieldNumber);
        public string UserData => FieldGet<string>(UserDataFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<MPVELevelEndRequest, Builder>
        {
            public bool HasLevelId => FieldHas(LevelIdFieldNumber);
            public int LevelId { get => FieldGet<int>(LevelIdFieldNumber); set => FieldSet(LevelIdFieldNumber, value); }
            public Builder SetLevelId(int value) => FieldSet(LevelIdFieldNumber, value);
            public Builder ClearLevelId() => FieldClear(LevelIdFieldNumber);

            public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
            public bool LevelClear { get => FieldGet<bool>(LevelClearFieldNumber); set => FieldSet(LevelClearFieldNumber, value); }
            public Builder SetLevelClear(bool value) => FieldSet(LevelClearFieldNumber, value);
            public Builder ClearLevelClear() => FieldClear(LevelClearFieldNumber);

            public bool HasClearCount => FieldHas(ClearCountFieldNumber);
            public int ClearCount { get => FieldGet<int>(ClearCountFieldNumber); set => FieldSet(ClearCountFieldNumber, value); }
            /// <summary>
            /// No range or cross-field check is made: SetClearCount(5) with a TotalCount of 3 is
            /// stored as given.
            /// </summary>
            public Builder SetClearCount(int value) => FieldSet(ClearCountFieldNumber, value);
            public Builder ClearClearCount() => FieldClear(ClearCountFieldNumber);

            public bool HasTotalCount => FieldHas(TotalCountFieldNumber);
            public int TotalCount { get => FieldGet<int>(TotalCountFieldNumber); set => FieldSet(TotalCountFieldNumber, value); }
            public Builder SetTotalCount(int value) => FieldSet(TotalCountFieldNumber, value);
            public Builder ClearTotalCount() => FieldClear(TotalCountFieldNumber);

            public bool HasRoomId => FieldHas(RoomIdFieldNumber);
            public string RoomId { get => FieldGet<string>(RoomIdFieldNumber); set => FieldSet(RoomIdFieldNumber, value); }
            public Builder SetRoomId(string value) => FieldSet(RoomIdFieldNumber, value);
            public Builder ClearRoomId() => FieldClear(RoomIdFieldNumber);

            public bool HasUserData => FieldHas(UserDataFieldNumber);
            /// <summary>
            /// The UserData property setter and SetUserData write the same field. The property form
            /// fits object initializers, and the Set form returns the Builder for chaining.
            /// </summary>
            public string UserData { get => FieldGet<string>(UserDataFieldNumber); set => FieldSet(UserDataFieldNumber, value); }
            public Builder SetUserData(string value) => FieldSet(UserDataFieldNumber, value);
            public Builder ClearUserData() => FieldClear(UserDataFieldNumber);
        }
    }
}
