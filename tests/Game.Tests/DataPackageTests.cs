/*
 * Sets up the tables, managers and session first, then asks the stuff package for its data. The
 * server's answer arrives over later frames, so the test runs frames until the callback fires
 * before reading the kept list and the lookups built from it.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using com.norbelio.common.proto.client;
using Xunit;

public class DataPackageTests
{
    [Fact]
    public void PackageKeepsWhatItsRequestBringsAndAnswersFromIt()
    {
        TcpListener server = FreshWorld.Start();
        FreshWorld.LoadTables();
        // The managers again, as each start makes them, and the player's packages, as each login.
        NGlobal.InitManager();
        NGlobal.MBehavior.GameInit();

        NDataStuffPackage stuff = NGlobal.MGame.StuffInfoPackage;
        bool complete = false;
        // While the request is still pending, GetData gives null and only the callback signals
        // arrival.
        Assert.Null(stuff.GetData(delegate { complete = true; }));
        FreshWorld.RunUntil(() => complete);

        List<StuffInfo> kept = (List<StuffInfo>)stuff.GetData();
        Assert.Equal(new[] { 80001, 82001, 80002, 80003, 80004, 80005, 80006, 81001, 83002, 81004, 84009, 84002, 81012, 82002, 84001, 84007 }, kept.ConvertAll(item => item.ItemId));
        Assert.Equal(10, stuff.ItemCount(82001));
        Assert.Equal(0, stuff.ItemCount(81011));
        Assert.Equal("Exp Potion", stuff.GetItemName(82001));
        // Checks identity rather than equality: the lookup by Id hands back the kept object
        // itself.
        Assert.Same(kept[1], stuff.GetStuffInfo(kept[1].Id));
        server.Stop();
    }
}
