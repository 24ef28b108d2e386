/*
 * Starts a world against its own local server, loads the config tables through the game's loader,
 * and then uses reflection over NGlobal's public static fields to check that no table came up
 * empty. It then spot-checks one actor row, looked up by id, against the values in its text file.
 */
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Reflection;
using Xunit;

public class ConfigTableTests
{
    [Fact]
    public void EachTableIsLoadedFromItsFileAndARowByIdHasItsFileValues()
    {
        TcpListener server = FreshWorld.Start();
        FreshWorld.LoadTables();

        List<string> empty = new List<string>();
        foreach (FieldInfo field in typeof(NGlobal).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            object table = field.GetValue(null);
            // A field holding null, or one whose object has no ElementList property, leaves rows
            // null and is skipped, so only table-shaped fields are counted.
            PropertyInfo rows = table == null ? null : table.GetType().GetProperty("ElementList");
            // The bundle list is the download index the server sent (empty: nothing to download).
            if (rows != null && ((ICollection)rows.GetValue(table)).Count == 0 && field.Name != "BundleInfoList")
            {
                empty.Add(field.Name);
            }
        }
        // The names are gathered first so that one failure lists every empty table at once.
        Assert.Empty(empty);

        // Text/NSysActorInfos: 10002,archer,1,2,900,95,1,15,30,10,110,1.2,2.5,0.8,Never miss.,...,60023
        NSysActor archer = NGlobal.SysActorList[10002];
        Assert.Equal("archer", archer.ElementName);
        Assert.Equal(900, archer.DefaultBlood);
        Assert.Equal(1.2f, archer.StrGrowth);
        Assert.Equal("Never miss.", archer.Slogan);
        Assert.Equal(60023, archer.Skill1);
        server.Stop();
    }
}
