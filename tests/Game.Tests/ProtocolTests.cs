/*
 * Builds a guild message holding a nested condition, writes it to bytes and parses it back,
 * checking that each field survives the round trip.
 */
using com.norbelio.common.proto.client;
using Google.ProtocolBuffers;
using Xunit;

public class ProtocolTests
{
    [Fact]
    public void MessageBuiltWrittenAndParsedBackKeepsItsFields()
    {
        CommonConditionInfo condition = CommonConditionInfo.CreateBuilder()
            .SetIsOpened(true).AddLevel(10).AddLevel(-3).AddPower(150).Build();
        GuildInfo.Builder builder = GuildInfo.CreateBuilder();
        builder.Id = 7;
        builder.Name = "公会 guild";
        // 1L << 40 is 1099511627776, beyond 32 bits, so the parsed value proves that all 64 bits
        // are kept.
        builder.CharRoomId = 1L << 40;
        builder.GuildApplyType = GuildApplyType.NOTIFY_JOIN;
        builder.ConditionInfo = condition;
        ByteString bytes = builder.Build().ToByteString();

        GuildInfo parsed = GuildInfo.ParseFrom(bytes);

        Assert.Equal(7, parsed.Id);
        Assert.Equal("公会 guild", parsed.Name);
        Assert.Equal(1L << 40, parsed.CharRoomId);
        Assert.Equal(GuildApplyType.NOTIFY_JOIN, parsed.GuildApplyType);
        // Note was never set, so the parsed message reports it absent.
        Assert.False(parsed.HasNote);
        Assert.True(parsed.ConditionInfo.IsOpened);
        // The -3 checks that a negative entry in a repeated field comes back unchanged and in
        // order.
        Assert.Equal(new[] { 10, -3 }, parsed.ConditionInfo.LevelList);
        Assert.Equal(150, parsed.ConditionInfo.GetPower(0));
    }
}
