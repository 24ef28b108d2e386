/*
 * Checks that a request's answer and a server push both reach their callbacks only when a frame
 * runs, on the game's thread. A local server is started, a card list request is sent, the game
 * network is connected, a push handler is registered, and a room entry is requested so the server
 * pushes its room.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using com.norbelio.common.proto.client;
using Xunit;

public class NetworkTests
{
    [Fact]
    public void AnswersAndPushesReachTheirCallbacksParsedOnTheGameFrame()
    {
        TcpListener server = FreshWorld.Start();
        List<int> threads = new List<int>();
        int cardsError = -1;
        CardInfoListResponse cards = null;
        NGlobal.MNet.SendMessage("CardInfoList", delegate(int error, NRpcParams results)
        {
            // Each callback records the thread it runs on, so the order and the thread can be
            // checked afterwards.
            threads.Add(Environment.CurrentManagedThreadId);
            cardsError = error;
            cards = CardInfoListResponse.ParseFrom(results[0]);
        }, CardInfoListRequest.CreateBuilder().Build());
        MPVEEnterResponse pushed = null;
        NGlobal.MNet.InitNetGame("127.0.0.1", FreshWorld.Port(server));
        NGlobal.MNet.RegisterPush("#MPVEEnterResponse", delegate(string name, NRpcParams results)
        {
            threads.Add(Environment.CurrentManagedThreadId);
            pushed = MPVEEnterResponse.ParseFrom(results[0]);
        }, NManagerNet.ENetType.Game);
        NRequest.RequestMPVEEnter(10001, "room", delegate(int error, NRpcParams results) { });

        // Not handed on while sending, nor by the network's reader: a frame hands both on, on the
        // game's thread.
        Assert.Null(cards);
        Assert.Null(pushed);
        FreshWorld.RunUntil(() => cards != null && pushed != null);
        // RunUntil ran on this thread, so its id is the one both callbacks must have recorded.
        int game = Environment.CurrentManagedThreadId;
        Assert.Equal(new[] { game, game }, threads);
        Assert.Equal(0, cardsError);
        Assert.Equal(new[] { 1, 2, 3 }, cards.OwnedCardInfoList.Select(card => card.Id));
        // The pushed room's first member carries the id passed to RequestMPVEEnter.
        Assert.Equal(10001, pushed.GetRoomGameMember(0).UserId);
        server.Stop();
    }
}
