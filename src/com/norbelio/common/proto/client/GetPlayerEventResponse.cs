/*
 * Defines a response message whose only field is a repeated list of PlayerEvent messages at field
 * 1, with a builder that replaces, adds, bulk adds or clears entries. There is no Has check, so
 * presence is read from PlayerEventCount. Access goes through base-class list helpers keyed by the
 * field number.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.norbelio.common.proto.client
{
    public sealed class GetPlayerEventResponse : GeneratedMessageLite<GetPlayerEventResponse, GetPlayerEventResponse.Builder>
    {
        public const int PlayerEventFieldNumber = 1;

        static readonly FieldTable s_fields = new FieldTable(
            ProtoField.Message<PlayerEvent>(PlayerEventFieldNumber).Repeated);

        protected override FieldTable Fields => s_fields;

        /// <summary>
        /// The message side exposes the list as IList, while the builder exposes IPopsicleList.
        /// </summary>
        public IList<PlayerEvent> PlayerEventList => FieldList<PlayerEvent>(PlayerEventFieldNumber);
        public int PlayerEventCount => FieldCount(PlayerEventFieldNumber);
        public PlayerEvent GetPlayerEvent(int index) => FieldItem<PlayerEvent>(PlayerEventFieldNumber, index);

        public sealed class Builder : GeneratedBuilderLite<GetPlayerEventResponse, Builder>
        {
            public IPopsicleList<PlayerEvent> PlayerEventList => FieldList<PlayerEvent>(PlayerEventFieldNumber);
            public int PlayerEventCount => FieldCount(PlayerEventFieldNumber);
            public PlayerEvent GetPlayerEvent(int index) => FieldItem<PlayerEvent>(PlayerEventFieldNumber, index);
            /// <summary>
            /// Each editing method returns the builder, so several AddPlayerEvent calls can be
            /// chained before Build.
            /// </summary>
            public Builder SetPlayerEvent(int index, PlayerEvent value) => FieldSetItem(PlayerEventFieldNumber, index, value);
            public Builder AddPlayerEvent(PlayerEvent value) => FieldAdd(PlayerEventFieldNumber, value);
            public Builder AddRangePlayerEvent(IEnumerable<PlayerEvent> values) => FieldAddRange(PlayerEventFieldNumber, values);
            public Builder ClearPlayerEvent() => FieldClear(PlayerEventFieldNumber);
        }
    }
}
