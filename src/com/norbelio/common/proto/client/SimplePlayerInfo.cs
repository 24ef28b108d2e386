/*
 * Defines a protocol-buffers message with ten optional scalar fields describing a player, and a
 * Builder that sets, reads or clears each of them. The message exposes a Has flag and a getter per
 * field, and the Builder adds a settable property, a chaining Set method and a Clear method. Every
 * accessor passes its field-number constant to a base-class helper, and the static s_fields table,
 * returned through Fields, tells the base class which kind of value each number holds. The fields
 * are independent: setting or clearing one leaves the others unchanged.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class SimplePlayerInfo : GeneratedMessageLite<SimplePlayerInfo, SimplePlayerInfo.Builder>
    {
        /// <summary>
        /// Field numbers are not contiguous: 3, 6, 7 and 12 to 19 are not declared in this table,
        /// and each constant must stay equal to the number its peers use for the same field.
        /// </summary>
        public const int UserIdFieldNumber = 1;
        public const int NickNameFieldNumber = 2;
        public const int IconFieldNumber = 4;
        public const int IconkuangFieldNumber = 5;
        public const int LevelFieldNumber = 8;
        public const int ZoneIdFieldNumber = 9;
        public const int UserTokenFieldNumber = 10;
        public const int EnteredGameFieldNumber = 11;
        public const int GuildIdFieldNumber = 20;
        public const int GuildNameFieldNumber = 21;

        /// <summary>
        /// Each getter's type argument matches the kind declared here: Int64 with long, Int32 with
        /// int, String with string and Bool with bool, so a change to a field's kind must be made
        /// in both places.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.String(NickNameFieldNumber),
            ProtoField.String(IconFieldNumber),
            ProtoField.String(IconkuangFieldNumber),
            ProtoField.Int32(LevelFieldNumber),
            ProtoField.Int32(ZoneIdFieldNumber),
            ProtoField.String(UserTokenFieldNumber),
            ProtoField.Bool(EnteredGameFieldNumber),
            ProtoField.Int32(GuildIdFieldNumber),
            ProtoField.String(GuildNameFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// UserId is the only 64-bit field; it is read as long and must not be narrowed to int.
        /// </summary>
        public bool HasUserId => FieldHas(UserIdFieldNumber);
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        /// <summary>
        /// NickName, Icon, Iconkuang, UserToken and GuildName are the five string fields in this
        /// message.
        /// </summary>
        public bool HasNickName => FieldHas(NickNameFieldNumber);
        public string NickName => FieldGet<string>(NickNameFieldNumber);
        public bool HasIcon => FieldHas(IconFieldNumber);
        public string Icon => FieldGet<string>(IconFieldNumber);
        public bool HasIconkuang => FieldHas(IconkuangFieldNumber);
        public string Iconkuang => FieldGet<string>(IconkuangFieldNumber);
        public bool HasLevel => FieldHas(LevelFieldNumber);
        public int Level => FieldGet<int>(LevelFieldNumber);
        public bool HasZoneId => FieldHas(ZoneIdFieldNumber);
        public int ZoneId => FieldGet<int>(ZoneIdFieldNumber);
        public bool HasUserToken => FieldHas(UserTokenFieldNumber);
        public string UserToken => FieldGet<string>(UserTokenFieldNumber);
        public bool HasEnteredGame => FieldHas(EnteredGameFieldNumber);
        /// <summary>
        /// EnteredGame is the only bool field; together with HasEnteredGame it gives three states:
        /// unset, false or true.
        /// </summary>
        public bool EnteredGame => FieldGet<bool>(EnteredGameFieldNumber);
        /// <summary>
        /// GuildId and GuildName are separate fields at 20 and 21; nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public bool HasGuildId => FieldHas(GuildIdFieldNumber);
        public int GuildId => FieldGet<int>(GuildIdFieldNumber);
        public bool HasGuildName => FieldHas(GuildNameFieldNumber);
        public string GuildName => FieldGet<string>(GuildNameFieldNumber);

        /// <summary>
        /// Mirrors every field of the message with four members each: a Has flag, a get and set
        /// property, a Set method that returns this Builder for chaining, and a Clear method.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<SimplePlayerInfo, Builder>
        {
            public bool HasUserId => FieldHas(UserIdFieldNumber);
            /// <summary>
            /// Writing through the property and calling SetUserId store to the same field number;
            /// only the method form can be chained.
            /// </summary>
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            public bool HasNickName => FieldHas(NickNameFieldNumber);
            public string NickName { get => FieldGet<string>(NickNameFieldNumber); set => FieldSet(NickNameFieldNumber, value); }
            public Builder SetNickName(string value) => FieldSet(NickNameFieldNumber, value);
            public Builder ClearNickName() => FieldClear(NickNameFieldNumber);

            public bool HasIcon => FieldHas(IconFieldNumber);
            public string Icon { get => FieldGet<string>(IconFieldNumber); set => FieldSet(IconFieldNumber, value); }
            public Builder SetIcon(string value) => FieldSet(IconFieldNumber, value);
            public Builder ClearIcon() => FieldClear(IconFieldNumber);

            public bool HasIconkuang => FieldHas(IconkuangFieldNumber);
            public string Iconkuang { get => FieldGet<string>(IconkuangFieldNumber); set => FieldSet(IconkuangFieldNumber, value); }
            public Builder SetIconkuang(string value) => FieldSet(IconkuangFieldNumber, value);
            public Builder ClearIconkuang() => FieldClear(IconkuangFieldNumber);

            public bool HasLevel => FieldHas(LevelFieldNumber);
            public int Level { get => FieldGet<int>(LevelFieldNumber); set => FieldSet(LevelFieldNumber, value); }
            public Builder SetLevel(int value) => FieldSet(LevelFieldNumber, value);
            public Builder ClearLevel() => FieldClear(LevelFieldNumber);

            public bool HasZoneId => FieldHas(ZoneIdFieldNumber);
            public int ZoneId { get => FieldGet<int>(ZoneIdFieldNumber); set => FieldSet(ZoneIdFieldNumber, value); }
            public Builder SetZoneId(int value) => FieldSet(ZoneIdFieldNumber, value);
            public Builder ClearZoneId() => FieldClear(ZoneIdFieldNumber);

            /// <summary>
            /// Stored and read as a plain string like the other text fields; the Builder applies no
            /// format check to it.
            /// </summary>
            public bool HasUserToken => FieldHas(UserTokenFieldNumber);
            public string UserToken { get => FieldGet<string>(UserTokenFieldNumber); set => FieldSet(UserTokenFieldNumber, value); }
            public Builder SetUserToken(string value) => FieldSet(UserTokenFieldNumber, value);
            public Builder ClearUserToken() => FieldClear(UserTokenFieldNumber);

            public bool HasEnteredGame => FieldHas(EnteredGameFieldNumber);
            public bool EnteredGame { get => FieldGet<bool>(EnteredGameFieldNumber); set => FieldSet(EnteredGameFieldNumber, value); }
            public Builder SetEnteredGame(bool value) => FieldSet(EnteredGameFieldNumber, value);
            public Builder ClearEnteredGame() => FieldClear(EnteredGameFieldNumber);

            /// <summary>
            /// Setting GuildId does not set GuildName, so a caller filling in a guild must set
            /// both.
            /// </summary>
            public bool HasGuildId => FieldHas(GuildIdFieldNumber);
            public int GuildId { get => FieldGet<int>(GuildIdFieldNumber); set => FieldSet(GuildIdFieldNumber, value); }
            public Builder SetGuildId(int value) => FieldSet(GuildIdFieldNumber, value);
            public Builder ClearGuildId() => FieldClear(GuildIdFieldNumber);

            public bool HasGuildName => FieldHas(GuildNameFieldNumber);
            public string GuildName { get => FieldGet<string>(GuildNameFieldNumber); set => FieldSet(GuildNameFieldNumber, value); }
            public Builder SetGuildName(string value) => FieldSet(GuildNameFieldNumber, value);
            public Builder ClearGuildName() => FieldClear(GuildNameFieldNumber);
        }
    }
}
