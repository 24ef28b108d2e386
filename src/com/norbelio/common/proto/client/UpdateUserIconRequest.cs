/*
 * Carries two strings, Icon and IconKuang, in a protobuf-lite message as fields 1 and 2. The
 * message's getters and the Builder's setters and clearers reach both through the one shared
 * static field table.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class UpdateUserIconRequest : GeneratedMessageLite<UpdateUserIconRequest, UpdateUserIconRequest.Builder>
    {
        public const int IconFieldNumber = 1;
        public const int IconKuangFieldNumber = 2;

        /// <summary>
        /// The table is static and readonly, so every instance and builder of this type shares one
        /// field layout, and its entries must match the constants above.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(IconFieldNumber),
            ProtoField.String(IconKuangFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasIcon => FieldHas(IconFieldNumber);
        public string Icon => FieldGet<string>(IconFieldNumber);
        public bool HasIconKuang => FieldHas(IconKuangFieldNumber);
        public string IconKuang => FieldGet<string>(IconKuangFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<UpdateUserIconRequest, Builder>
        {
            public bool HasIcon => FieldHas(IconFieldNumber);
            public string Icon { get => FieldGet<string>(IconFieldNumber); set => FieldSet(IconFieldNumber, value); }
            public Builder SetIcon(string value) => FieldSet(IconFieldNumber, value);
            /// <summary>
            /// ClearIcon leaves IconKuang untouched, because each field is cleared on its own.
            /// </summary>
            public Builder ClearIcon() => FieldClear(IconFieldNumber);

            public bool HasIconKuang => FieldHas(IconKuangFieldNumber);
            public string IconKuang { get => FieldGet<string>(IconKuangFieldNumber); set => FieldSet(IconKuangFieldNumber, value); }
            public Builder SetIconKuang(string value) => FieldSet(IconKuangFieldNumber, value);
            public Builder ClearIconKuang() => FieldClear(IconKuangFieldNumber);
        }
    }
}
