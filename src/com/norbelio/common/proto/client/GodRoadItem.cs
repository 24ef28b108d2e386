/*
 * Describes one entry with two string icon fields, an int32 PlayerLevel and a string PalyerName,
 * each optional and checked through its own Has property. GodRoadResponse carries it as GodItem.
 * It is written through the nested Builder, whose Set methods return the builder so calls can
 * chain.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GodRoadItem : GeneratedMessageLite<GodRoadItem, GodRoadItem.Builder>
    {
        public const int IconNameFieldNumber = 1;
        public const int IconKuangFieldNumber = 2;
        public const int PlayerLevelFieldNumber = 3;
        /// <summary>
        /// The wire carries only the number 4, not the C# name. Member names can change without
        /// affecting encoded data, but the number cannot.
        /// </summary>
        public const int PalyerNameFieldNumber = 4;

        /// <summary>
        /// The three String fields are length-delimited. PlayerLevel is a varint, so field 3 has
        /// key 0x18 ((3 &lt;&lt; 3) | 0).
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(IconNameFieldNumber),
            ProtoField.String(IconKuangFieldNumber),
            ProtoField.Int32(PlayerLevelFieldNumber),
            ProtoField.String(PalyerNameFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasIconName => FieldHas(IconNameFieldNumber);
        public string IconName => FieldGet<string>(IconNameFieldNumber);
        public bool HasIconKuang => FieldHas(IconKuangFieldNumber);
        public string IconKuang => FieldGet<string>(IconKuangFieldNumber);
        public bool HasPlayerLevel => FieldHas(PlayerLevelFieldNumber);
        /// <summary>
        /// PlayerLevel is a signed int32 with no range check here. A negative value can be stored,
        /// and it encodes as ten bytes on the protobuf wire.
        /// </summary>
        public int PlayerLevel => FieldGet<int>(PlayerLevelFieldNumber);
        public bool HasPalyerName => FieldHas(PalyerNameFieldNumber);
        public string PalyerName => FieldGet<string>(PalyerNameFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GodRoadItem, Builder>
        {
            public bool HasIconName => FieldHas(IconNameFieldNumber);
            public string IconName { get => FieldGet<string>(IconNameFieldNumber); set => FieldSet(IconNameFieldNumber, value); }
            public Builder SetIconName(string value) => FieldSet(IconNameFieldNumber, value);
            public Builder ClearIconName() => FieldClear(IconNameFieldNumber);

            public bool HasIconKuang => FieldHas(IconKuangFieldNumber);
            public string IconKuang { get => FieldGet<string>(IconKuangFieldNumber); set => FieldSet(IconKuangFieldNumber, value); }
            public Builder SetIconKuang(string value) => FieldSet(IconKuangFieldNumber, value);
            public Builder ClearIconKuang() => FieldClear(IconKuangFieldNumber);

            public bool HasPlayerLevel => FieldHas(PlayerLevelFieldNumber);
            public int PlayerLevel { get => FieldGet<int>(PlayerLevelFieldNumber); set => FieldSet(PlayerLevelFieldNumber, value); }
            public Builder SetPlayerLevel(int value) => FieldSet(PlayerLevelFieldNumber, value);
            public Builder ClearPlayerLevel() => FieldClear(PlayerLevelFieldNumber);

            public bool HasPalyerName => FieldHas(PalyerNameFieldNumber);
            public string PalyerName { get => FieldGet<string>(PalyerNameFieldNumber); set => FieldSet(PalyerNameFieldNumber, value); }
            public Builder SetPalyerName(string value) => FieldSet(PalyerNameFieldNumber, value);
            public Builder ClearPalyerName() => FieldClear(PalyerNameFieldNumber);
        }
    }
}
