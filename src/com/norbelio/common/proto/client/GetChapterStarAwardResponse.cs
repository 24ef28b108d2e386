/*
 * Defines a response message carrying a boolean result flag, a CommonRewardRes message and a
 * SyncChapterStarAwardData message, each optional, with a builder. Each nested field accepts
 * either a built message or that message's builder. Every accessor uses base-class helpers keyed
 * by the field number constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GetChapterStarAwardResponse : GeneratedMessageLite<GetChapterStarAwardResponse, GetChapterStarAwardResponse.Builder>
    {
        public const int ResultFieldNumber = 1;
        public const int ResFieldNumber = 2;
        public const int SyncDataFieldNumber = 3;

        /// <summary>
        /// Result is a bool field, so HasResult and Result answer different questions: HasResult
        /// reports whether field 1 is present, and Result returns the stored value.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(ResultFieldNumber),
            ProtoField.Message<CommonRewardRes>(ResFieldNumber),
            ProtoField.Message<SyncChapterStarAwardData>(SyncDataFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasResult => FieldHas(ResultFieldNumber);
        public bool Result => FieldGet<bool>(ResultFieldNumber);
        public bool HasRes => FieldHas(ResFieldNumber);
        public CommonRewardRes Res => FieldGet<CommonRewardRes>(ResFieldNumber);
        public bool HasSyncData => FieldHas(SyncDataFieldNumber);
        /// <summary>
        /// The nested messages are read as whole objects, and their inner values are reached
        /// through their own accessors.
        /// </summary>
        public SyncChapterStarAwardData SyncData => FieldGet<SyncChapterStarAwardData>(SyncDataFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GetChapterStarAwardResponse, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public bool Result { get => FieldGet<bool>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(bool value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public bool HasRes => FieldHas(ResFieldNumber);
            public CommonRewardRes Res { get => FieldGet<CommonRewardRes>(ResFieldNumber); set => FieldSet(ResFieldNumber, value); }
            public Builder SetRes(CommonRewardRes value) => FieldSet(ResFieldNumber, value);
            /// <summary>
            /// Calls Build on the reward builder at the moment of the call and stores the built
            /// message in field 2.
            /// </summary>
            public Builder SetRes(CommonRewardRes.Builder builderForValue) => FieldSet(ResFieldNumber, builderForValue.Build());
            public Builder ClearRes() => FieldClear(ResFieldNumber);

            public bool HasSyncData => FieldHas(SyncDataFieldNumber);
            public SyncChapterStarAwardData SyncData { get => FieldGet<SyncChapterStarAwardData>(SyncDataFieldNumber); set => FieldSet(SyncDataFieldNumber, value); }
            public Builder SetSyncData(SyncChapterStarAwardData value) => FieldSet(SyncDataFieldNumber, value);
            /// <summary>
            /// Works like the SetRes builder overload, but for field 3 with a
            /// SyncChapterStarAwardData builder.
            /// </summary>
            public Builder SetSyncData(SyncChapterStarAwardData.Builder builderForValue) => FieldSet(SyncDataFieldNumber, builderForValue.Build());
            public Builder ClearSyncData() => FieldClear(SyncDataFieldNumber);
        }
    }
}
