/*
 * Defines a request with a single optional string field, Note. Its tag here is 1, while GuildInfo
 * stores its Note under tag 5, because each message numbers its own fields. The Builder sets or
 * clears it.
 */
using Google.ProtocolBuffers;

namespace com.norbelio.common.proto.client
{
    public sealed class GuildUpdateNoteRequest : GeneratedMessageLite<GuildUpdateNoteRequest, GuildUpdateNoteRequest.Builder>
    {
        public const int NoteFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.String(NoteFieldNumber));

        protected override FieldTable Fields => s_fields;

        public bool HasNote => FieldHas(NoteFieldNumber);
        public string Note => FieldGet<string>(NoteFieldNumber);

        public sealed class Builder : GeneratedBuilderLite<GuildUpdateNoteRequest, Builder>
        {
            public bool HasNote => FieldHas(NoteFieldNumber);
            public string Note { get => FieldGet<string>(NoteFieldNumber); set => FieldSet(NoteFieldNumber, value); }
            public Builder SetNote(string value) => FieldSet(NoteFieldNumber, value);
            public Builder ClearNote() => FieldClear(NoteFieldNumber);
        }
    }
}
