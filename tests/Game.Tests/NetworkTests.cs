using System.Linq;
using System.Net.Sockets;
using System.Threading;
using com.norbelio.common.proto.client;
using Xunit;

public class NetworkTests
{
    [Fact]
    public void AnswersAndPushesReachTheirCallbacksParsedOnTheGameFrame()
    {
        TcpListener server = FreshWorld.Start();
        CardInfoListResponse cards = null;
        NGlobal.MNet.SendMessage("CardInfoList", delegate(int error, NRpcParams results)
        {
            Assert.Equal(0, error);
            cards = CardInfoListResponse.ParseFrom(results[0]);
        }, CardInfoListRequest.CreateBuilder().Build());
        MPVEEnterResponse pushed = null;
        NGlobal.MNet.InitNetGame("127.0.0.1", FreshWorld.Port(server));
        NGlobal.MNet.RegisterPush("#MPVEEnterResponse", delegate(string name, NRpcParams results)
        {
            pushed = MPVEEnterResponse.ParseFrom(results[0]);
        }, NManagerNet.ENetType.Game);
        NRequest.RequestMPVEEnter(10001, "room", delegate(int error, NRpcParams results) { });

        // The answers are in by now, but only a frame hands them on.
        Thread.Sleep(200);
        Assert.Null(cards);
        Assert.Null(pushed);
        FreshWorld.RunUntil(() => cards != null && pushed != null);
        Assert.Equal(new[] { 1, 2, 3 }, cards.OwnedCardInfoList.Select(card => card.Id));
        Assert.Equal(10001, pushed.GetRoomGameMember(0).UserId);
        server.Stop();
    }
}
