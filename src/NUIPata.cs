/*
 * Tower view. Opening and refreshing both push the player's demonPoint as the history-layer text
 * and trigger table and button updates. The click handlers start a tower fight, or open the rules,
 * the ranking or the tower shop.
 */
using UnityEngine;
using com.norbelio.common.proto.client;

public class NUIPata : NViewBase
{

    public NUIPata()
    {

    }
    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);

        string layeNumber = NGlobal.MGame.PataPackage.demonPoint.ToString();

        Push("_histroyLayerLabel", layeNumber);
        Push("_pataTableData", null);
        Push("_pataBtnUpdata", null);
    }


    public override void RefreshPanel()
    {
        base.RefreshPanel();

        string layeNumber = NGlobal.MGame.PataPackage.demonPoint.ToString();

        Push("_histroyLayerLabel", layeNumber);
        Push("_pataTableData", null);
        Push("_pataBtnUpdata", null);
    }

    /*******************
    *开始战斗
    ********************/
    public void OnStartFightClick()
    {
        // Before any request, the level type is set to tower and the stored mercenary list is
        // emptied.
        NGlobal.MGame.SelectLevelType = LevelType.LevelType_Tower;

        NGlobal.MGame.demonTowerMercenaryInfo.Clear();

        // Players at or above the configured level first fetch guild mercenaries, and the team
        // request is sent only inside that callback. This order ensures the mercenaries are in
        // place before the team view needs them. Lower-level players request the team directly.
        int indexNumber = NGlobal.SysConfig.GetIntConfigValue("MercenaryRequestLevel");

        if (NGlobal.MGame.playerInfo.Level >= indexNumber)
        {
            NRequest.RequestShowGuildMercenary(GuildMercenaryIndex.GuildMercenaryIndex_DemonTower, (ShowGuildMercenaryResponse response) =>
            {
                for (int i = 0; i < response.MercenaryInfoCount; i++)
                {
                    NGlobal.MGame.demonTowerMercenaryInfo.Add(response.MercenaryInfoList[i]);
                }

                NRequest.RequestPlayerTeam(PlayerTeamIndex.PlayerTeamIndex_DemonTower, false);
            });
        }
        else
        {
            NRequest.RequestPlayerTeam(PlayerTeamIndex.PlayerTeamIndex_DemonTower, false);
        }

    }

    /*******************
    *规则内容
    ********************/
    public void OnInformationClick()
    {
        NIntent data = new NIntent();
        // State type 1 is passed to the shared rule view.
        data.Push("_commonStateType", 1);

        NContainerLobby.Instance.OverLayerView("UICommonRule", data);
    }

    /*******************
    *排行榜
    ********************/
    public void OnRankingClick()
    {
        // Calls the Lua rank panel with argument 2.
        LuaScriptMgr.Instance.CallLuaFunction("OpenRankPanel", 2);
    }

    /*******************
    *魔塔商店
    ********************/
    public void OnShopClick()
    {
        NRequest.ShowShopRequest(ShopPageType.ShopPageType_DemonTower, null);
    }

}
