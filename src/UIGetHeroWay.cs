/*
 * Shows the ways to get a hero. On open and refresh it pushes the hero's name, the actor's stone
 * item id and the actor id into the data tree, and it can pass the actor id to a Lua function.
 */
using UnityEngine;
public class UIGetHeroWay : NViewBase {
    private int actorId;
	public override void OpenPanel (NIntent panelData)
	{
		base.OpenPanel (panelData);
        actorId = System.Convert.ToInt32( panelData.Value("ActorId"));
        UpdataHeroWay();
	}

    private void UpdataHeroWay()
    {
       
        int itemId = NGlobal.SysItemInfoList.GetActorStoneItemID(actorId);
        NHeroInfo hero = NGlobal.HeroInfoList[actorId];
        Push("_name", hero.Name);
        Push("_itemId", itemId);
        Push("_actorId", actorId);
        Push("_openViewAnimation", 0.1f);
    }

    public void OpenUnGainHeroInfoPanel()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenUnGainHeroInfoPanel", actorId);
    }

	public override void RefreshPanel()
	{
		base.RefreshPanel();
        UpdataHeroWay();
        NGlobal.MGame.ComposeItemId = 0;
	}
}
