/*
 * Two-tab level map: tab 0 is normal levels and tab 1 is hard levels, which open only once the
 * current normal level is past chapter 1. Setting CurrentType switches the tab; the tab change
 * records the type and rebuilds the map.
 */
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

public class NUIWidgetLevelMap : NUIWidgetToggle
{
	public UILevelMap levelMap;
    public NUIWidgetTab[] widgetTabs;

    public Dictionary<LevelType, int> prelevelid = new Dictionary<LevelType, int>();

    public int Prelevelid
    	{
    		get
	    	{
	   		
				// Returns -1 when no id is stored for the current type.
				if (!prelevelid.ContainsKey(current_type)) {
					return -1;
				}
	            	return prelevelid[current_type];
	        	
	    	}
    	}
    private LevelType current_type;
    public LevelType CurrentType
    	{
    		set
    		{
    			current_type = value;
    			if (value == LevelType.LevelType_NormalLevel) {
    				OnChangeTab(widgetTabs[0]);
    			} else {
    				OnChangeTab(widgetTabs[1]);
    			}
    		}
    		get{return current_type;}
    	}
    protected override void TabChanged(int iCurrentTab)
    {
		base.TabChanged(iCurrentTab);
		// While the map cannot move, a tab change does only the base work and current_type stays
		// unchanged.
		if(!levelMap.CanMove) {
			return;
		}
		if (iCurrentTab == 0) {
			current_type = LevelType.LevelType_NormalLevel;
		} else {
			
			int curid = NGlobal.MGame.GetCurLevelId(LevelType.LevelType_NormalLevel);
			NMapInfo mapInfo = NGlobal.MapInfoList[curid];
			// Example: a current normal level in chapter 1 shows tip 2129 and returns to tab 0,
			// while chapter 2 selects hard levels.
			if (mapInfo.chapter > 1) {
				current_type = LevelType.LevelType_HardLevel;
				
			} else {
				NViewContainerBase.Instance.OpenTips(2129);
				GoToTab(widgetTabs[0]);
				return;
			}
		}
		InitMap();
	}
	protected void InitMap()
	{
		// Records the selected type on the game before rebuilding the map.
		NGlobal.MGame.SelectLevelType = current_type;
		levelMap.InitLevelMap();
	}
}
