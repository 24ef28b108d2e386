/*
 * Request message with four optional fields: a string in field 1, a bool in field 2, another
 * string in field 3 and a nested CompetitionVideo in field 4. The layout sits in one static table
 * read by the base class. Both the message and its Builder resolve each field through its number
 * constant.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class EndCompetitionRequest : GeneratedMessageLite<EndCompetitionRequest, EndCompetitionRequest.Builder>
    {
        /// <summary>
        /// Tags 1 to 4; each must match its ProtoField entry, since the peer decodes by number.
        /// </summary>
        public const int CompetitionSignFieldNumber = 1;
        public const int ResultFieldNumber = 2;
        public const int UserDataFieldNumber = 3;
        public const int VideoFieldNumber = 4;

        /// <summary>
        /// Shared layout; fields 1 and 3 are both strings, so swapping their numbers would swap
        /// their contents without any type error.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(CompetitionSignFieldNumber),
            ProtoField.Bool(ResultFieldNumber),
            ProtoField.String(UserDataFieldNumber),
            ProtoField.Message<CompetitionVideo>(VideoFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasCompetitionSign => FieldHas(CompetitionSignFieldNumber);
        public string CompetitionSign => FieldGet<string>(CompetitionSignFieldNumber);
        public bool HasResult => FieldHas(ResultFieldNumber);
        /// <summary>
        /// HasResult separates an absent field 2 from one explicitly set, which Result alone cannot
        /// express because a bool has only two values.
        /// </summary>
        public bool Result => FieldGet<bool>(ResultFieldNumber);
        public bool HasUserData => FieldHas(UserDataFieldNumber);
        public string UserData => FieldGet<string>(UserDataFieldNumber);
        public bool HasVideo => FieldHas(VideoFieldNumber);
        public CompetitionVideo Video => FieldGet<CompetitionVideo>(VideoFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<EndCompetitionRequest, Builder>
        {
            public bool HasCompetitionSign => FieldHas(CompetitionSignFieldNumber);
            public string CompetitionSign { get => FieldGet<string>(CompetitionSignFieldNumber); set => FieldSet(CompetitionSignFieldNumber, value); }
            public Builder SetCompetitionSign(string value) => FieldSet(CompetitionSignFieldNumber, value);
            public Builder ClearCompetitionSign() => FieldClear(CompetitionSignFieldNumber);

            public bool HasResult => FieldHas(ResultFieldNumber);
            /// <summary>
            /// The setter and SetResult both reach FieldSet; only the method returns the Builder
            /// for chaining.
            /// </summary>
            public bool Result { get => FieldGet<bool>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(bool value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public bool HasUserData => FieldHas(UserDataFieldNumber);
            public string UserData { get => FieldGet<string>(UserDataFieldNumber); set => FieldSet(UserDataFieldNumber, value); }
            public Builder SetUserData(string value) => FieldSet(UserDataFieldNumber, value);
            public Builder ClearUserData() => FieldClear(UserDataFieldNumber);

            public bool HasVideo => FieldHas(VideoFieldNumber);
            public CompetitionVideo Video { get => FieldGet<CompetitionVideo>(VideoFieldNumber); set => FieldSet(VideoFieldNumber, value); }
            public Builder SetVideo(CompetitionVideo value) => FieldSet(VideoFieldNumber, value);
            /// <summary>
            /// Calls Build on the argument first; a null builder throws NullReferenceException and
            /// leaves field 4 untouched.
            /// </summary>
            public Builder SetVideo(CompetitionVideo.Builder builderForValue) => FieldSet(VideoFieldNumber, builderForValue.Build());
            public Builder ClearVideo() => FieldClear(VideoFieldNumber);
        }
    }
}
