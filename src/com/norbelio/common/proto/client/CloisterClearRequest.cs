/*
 * Sends three optional fields: a bool Result under number 1, and two strings, Enemyhpmp and
 * UserData, under numbers 2 and 3. The message exposes a Has flag and a getter for each. The
 * nested Builder exposes a property, a chained setter and a Clear, all keyed by the number
 * constants.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class CloisterClearRequest : GeneratedMessageLite<CloisterClearRequest, CloisterClearRequest.Builder>
    {
        public const int ResultFieldNumber = 1;
        public const int EnemyhpmpFieldNumber = 2;
        public const int UserDataFieldNumber = 3;

        /// <summary>
        /// Result is a Bool here. CloisterClearResponse also declares a bool Result under number 1,
        /// while the freeze responses use CloisterErrorEnum for theirs.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Bool(ResultFieldNumber),
            ProtoField.String(EnemyhpmpFieldNumber),
            ProtoField.String(UserDataFieldNumber));

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The getter returns a plain bool, so only HasResult shows whether Result was set at all.
        /// </summary>
        public bool HasResult => FieldHas(ResultFieldNumber);
        public bool Result => FieldGet<bool>(ResultFieldNumber);
        public bool HasEnemyhpmp => FieldHas(EnemyhpmpFieldNumber);
        /// <summary>
        /// Enemyhpmp and UserData are opaque strings to this type; nothing here parses them.
        /// </summary>
        public string Enemyhpmp => FieldGet<string>(EnemyhpmpFieldNumber);
        public bool HasUserData => FieldHas(UserDataFieldNumber);
        public string UserData => FieldGet<string>(UserDataFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<CloisterClearRequest, Builder>
        {
            public bool HasResult => FieldHas(ResultFieldNumber);
            public bool Result { get => FieldGet<bool>(ResultFieldNumber); set => FieldSet(ResultFieldNumber, value); }
            public Builder SetResult(bool value) => FieldSet(ResultFieldNumber, value);
            public Builder ClearResult() => FieldClear(ResultFieldNumber);

            public bool HasEnemyhpmp => FieldHas(EnemyhpmpFieldNumber);
            public string Enemyhpmp { get => FieldGet<string>(EnemyhpmpFieldNumber); set => FieldSet(EnemyhpmpFieldNumber, value); }
            public Builder SetEnemyhpmp(string value) => FieldSet(EnemyhpmpFieldNumber, value);
            public Builder ClearEnemyhpmp() => FieldClear(EnemyhpmpFieldNumber);

            public bool HasUserData => FieldHas(UserDataFieldNumber);
            public string UserData { get => FieldGet<string>(UserDataFieldNumber); set => FieldSet(UserDataFieldNumber, value); }
            public Builder SetUserData(string value) => FieldSet(UserDataFieldNumber, value);
            public Builder ClearUserData() => FieldClear(UserDataFieldNumber);
        }
    }
}
