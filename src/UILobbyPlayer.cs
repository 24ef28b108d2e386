/*
 * Fills the lobby player header from the global player and VIP info every time the panel opens,
 * and routes the heart, gold and paid-currency buttons to their purchase screens.
 */
using com.norbelio.common.proto.client;

public class UILobbyPlayer : NViewBase
{
    public UILobbyPlayer()
    {
    }
    public override void OpenPanel(NIntent panelData)
    {
        base.OpenPanel(panelData);
        SetPlayerInfo();
    }
    void SetPlayerInfo()
    {
        PlayerInfo pinfo = NGlobal.MGame.playerInfo;
        VipInfo vinfo = NGlobal.MGame.Vip;

        Push("_playerName", pinfo.NickName);
        Push("_playerIcon",pinfo.Icon );
        Push("_playerIconKuang", pinfo.Iconkuang);
        Push("_playerVip", vinfo.VipLevel);
        Push("_playerRmb", pinfo.Rmb);
        Push("_playerGold",  pinfo.Gold);
        // Heart and experience values are pushed as null rather than read from the player info.
        Push("_playerHeart", null);
        Push("_expShow", null);
        Push("_playerLevel", pinfo.Level);
    }

    public void OnBuyHeart_Btn()
    {
        NContainerLobby.Instance.OnBuyNoHeart();
    }
    public void OnBuyGold_Btn()
    {
        NContainerLobby.Instance.OverLayerView("UIRMBChangeGold");
    }
    public void OnBuyRmb_Btn()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenVipPanel");
    }
}
