/*
 * Describes one guild as an eleven-field message. A static field table maps each field number to
 * its declared type. The read-only message exposes Has/get pairs over that table, and the nested
 * Builder adds setters and clearers. Every accessor on both sides goes through the base class's
 * FieldHas, FieldGet, FieldSet or FieldClear, keyed by the same constants, so the constants, the
 * table entries and the accessor types must stay in step. Field 10 nests a CommonConditionInfo
 * message.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GuildInfo : GeneratedMessageLite<GuildInfo, GuildInfo.Builder>
    {
        /// <summary>
        /// These constants are the protobuf tags used on the wire, running without gaps from 1 to
        /// 11. Renumbering one breaks decoding between peers that still use the old number.
        /// </summary>
        public const int IdFieldNumber = 1;
        public const int NameFieldNumber = 2;
        public const int IconFieldNumber = 3;
        public const int IconKuangFieldNumber = 4;
        public const int NoteFieldNumber = 5;
        public const int GuildApplyTypeFieldNumber = 6;
        public const int RankLimitFieldNumber = 7;
        public const int CurrentMemNoFieldNumber = 8;
        public const int CharRoomIdFieldNumber = 9;
        public const int ConditionInfoFieldNumber = 10;
        public const int CodeFieldNumber = 11;

        /// <summary>
        /// Built once and shared by every instance through the Fields override. Each entry pairs a
        /// tag with its type, and that type must match the accessors below: Int32 for Id read as
        /// int, and Int64 for CharRoomId read as long.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int32(IdFieldNumber),
            ProtoField.String(NameFieldNumber),
            ProtoField.String(IconFieldNumber),
            ProtoField.String(IconKuangFieldNumber),
            ProtoField.String(NoteFieldNumber),
            ProtoField.Enum<GuildApplyType>(GuildApplyTypeFieldNumber),
            ProtoField.Int32(RankLimitFieldNumber),
            ProtoField.Int32(CurrentMemNoFieldNumber),
            ProtoField.Int64(CharRoomIdFieldNumber),
            ProtoField.Message<CommonConditionInfo>(ConditionInfoFieldNumber),
            ProtoField.String(CodeFieldNumber));

        /// <summary>
        /// Hands the shared table to the base class; the FieldHas and FieldGet calls below key into
        /// it by field number.
        /// </summary>
        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// Each Has property reports presence separately from the getter beside it, so check it
        /// before relying on a value that may never have been set.
        /// </summary>
        public bool HasId => FieldHas(IdFieldNumber);
        public int Id => FieldGet<int>(IdFieldNumber);
        public bool HasName => FieldHas(NameFieldNumber);
        public string Name => FieldGet<string>(NameFieldNumber);
        public bool HasIcon => FieldHas(IconFieldNumber);
        public string Icon => FieldGet<string>(IconFieldNumber);
        public bool HasIconKuang => FieldHas(IconKuangFieldNumber);
        public string IconKuang => FieldGet<string>(IconKuangFieldNumber);
        public bool HasNote => FieldHas(NoteFieldNumber);
        public string Note => FieldGet<string>(NoteFieldNumber);
        public bool HasGuildApplyType => FieldHas(GuildApplyTypeFieldNumber);
        /// <summary>
        /// Tag 6 is declared with ProtoField.Enum, so it is read back as GuildApplyType rather than
        /// as a raw int.
        /// </summary>
        public GuildApplyType GuildApplyType => FieldGet<GuildApplyType>(GuildApplyTypeFieldNumber);
        public bool HasRankLimit => FieldHas(RankLimitFieldNumber);
        public int RankLimit => FieldGet<int>(RankLimitFieldNumber);
        public bool HasCurrentMemNo => FieldHas(CurrentMemNoFieldNumber);
        public int CurrentMemNo => FieldGet<int>(CurrentMemNoFieldNumber);
        public bool HasCharRoomId => FieldHas(CharRoomIdFieldNumber);
        /// <summary>
        /// CharRoomId is the only 64-bit field in this message. Reading it as int would not match
        /// its Int64 table entry and could lose values above int.MaxValue.
        /// </summary>
        public long CharRoomId => FieldGet<long>(CharRoomIdFieldNumber);
        public bool HasConditionInfo => FieldHas(ConditionInfoFieldNumber);
        /// <summary>
        /// Returns the nested CommonConditionInfo message stored under tag 10.
        /// </summary>
        public CommonConditionInfo ConditionInfo => FieldGet<CommonConditionInfo>(ConditionInfoFieldNumber);
        public bool HasCode => FieldHas(CodeFieldNumber);
        public string Code => FieldGet<string>(CodeFieldNumber);

        /// <summary>
        /// Mutable counterpart of GuildInfo. Each field gets a Has check, a get/set property and
        /// fluent Set and Clear methods, all keyed by the outer class's tag constants.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<GuildInfo, Builder>
        {
            public bool HasId => FieldHas(IdFieldNumber);
            /// <summary>
            /// The property setter and SetId both call FieldSet with the same tag, so they are
            /// interchangeable. The Set form returns the Builder, so calls can chain.
            /// </summary>
            public int Id { get => FieldGet<int>(IdFieldNumber); set => FieldSet(IdFieldNumber, value); }
            public Builder SetId(int value) => FieldSet(IdFieldNumber, value);
            /// <summary>
            /// Clear methods call FieldClear instead of FieldSet, so clearing is a separate
            /// operation from writing 0 or an empty string.
            /// </summary>
            public Builder ClearId() => FieldClear(IdFieldNumber);

            public bool HasName => FieldHas(NameFieldNumber);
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

            public bool HasGuildApplyType => FieldHas(GuildApplyTypeFieldNumber);
            public GuildApplyType GuildApplyType { get => FieldGet<GuildApplyType>(GuildApplyTypeFieldNumber); set => FieldSet(GuildApplyTypeFieldNumber, value); }
            public Builder SetGuildApplyType(GuildApplyType value) => FieldSet(GuildApplyTypeFieldNumber, value);
            public Builder ClearGuildApplyType() => FieldClear(GuildApplyTypeFieldNumber);

            public bool HasRankLimit => FieldHas(RankLimitFieldNumber);
            public int RankLimit { get => FieldGet<int>(RankLimitFieldNumber); set => FieldSet(RankLimitFieldNumber, value); }
            public Builder SetRankLimit(int value) => FieldSet(RankLimitFieldNumber, value);
            public Builder ClearRankLimit() => FieldClear(RankLimitFieldNumber);

            public bool HasCurrentMemNo => FieldHas(CurrentMemNoFieldNumber);
            public int CurrentMemNo { get => FieldGet<int>(CurrentMemNoFieldNumber); set => FieldSet(CurrentMemNoFieldNumber, value); }
            public Builder SetCurrentMemNo(int value) => FieldSet(CurrentMemNoFieldNumber, value);
            public Builder ClearCurrentMemNo() => FieldClear(CurrentMemNoFieldNumber);

            public bool HasCharRoomId => FieldHas(CharRoomIdFieldNumber);
            public long CharRoomId { get => FieldGet<long>(CharRoomIdFieldNumber); set => FieldSet(CharRoomIdFieldNumber, value); }
            public Builder SetCharRoomId(long value) => FieldSet(CharRoomIdFieldNumber, value);
            public Builder ClearCharRoomId() => FieldClear(CharRoomIdFieldNumber);

            public bool HasConditionInfo => FieldHas(ConditionInfoFieldNumber);
            public CommonConditionInfo ConditionInfo { get => FieldGet<CommonConditionInfo>(ConditionInfoFieldNumber); set => FieldSet(ConditionInfoFieldNumber, value); }
            public Builder SetConditionInfo(CommonConditionInfo value) => FieldSet(ConditionInfoFieldNumber, value);
            /// <summary>
            /// This overload calls Build() on the given CommonConditionInfo.Builder at the time of
            /// the call. It stores the built message under tag 10, not the builder.
            /// </summary>
            public Builder SetConditionInfo(CommonConditionInfo.Builder builderForValue) => FieldSet(ConditionInfoFieldNumber, builderForValue.Build());
            public Builder ClearConditionInfo() => FieldClear(ConditionInfoFieldNumber);

            public bool HasCode => FieldHas(CodeFieldNumber);
            public string Code { get => FieldGet<string>(CodeFieldNumber); set => FieldSet(CodeFieldNumber, value); }
            public Builder SetCode(string value) => FieldSet(CodeFieldNumber, value);
            public Builder ClearCode() => FieldClear(CodeFieldNumber);
        }
    }
}
