/*
 * Defines a five-field message with an Int64 at field 1, strings at fields 2, 4 and 5, and an
 * Int32 at field 3. The message reads every field through the shared static field table. The
 * Builder adds a property setter, a chaining Set method and a Clear method for each of the five
 * fields.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class ApplyInfo : GeneratedMessageLite<ApplyInfo, ApplyInfo.Builder>
    {
        /// <summary>
        /// Field numbers 1 to 5 key both the table and every accessor; UserId is the only Int64
        /// field.
        /// </summary>
        public const int UserIdFieldNumber = 1;
        public const int NameFieldNumber = 2;
        public const int RankFieldNumber = 3;
        public const int IconFieldNumber = 4;
        public const int IconKuangFieldNumber = 5;

        /// <summary>
        /// Entry order matches the constants, and each entry's kind matches the type its getter
        /// reads: long, string, int, string, string.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Int64(UserIdFieldNumber),
            ProtoField.String(NameFieldNumber),
            ProtoField.Int32(RankFieldNumber),
            ProtoField.String(IconFieldNumber),
            ProtoField.String(IconKuangFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasUserId => FieldHas(UserIdFieldNumber);
        public long UserId => FieldGet<long>(UserIdFieldNumber);
        public bool HasName => FieldHas(NameFieldNumber);
        /// <summary>
        /// Name, Icon and IconKuang are strings, and nothing here limits their length or content.
        /// </summary>
        public string Name => FieldGet<string>(NameFieldNumber);
        public bool HasRank => FieldHas(RankFieldNumber);
        public int Rank => FieldGet<int>(RankFieldNumber);
        public bool HasIcon => FieldHas(IconFieldNumber);
        public string Icon => FieldGet<string>(IconFieldNumber);
        public bool HasIconKuang => FieldHas(IconKuangFieldNumber);
        public string IconKuang => FieldGet<string>(IconKuangFieldNumber);

        /// <summary>
        /// Every one of the five fields gets the same four Builder members: Has, a get/set
        /// property, Set and Clear.
        /// </summary>
        public sealed class Builder : GeneratedBuilderLite<ApplyInfo, Builder>
        {
            public bool HasUserId => FieldHas(UserIdFieldNumber);
            public long UserId { get => FieldGet<long>(UserIdFieldNumber); set => FieldSet(UserIdFieldNumber, value); }
            /// <summary>
            /// Takes a long, so values beyond the Int32 range fit here, unlike the Int32 ids in
            /// other messages.
            /// </summary>
            public Builder SetUserId(long value) => FieldSet(UserIdFieldNumber, value);
            public Builder ClearUserId() => FieldClear(UserIdFieldNumber);

            public bool HasName => FieldHas(NameFieldNumber);
            public string Name { get => FieldGet<string>(NameFieldNumber); set => FieldSet(NameFieldNumber, value); }
            public Builder SetName(string value) => FieldSet(NameFieldNumber, value);
            public Builder ClearName() => FieldClear(NameFieldNumber);

            public bool HasRank => FieldHas(RankFieldNumber);
            public int Rank { get => FieldGet<int>(RankFieldNumber); set => FieldSet(RankFieldNumber, value); }
            public Builder SetRank(int value) => FieldSet(RankFieldNumber, value);
            public Builder ClearRank() => FieldClear(RankFieldNumber);

            public bool HasIcon => FieldHas(IconFieldNumber);
            public string Icon { get => FieldGet<string>(IconFieldNumber); set => FieldSet(IconFieldNumber, value); }
            public Builder SetIcon(string value) => FieldSet(IconFieldNumber, value);
            /// <summary>
            /// Unsets field 4 only; the other string fields keep their values.
            /// </summary>
            public Builder ClearIcon() => FieldClear(IconFieldNumber);

            public bool HasIconKuang => FieldHas(IconKuangFieldNumber);
            public string IconKuang { get => FieldGet<string>(IconKuangFieldNumber); set => FieldSet(IconKuangFieldNumber, value); }
            public Builder SetIconKuang(string value) => FieldSet(IconKuangFieldNumber, value);
            public Builder ClearIconKuang() => FieldClear(IconKuangFieldNumber);
        }
    }
}
