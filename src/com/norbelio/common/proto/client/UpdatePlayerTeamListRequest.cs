/*
 * Carries a list of UpdatePlayerTeamRequest messages as one repeated field under number 1. The
 * message exposes a list view, a count and an indexed getter. The Builder adds indexed set,
 * append, append-range and clear so that a batch of team updates can be sent in a single request.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class UpdatePlayerTeamListRequest : GeneratedMessageLite<UpdatePlayerTeamListRequest, UpdatePlayerTeamListRequest.Builder>
    {
        public const int PlayerTeamListFieldNumber = 1;

        /// <summary>
        /// Repeated means the field has no Has check; an absent list and an empty one are both read
        /// through the list and count accessors.
        /// </summary>
        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<UpdatePlayerTeamRequest>(PlayerTeamListFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        public IList<UpdatePlayerTeamRequest> PlayerTeamListList => FieldList<UpdatePlayerTeamRequest>(PlayerTeamListFieldNumber);
        public int PlayerTeamListCount => FieldCount(PlayerTeamListFieldNumber);
        public UpdatePlayerTeamRequest GetPlayerTeamList(int index) => FieldItem<UpdatePlayerTeamRequest>(PlayerTeamListFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<UpdatePlayerTeamListRequest, Builder>
        {
            public IPopsicleList<UpdatePlayerTeamRequest> PlayerTeamListList => FieldList<UpdatePlayerTeamRequest>(PlayerTeamListFieldNumber);
            public int PlayerTeamListCount => FieldCount(PlayerTeamListFieldNumber);
            public UpdatePlayerTeamRequest GetPlayerTeamList(int index) => FieldItem<UpdatePlayerTeamRequest>(PlayerTeamListFieldNumber, index);
            /// <summary>
            /// Writes at an index through FieldSetItem, while AddPlayerTeamList appends through
            /// FieldAdd.
            /// </summary>
            public Builder SetPlayerTeamList(int index, UpdatePlayerTeamRequest value) => FieldSetItem(PlayerTeamListFieldNumber, index, value);
            public Builder AddPlayerTeamList(UpdatePlayerTeamRequest value) => FieldAdd(PlayerTeamListFieldNumber, value);
            /// <summary>
            /// Accepts any IEnumerable&lt;UpdatePlayerTeamRequest&gt;, so a whole collection of
            /// team updates can be appended to field 1 in one call.
            /// </summary>
            public Builder AddRangePlayerTeamList(IEnumerable<UpdatePlayerTeamRequest> values) => FieldAddRange(PlayerTeamListFieldNumber, values);
            public Builder ClearPlayerTeamList() => FieldClear(PlayerTeamListFieldNumber);
        }
    }
}
