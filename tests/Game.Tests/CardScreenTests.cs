using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class CardScreenTests
{
    [Fact]
    public void PackageListsTheCardsAndACardOpensItsInfoWithItsTabs()
    {
        TcpListener server = FreshWorld.Lobby();
        FreshWorld.Click("UILobbyMenu/CardPackage");
        FreshWorld.RunUntil(() => FreshWorld.Active("UICardPackage/Table/Card2"));
        Assert.Equal("Knight", Label("UICardPackage/Table/Card0/Hero/Name"));

        FreshWorld.Click("UICardPackage/Table/Card0");
        FreshWorld.RunUntil(() => FreshWorld.Active("UICardInfo/Equip"));
        Assert.Equal("LV.10", Label("UICardInfo/Level"));
        Assert.Equal(0, NContainerLobby.Instance.CardInfoOpenTabIndex());
        FreshWorld.Click("UICardInfo/Tabs/Skill");
        Assert.True(NContainerLobby.Instance.CardSkillTab());
        server.Stop();
    }

    static string Label(string path)
    {
        return GameObject.Find(path).GetComponent<UILabel>().text;
    }
}
