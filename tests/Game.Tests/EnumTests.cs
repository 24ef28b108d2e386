using Xunit;

public class BuildTests
{
    [Fact]
    public void ProtocolEnumsAreInTheGame()
    {
        Assert.Equal("Game", typeof(com.norbelio.common.proto.client.LevelType).Assembly.GetName().Name);
    }
}
