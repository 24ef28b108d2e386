/*
 * Describes a single guild log entry with five fields: a time, a GuildLogType and three string
 * parameters. The static field table declares each tag's type. The message exposes read-only
 * Has/get pairs, and the nested Builder mirrors them with setters and clearers, all keyed by the
 * same tag constants. GuildLogResponse carries a repeated list of these entries.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GuildLog : GeneratedMessageLite<GuildLog, GuildLog.Builder>
    {
        /// <summary>
        /// LogTime is declared Int32 in the table and read as int, so its values must fit a signed
        /// 32-bit integer.
        /// </summary>
        public const int LogTimeFieldNumber = 1;
        public const int LogTypeFieldNumber = 2;
        /// <summary>
        /// Param1 to Param3 are plain strings under tags 3 to 5; this class attaches no meaning or
        /// format to them.
        /// </summary>
        public const int Param1FieldNumber = 3;
        public const int Param2FieldNumber = 4;
        public const int Param3FieldNumber = 5;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(LogTimeFieldNumber),
            ProtoField.Enum<GuildLogType>(LogTypeFieldNumber),
            ProtoField.String(Param1FieldNumber),
            ProtoField.String(Param2FieldNumber),
            ProtoField.String(Param3FieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasLogTime => FieldHas(LogTimeFieldNumber);
        public int LogTime => FieldGet<int>(LogTimeFieldNumber);
        public bool HasLogType => FieldHas(LogTypeFieldNumber);
        /// <summary>
        /// Read back as the GuildLogType enum because the table declares tag 2 with
        /// ProtoField.Enum.
        /// </summary>
        public GuildLogType LogType => FieldGet<GuildLogType>(LogTypeFieldNumber);
        public bool HasParam1 => FieldHas(Param1FieldNumber);
        public string Param1 => FieldGet<string>(Param1FieldNumber);
        public bool HasParam2 => FieldHas(Param2FieldNumber);
        public string Param2 => FieldGet<string>(Param2FieldNumber);
        public bool HasParam3 => FieldHas(Param3FieldNumber);
        public string Param3 => FieldGet<string>(Param3FieldNumber);

        /// <summary>
        /// Builder for GuildLog. A field's property setter and its Set method both call FieldSet
        /// with the same tag, and Set returns the Builder so calls can chain.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<GuildLog, Builder>
        {
            public bool HasLogTime => FieldHas(LogTimeFieldNumber);
            public int LogTime { get => FieldGet<int>(LogTimeFieldNumber); set => FieldSet(LogTimeFieldNumber, value); }
            public Builder SetLogTime(int value) => FieldSet(LogTimeFieldNumber, value);
            public Builder ClearLogTime() => FieldClear(LogTimeFieldNumber);

            public bool HasLogType => FieldHas(LogTypeFieldNumber);
            public GuildLogType LogType { get => FieldGet<GuildLogType>(LogTypeFieldNumber); set => FieldSet(LogTypeFieldNumber, value); }
            public Builder SetLogType(GuildLogType value) => FieldSet(LogTypeFieldNumber, value);
            public Builder ClearLogType() => FieldClear(LogTypeFieldNumber);

            public bool HasParam1 => FieldHas(Param1FieldNumber);
            public string Param1 { get => FieldGet<string>(Param1FieldNumber); set => FieldSet(Param1FieldNumber, value); }
            public Builder SetParam1(string value) => FieldSet(Param1FieldNumber, value);
            public Builder ClearParam1() => FieldClear(Param1FieldNumber);

            public bool HasParam2 => FieldHas(Param2FieldNumber);
            public string Param2 { get => FieldGet<string>(Param2FieldNumber); set => FieldSet(Param2FieldNumber, value); }
            public Builder SetParam2(string value) => FieldSet(Param2FieldNumber, value);
            public Builder ClearParam2() => FieldClear(Param2FieldNumber);

            public bool HasParam3 => FieldHas(Param3FieldNumber);
            public string Param3 { get => FieldGet<string>(Param3FieldNumber); set => FieldSet(Param3FieldNumber, value); }
            public Builder SetParam3(string value) => FieldSet(Param3FieldNumber, value);
            public Builder ClearParam3() => FieldClear(Param3FieldNumber);
        }
    }
}
