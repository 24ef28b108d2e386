/*
 * Defines the protobuf-lite message that describes one finished level, with ten scalar fields:
 * int32 ids and counts, two bools and three strings. The message exposes read-only values, each
 * paired with a Has property. The nested Builder adds a property setter, a Set method and a Clear
 * method for each field. All accessors go through the base helpers keyed by the field-number
 * constants, and s_fields supplies the wire type for each number. The constants, the table entries
 * and the accessor types must therefore stay in step.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class LevelEndRequest : GeneratedMessageLite<LevelEndRequest, LevelEndRequest.Builder>
    {
        /// <summary>
        /// Field numbers 1 to 10 are the wire tags. They must stay unique within this message and
        /// unchanged once data has been exchanged, or a peer will decode values into the wrong
        /// field.
        /// </summary>
        public const int LevelIdFieldNumber = 1;
        public const int LevelClearFieldNumber = 2;
        public const int ClearCountFieldNumber = 3;
        public const int TotalCountFieldNumber = 4;
        public const int VideoDataFieldNumber = 5;
        public const int StatisticDataFieldNumber = 6;
        public const int UserDataFieldNumber = 7;
        public const int ValueFieldNumber = 8;
        public const int StarFieldNumber = 9;
        public const int ImmediateFieldNumber = 10;

        /// <summary>
        /// Each entry pairs a field number with its wire type, and that type must match the generic
        /// type used by the FieldGet call below. For example, Int32 for LevelId goes with
        /// FieldGet&lt;int&gt;, and String for VideoData goes with FieldGet&lt;string&gt;.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LevelIdFieldNumber),
            ProtoField.Bool(LevelClearFieldNumber),
            ProtoField.Int32(ClearCountFieldNumber),
            ProtoField.Int32(TotalCountFieldNumber),
            ProtoField.String(VideoDataFieldNumber),
            ProtoField.String(StatisticDataFieldNumber),
            ProtoField.String(UserDataFieldNumber),
            ProtoField.Int32(ValueFieldNumber),
            ProtoField.Int32(StarFieldNumber),
            ProtoField.Bool(ImmediateFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each value has a Has property backed by FieldHas, so callers can check presence before
        /// reading the value.
        /// </summary>
        public bool HasLevelId => FieldHas(LevelIdFieldNumber);
        public int LevelId => FieldGet<int>(LevelIdFieldNumber);
        public bool HasLevelClear => FieldHas(LevelClearFieldNumber);
        public bool LevelClear => FieldGet<bool>(LevelClearFieldNumber);
        public bool HasClearCount => FieldHas(ClearCountFieldNumber);
        public int ClearCount => FieldGet<int>(ClearCountFieldNumber);
        public bool HasTotalCount => FieldHas(TotalCountFieldNumber);
        public int TotalCount => FieldGet<int>(TotalCountFieldNumber);
        public bool HasVideoData => FieldHas(VideoDataFieldNumber);
        /// <summary>
        /// VideoData, StatisticData and UserData are carried as plain strings; this class neither
        /// parses nor validates their contents.
        /// </summary>
        public string VideoData => FieldGet<string>(VideoDataFieldNumber);
        public bool HasStatisticData => FieldHas(StatisticDataFieldNumber);
        public string StatisticData => FieldGet<string>(StatisticDataFieldNumber);
        public bool HasUserData => FieldHas(UserDataFieldNumber);
        public string UserData => FieldGet<string>(UserDataFieldNumber);
        public bool HasValue => FieldHas(ValueFieldNumber);
        public int Value => FieldGet<int>(ValueFieldNumber);
        public bool HasStar => FieldHas(StarFieldNumber);
        public int Star => FieldGet<int>(StarFieldNumber);
        public bool HasImmediate => FieldHas(ImmediateFieldNumber);
        public bool Immediate => FieldGet<bool>(ImmediateFieldNumber);

        /// <summary>
        /// The Builder gives each field a Has check, a get/set property, a SetX method and a ClearX
        /// method, and all four address the same field number.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<LevelEndRequest, Builder>
        {
            public bool HasLevelId => FieldHas(LevelIdFieldNumber);
            /// <summary>
            /// The property setter and SetLevelId both call FieldSet with LevelIdFieldNumber, so
            /// either form writes the same field.
            /// </summary>
            public int LevelId { get => FieldGet<int>(LevelIdFieldNumber); set => FieldSet(LevelIdFieldNumber, value); }
            public Builder SetLevelId(int value) => FieldSet(LevelIdFieldNumber, value);
            /// <summary>
            /// ClearLevelId removes the field through FieldClear instead of storing a value.
            /// </summary>
            public Builder ClearLevelId() => FieldClear(LevelIdFieldNumber);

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

            public bool HasVideoData => FieldHas(VideoDataFieldNumber);
            /// <summary>
            /// VideoData accepts any string through FieldSet; this class applies no length or
            /// format check.
            /// </summary>
            public string VideoData { get => FieldGet<string>(VideoDataFieldNumber); set => FieldSet(VideoDataFieldNumber, value); }
            public Builder SetVideoData(string value) => FieldSet(VideoDataFieldNumber, value);
            public Builder ClearVideoData() => FieldClear(VideoDataFieldNumber);

            public bool HasStatisticData => FieldHas(StatisticDataFieldNumber);
            public string StatisticData { get => FieldGet<string>(StatisticDataFieldNumber); set => FieldSet(StatisticDataFieldNumber, value); }
            public Builder SetStatisticData(string value) => FieldSet(StatisticDataFieldNumber, value);
            public Builder ClearStatisticData() => FieldClear(StatisticDataFieldNumber);

            public bool HasUserData => FieldHas(UserDataFieldNumber);
            public string UserData { get => FieldGet<string>(UserDataFieldNumber); set => FieldSet(UserDataFieldNumber, value); }
            public Builder SetUserData(string value) => FieldSet(UserDataFieldNumber, value);
            public Builder ClearUserData() => FieldClear(UserDataFieldNumber);

            public bool HasValue => FieldHas(ValueFieldNumber);
            public int Value { get => FieldGet<int>(ValueFieldNumber); set => FieldSet(ValueFieldNumber, value); }
            public Builder SetValue(int value) => FieldSet(ValueFieldNumber, value);
            public Builder ClearValue() => FieldClear(ValueFieldNumber);

            public bool HasStar => FieldHas(StarFieldNumber);
            public int Star { get => FieldGet<int>(StarFieldNumber); set => FieldSet(StarFieldNumber, value); }
            public Builder SetStar(int value) => FieldSet(StarFieldNumber, value);
            public Builder ClearStar() => FieldClear(StarFieldNumber);

            public bool HasImmediate => FieldHas(ImmediateFieldNumber);
            /// <summary>
            /// Immediate is the bool at field 10 and is set and cleared the same way as LevelClear
            /// at field 2.
            /// </summary>
            public bool Immediate { get => FieldGet<bool>(ImmediateFieldNumber); set => FieldSet(ImmediateFieldNumber, value); }
            public Builder SetImmediate(bool value) => FieldSet(ImmediateFieldNumber, value);
            public Builder ClearImmediate() => FieldClear(ImmediateFieldNumber);
        }
    }
}
