/*
 * Opens the lobby's description tip on an intent naming an item, checks its name and description
 * labels, then closes it and expects the home page back on top.
 */
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class LuaViewTests
{
    [Fact]
    public void DescriptionTipShowsWhatItIsOpenedOnAndClosesAgain()
    {
        TcpListener server = FreshWorld.Lobby();
        // As a reward's icon opens it when pressed: an item (type 3) by its id.
        NIntent intent = new NIntent();
        intent.Push("type", 3);
        intent.Push("id", 82001);
        NContainerLobby.Instance.OpenCommonDescTips(intent);
        // The labels fill in on the frame after the tip is made, so one frame runs first.
        HeadlessPlayer.RunFrame();

        Assert.Equal("UILuaCommonDescTips", NContainerLobby.Instance.TopViewName());
        Assert.Equal("Exp Potion", GameObject.Find("UILuaCommonDescTips/Name").GetComponent<UILabel>().text);
        Assert.Equal("Gives experience.", GameObject.Find("UILuaCommonDescTips/Desc").GetComponent<UILabel>().text);
        NContainerLobby.Instance.CloseCommonDescTips();
        Assert.False(FreshWorld.Active("UILuaCommonDescTips"));
        Assert.Equal("PHomePage", NContainerLobby.Instance.TopViewName());
        server.Stop();
    }
}
