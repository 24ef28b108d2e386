using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using gotye;
using Xunit;

public class ChatTests
{
    const long WorldRoom = 7;

    [Fact]
    public void TextSentInTheRoomReachesTheListenersOfItsMembers()
    {
        TcpListener server = FreshWorld.Start();
        FreshWorld.LoadTables();
        NGlobal.MBehavior.GameInit();
        bool loggedIn = false;
        NRequest.Login("tester", delegate { loggedIn = true; });
        FreshWorld.RunUntil(() => loggedIn);

        // What the common user data does (the player's VIP state, then the chat when the server
        // opens it), then the lobby's login to the chat.
        NGlobal.MGame.Vip = com.norbelio.common.proto.client.VipInfo.DefaultInstance;
        NGlobal.MGame.IsOpenChat = true;
        NChatSDKController.InitGotye();
        NChatSDKController.Username = NGlobal.MGame.playerInfo.UserId.ToString();
        NChatSDKController.WorldRoomId = WorldRoom;
        NGlobal.Instance.InitGotyeSDK();
        NChatSDKController.LoginSdk();

        // Another player in the same room.
        GotyeAPI other = new GotyeAPI();
        ChatListener otherListener = DispatchProxy.Create<ChatListener, Recorder>();
        other.AddListener(otherListener);
        other.Login("20002", "");
        other.EnterRoom(new GotyeRoom(WorldRoom));
        FreshWorld.RunUntil(() => NChatSDKController.IsInRoom(WorldRoom));

        NChatSDKController.CreateAndSendTextMsg("hello", true, WorldRoom, null);
        GotyeMessage hi = GotyeMessage.CreateTextMessage(new GotyeRoom(WorldRoom), "hi");
        hi.PutExtraData(Encoding.UTF8.GetBytes("20002|3|other|icon_a|frame_a|0|||other|0|0"));
        other.SendMessage(hi);
        List<GotyeMessage> received = ((Recorder)(object)otherListener).Received;
        FreshWorld.RunUntil(() =>
        {
            other.MainLoop();
            return received.Count > 0 && NChatSDKController.GetAllNewMsgInOneRoom(1).Count == 2;
        });

        Assert.Equal("hello", received[0].Text);
        Assert.StartsWith("10001|10|tester|", Encoding.UTF8.GetString(received[0].ExtraData));
        // The room's list holds the player's own message once the SDK confirms it, and the other's.
        ArrayList world = NChatSDKController.GetAllNewMsgInOneRoom(1);
        Assert.Equal("hello", ((GotyeMsgToLua)world[0]).Text);
        Assert.Equal("hi", ((GotyeMsgToLua)world[1]).Text);
        Assert.Equal("other", ((GotyeMsgToLua)world[1]).SenderInfo.NickName);
        other.Logout();
        server.Stop();
    }

    // The chat client of the other player: it keeps the messages that reach it.
    public class Recorder : DispatchProxy
    {
        public readonly List<GotyeMessage> Received = new List<GotyeMessage>();

        protected override object Invoke(MethodInfo method, object[] args)
        {
            if (method.Name == "onReceiveMessage")
            {
                Received.Add((GotyeMessage)args[0]);
            }
            return null;
        }
    }
}
