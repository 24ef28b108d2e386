/*
 * Collects the fields for a guild creation request. There are six strings (Name, Icon, IconKuang,
 * Note, Code and Notice), a GuildApplyType enum and an integer RankLimit. The message exposes a
 * Has check and a getter for each field. The nested Builder exposes a settable property, a
 * chaining setter and a clearer for each field. A sender fills the Builder and then calls Build to
 * obtain the message.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CreateGuildRequest : GeneratedMessageLite<CreateGuildRequest, CreateGuildRequest.Builder>
    {
        /// <summary>
        /// Numbers 1 to 8 are the wire identity of each field. Reordering the constants is
        /// harmless, but renumbering them breaks messages exchanged with a peer that still uses the
        /// old numbers.
        /// </summary>
        public const int NameFieldNumber = 1;
        public const int IconFieldNumber = 2;
        public const int IconKuangFieldNumber = 3;
        public const int NoteFieldNumber = 4;
        public const int GuildApplyTypeFieldNumber = 5;
        public const int RankLimitFieldNumber = 6;
        public const int CodeFieldNumber = 7;
        public const int NoticeFieldNumber = 8;

        /// <summary>
        /// Strings are length-delimited UTF-8, so a Name of "abc" encodes as 0x0A 0x03 0x61 0x62
        /// 0x63. The enum at number 5 travels as the varint of its numeric value under key 0x28,
        /// and RankLimit travels under key 0x30.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(NameFieldNumber),
            ProtoField.String(IconFieldNumber),
            ProtoField.String(IconKuangFieldNumber),
            ProtoField.String(NoteFieldNumber),
            ProtoField.Enum<GuildApplyType>(GuildApplyTypeFieldNumber),
            ProtoField.Int32(RankLimitFieldNumber),
            ProtoField.String(CodeFieldNumber),
            ProtoField.String(NoticeFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasName => FieldHas(NameFieldNumber);
        public string Name => FieldGet<string>(NameFieldNumber);
        public bool HasIcon => FieldHas(IconFieldNumber);
        public string Icon => FieldGet<string>(IconFieldNumber);
        public bool HasIconKuang => FieldHas(IconKuangFieldNumber);
        public string IconKuang => FieldGet<string>(IconKuangFieldNumber);
        public bool HasNote => FieldHas(NoteFieldNumber);
        public string Note => FieldGet<string>(NoteFieldNumber);
        public bool HasGuildApplyType => FieldHas(GuildApplyTypeFieldNumber);
        public GuildApplyType GuildApplyType => FieldGet<GuildApplyType>(GuildApplyTypeFieldNumber);
        public bool HasRankLimit => FieldHas(RankLimitFieldNumber);
        public int RankLimit => FieldGet<int>(RankLimitFieldNumber);
        /// <summary>
        /// Code and Notice sit at numbers 7 and 8, after the earlier fields. Their keys on the wire
        /// are 0x3A and 0x42.
        /// </summary>
        public bool HasCode => FieldHas(CodeFieldNumber);
        public string Code => FieldGet<string>(CodeFieldNumber);
        public bool HasNotice => FieldHas(NoticeFieldNumber);
        public string Notice => FieldGet<string>(NoticeFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CreateGuildRequest, Builder>
        {
            public bool HasName => FieldHas(NameFieldNumber);
            /// <summary>
            /// The property setter and SetName write the same field. The property suits object
            /// initializers, and SetName suits chained calls.
            /// </summary>
            public string Name { get => FieldGet<string>(NameFieldNumber); set => FieldSet(NameFieldNumber, value); }
            public Builder SetName(string value) => FieldSet(NameFieldNumber, value);
            public Builder ClearName() => FieldClear(NameFieldNumber);

            public bool HasIcon => FieldHas(IconFieldNumber);
            public string Icon { get => FieldGet<string>(IconFieldNumber); set => FieldSet(IconFieldNumber, value); }
            public Builder SetIcon(string value) => FieldSet(IconFieldNumber, value);
            public Builder ClearIcon() => FieldClear(IconFieldNumber);

            public bool HasIconKuang => FieldHas(IconKuangFieldNumber);
            public string IconKuang { get => FieldGet<string>(IconKuangFieldNumber); set => FieldSet(IconKuangFieldNumber, value); }
            public Builder SetIconKuang(string value) => FieldSet(IconKuangFieldNumber, value);
            public Builder ClearIconKuang() => FieldClear(IconKuangFieldNumber);

            public bool HasNote => FieldHas(NoteFieldNumber);
            public string Note { get => FieldGet<string>(NoteFieldNumber); set => FieldSet(NoteFieldNumber, value); }
            public Builder SetNote(string value) => FieldSet(NoteFieldNumber, value);
            public Builder ClearNote() => FieldClear(NoteFieldNumber);

            /// <summary>
            /// The setter accepts only GuildApplyType values, so arbitrary integers stay out unless
            /// a caller casts one to the enum.
            /// </summary>
            public bool HasGuildApplyType => FieldHas(GuildApplyTypeFieldNumber);
            public GuildApplyType GuildApplyType { get => FieldGet<GuildApplyType>(GuildApplyTypeFieldNumber); set => FieldSet(GuildApplyTypeFieldNumber, value); }
            public Builder SetGuildApplyType(GuildApplyType value) => FieldSet(GuildApplyTypeFieldNumber, value);
            public Builder ClearGuildApplyType() => FieldClear(GuildApplyTypeFieldNumber);

            /// <summary>
            /// RankLimit is a signed 32-bit integer, so a negative limit would encode as a ten-byte
            /// varint.
            /// </summary>
            public bool HasRankLimit => FieldHas(RankLimitFieldNumber);
            public int RankLimit { get => FieldGet<int>(RankLimitFieldNumber); set => FieldSet(RankLimitFieldNumber, value); }
            public Builder SetRankLimit(int value) => FieldSet(RankLimitFieldNumber, value);
            public Builder ClearRankLimit() => FieldClear(RankLimitFieldNumber);

            public bool HasCode => FieldHas(CodeFieldNumber);
            public string Code { get => FieldGet<string>(CodeFieldNumber); set => FieldSet(CodeFieldNumber, value); }
            public Builder SetCode(string value) => FieldSet(CodeFieldNumber, value);
            public Builder ClearCode() => FieldClear(CodeFieldNumber);

            public bool HasNotice => FieldHas(NoticeFieldNumber);
            public string Notice { get => FieldGet<string>(NoticeFieldNumber); set => FieldSet(NoticeFieldNumber, value); }
            public Builder SetNotice(string value) => FieldSet(NoticeFieldNumber, value);
            public Builder ClearNotice() => FieldClear(NoticeFieldNumber);
        }
    }
}
