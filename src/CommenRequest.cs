using com.norbelio.common.proto.client;
using Google.ProtocolBuffers;

/// <summary>
/// The request of a reward claim built from its plain arguments: an event's award (EventReward),
/// a chapter's star chest (GetChapterStarAward) or a tower box (DemonTowerBoxReward). SyncEvent
/// holds the request's builder; the caller sends SyncEvent.Build().
/// </summary>
public class CommenRequest
{
    public readonly Request SyncEvent;

    public CommenRequest(EventType eventType, int eventId, int awardId, int sn)
    {
        EventRewardRequest.Builder builder = EventRewardRequest.CreateBuilder();
        builder.EventType = eventType;
        builder.EventId = eventId;
        builder.AwardId = awardId;
        builder.Sn = sn;
        SyncEvent = new Request(builder);
    }

    public CommenRequest(int chapter, int eliteOrCommon, int starAwardType)
    {
        GetChapterStarAwardRequest.Builder builder = GetChapterStarAwardRequest.CreateBuilder();
        builder.Chapter = chapter;
        builder.LevelType = (LevelType)eliteOrCommon;
        builder.Type = (ChapterStarAwardType)starAwardType;
        SyncEvent = new Request(builder);
    }

    public CommenRequest(int layer)
    {
        DemonTowerBoxRewardRequest.Builder builder = DemonTowerBoxRewardRequest.CreateBuilder();
        builder.Layer = layer;
        SyncEvent = new Request(builder);
    }

    /// <summary>
    /// A builder of whichever request the constructor chose.
    /// </summary>
    public class Request
    {
        private readonly IBuilderLite m_builder;

        public Request(IBuilderLite builder)
        {
            m_builder = builder;
        }

        public IMessageLite Build()
        {
            return m_builder.WeakBuild();
        }
    }
}
