using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class LobbyLeafTests
{
    [Fact]
    public void ItemDetailsLeafShowsTheItemThatTheViewPushes()
    {
        TcpListener server = FreshWorld.Start();
        NContainerLobby lobby = FreshWorld.OpenLobbyWithItems();

        // The player's item 102 is ten of the table's 82001, "Exp Potion".
        NIntent data = new NIntent();
        data.Push("_dataId", 102);
        lobby.OverLayerView("UIDetailsinformation", data);
        // The leaf joins its view's tree when it starts, on the next frame.
        HeadlessPlayer.RunFrame();

        NEventDataStuffInfo info = lobby.GetComponentsInChildren<NEventDataStuffInfo>(false)[0];
        Assert.Equal("Exp Potion", info.m_nameLabel.text);
        Assert.Equal("Gives experience.", info.m_descLabel.text);
        Assert.Equal(82001, info.m_stuff.Id);
        Assert.Equal("10", info.m_stuff.m_pCount.text);
        server.Stop();
    }
}
