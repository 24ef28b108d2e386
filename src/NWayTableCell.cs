/*
 * Row in a list of ways to obtain an item. A positive id is a level: the row shows its chapter,
 * name, quality and icon, decides whether the level is open to the player and, for elite levels,
 * shows the daily attempts left. Clicking such a row opens the level map with that level
 * preselected. Zero or negative ids are shortcut rows whose label comes from a fixed set of
 * language keys. Their click goes through GetGotoShop to a shop panel, function or map when the
 * matching feature is unlocked, or shows a tip otherwise.
 */
using com.norbelio.common.proto.client;
using System.Collections.Generic;
using UnityEngine;

public class NWayTableCell : NTableCell
{
    public NTreeRoot treeRoot;

    public UILabel m_levelSection;

    public UILabel m_levelName;

    public UILabel m_levelCount;

    public UITexture m_levelIcon;

    public UISprite m_bossQuality;

    public UILabel m_gotoShopLabel;

    public GameObject[] m_isShowGoto;



    /// <summary>
    /// Set by DrawCell and read by ClickGotoWay, so a click acts on the last data drawn into this
    /// row.
    /// </summary>
    private int levelId;
    /// <summary>
    /// True only when the drawn level is open; for a positive id, ClickGotoWay shows the locked tip
    /// when this is false.
    /// </summary>
    private bool isClick;
    /// <summary>
    /// MapInfo.type of the drawn level, passed as PreLevelType when navigating; it is -1 until a
    /// level row is drawn.
    /// </summary>
    private int leveltype = -1;



    /// <summary>
    /// When no root is assigned, finds the NTreeRoot among the parents on first use and caches it.
    /// </summary>
    protected NTreeRoot TreeRoot
    {
        get
        {
            if (treeRoot == null)
            {
                treeRoot = NGUITools.FindInParents<NTreeRoot>(gameObject);
            }
            return treeRoot;
        }
    }

    public override void DrawCell(int index, object data)
    {
        levelId = System.Convert.ToInt32(data);

        // Positive ids are levels; everything else falls to the shortcut branch below.
        if (levelId > 0)
        {
            // Slot 0 of m_isShowGoto is shown for level rows and slot 1 for shortcut rows.
            m_isShowGoto[0].SetActive(true);
            m_isShowGoto[1].SetActive(false);

            m_gotoShopLabel.gameObject.SetActive(false);

            NMapInfo MapInfo = NGlobal.MapInfoList[levelId];

            // For an unknown level id the row logs and stops here, leaving the labels, icon and
            // isClick from the previous draw.
            if (MapInfo == null)
            {
                NDebug.LogError(ELogFilter.Tim, "LevelId : {0}, levelInfo == null", levelId);

                return;
            }

            m_bossQuality.spriteName = NManagerGame.LittleQualityNameByInt(MapInfo.bossQuality);
            m_levelSection.text = NManagerGame.GetChapterName(MapInfo.chapter, 100);
            m_levelName.text = MapInfo.Name;

            int currentLevelId = -1;

            leveltype = MapInfo.type;


            LevelData lData = null;

            bool isOpenLevel = false;

            // An elite level is open when the player has data for it, or it is the current elite
            // level, and in either case its chapter is before the chapter of the current normal
            // level. For example, an elite level in chapter 2 opens only once the current normal
            // level is in chapter 3 or later.
            if (leveltype.Equals((int)com.norbelio.common.proto.client.LevelType.Elite1))
            {
                lData = NGlobal.MGame.LevelElitePackage.GetLevelData(levelId);

                currentLevelId = NGlobal.MGame.LevelElitePackage.GetCurLevelId();

                NMapInfo curMapInfo = NGlobal.MapInfoList[levelId];

                int normalLevelId = NGlobal.MGame.LevelInfoPackage.GetCurLevelId();

                NMapInfo nomalLevelInfo = NGlobal.MapInfoList[normalLevelId];

                if ((lData != null && curMapInfo.chapter < nomalLevelInfo.chapter) || (lData == null && curMapInfo.chapter < nomalLevelInfo.chapter && levelId == currentLevelId))
                {
                    isOpenLevel = true;
                }


            }
            else
            {
                lData = NGlobal.MGame.LevelInfoPackage.GetLevelData(levelId);

                currentLevelId = NGlobal.MGame.LevelInfoPackage.GetCurLevelId();

                // A normal level is open when the package has data for it or when it is the
                // current level.
                if (lData != null || (lData == null && levelId == currentLevelId))
                {
                    isOpenLevel = true;
                }
            }

            // Closed levels show the locked text and are not clickable. Open levels fill the count
            // label only when they are elite.
            if(!isOpenLevel)
            {
                isClick = false;
                m_levelCount.text = NManagerLanguage.TextByKeyAndValue(234);
            }
            else if (lData != null)
            {
                isClick = true;

                if (leveltype.Equals((int)com.norbelio.common.proto.client.LevelType.Elite1))
                {
                    int count = 0;

                    count = lData.DailyCount;


                    // Remaining daily attempts: with dailyFreeCount 3 and DailyCount 1 the label
                    // reads "2/3".
                    int actualCount =  MapInfo.dailyFreeCount - count;

                    m_levelCount.text = string.Format("{0}/{1}", actualCount, MapInfo.dailyFreeCount);
                }
                else
                {
                    m_levelCount.text = string.Empty;
                }
            }
            else if (currentLevelId == levelId)
            {
                isClick = true;
                if (leveltype.Equals((int)com.norbelio.common.proto.client.LevelType.Elite1))
                {
                    // The current elite level with no data yet shows a fixed 3/3.
                    m_levelCount.text = string.Format("{0}/{1}", 3, 3);
                }
                else
                {
                    m_levelCount.text = string.Empty;
                }
            }
            else
            {
                isClick = false;
                m_levelCount.text = NManagerLanguage.TextByKeyAndValue(234);
            }
            // A LevelRes containing "t" loads a stuff icon with its first character dropped, so
            // "t1001" loads stuff icon "1001"; any other value loads a level icon.
            if (MapInfo.LevelRes.Contains("t"))
            {
                string iconStr = MapInfo.LevelRes.Remove(0, 1);

                m_levelIcon.mainTexture = NManagerGame.LoadStuffIcon(iconStr);
            }
            else
            {
                m_levelIcon.mainTexture = NManagerGame.LoadLevelIcon(MapInfo.LevelRes);
            }
        }
        else
        {
            m_isShowGoto[0].SetActive(false);
            m_isShowGoto[1].SetActive(true);

            isClick = false;
            
            m_gotoShopLabel.gameObject.SetActive(true);

            // Ids -1 to -9 map in order to language keys 475 to 483, and -99 maps to a named key.
            // Any other id, including 0, shows a single space.
            if (levelId.Equals(-1))
            {
                m_gotoShopLabel.text = NManagerLanguage.TextByKeyAndValue(475);
            }
            else if (levelId.Equals(-2))
            {
                m_gotoShopLabel.text = NManagerLanguage.TextByKeyAndValue(476);
            }
            else if (levelId.Equals(-3))
            {
                m_gotoShopLabel.text = NManagerLanguage.TextByKeyAndValue(477);
            }
            else if (levelId.Equals(-4))
            {
                m_gotoShopLabel.text = NManagerLanguage.TextByKeyAndValue(478);
            }
            else if (levelId.Equals(-5))
            {
                m_gotoShopLabel.text = NManagerLanguage.TextByKeyAndValue(479);
            }
            else if (levelId.Equals(-6))
            {
                m_gotoShopLabel.text = NManagerLanguage.TextByKeyAndValue(480);
            }
            else if (levelId.Equals(-7))
            {
                m_gotoShopLabel.text = NManagerLanguage.TextByKeyAndValue(481);
            }
            else if (levelId.Equals(-8))
            {
                m_gotoShopLabel.text = NManagerLanguage.TextByKeyAndValue(482);
            }
            else if (levelId.Equals(-9))
            {
                m_gotoShopLabel.text = NManagerLanguage.TextByKeyAndValue(483);
            }
            else if (levelId.Equals(-99))
            {
                m_gotoShopLabel.text = NManagerLanguage.TextByKeyAndValue("please_look_forward");
            }
            else
            {
                m_gotoShopLabel.text = " ";
            }
        }
    }

    public void ClickGotoWay()
    {
        // Open level rows navigate, closed level rows show a tip, and all other ids go to
        // GetGotoShop.
        if (isClick && levelId > 0)
        {
            NIntent intent = new NIntent();

            intent.Push("PreLevelId", levelId);

            intent.Push("PreLevelType", (LevelType)leveltype);

            intent.Push("PreLevelTrace", true);
            intent.Push("PDirect", string.Empty);

            NContainerLobby.Instance.ReplaceView("UILevelMap", intent);

            // Stores the "_saveItemId" value from the parent tree, the key NWayTableData pushes,
            // as the game's ComposeItemId after the view switch is requested.
            NGlobal.MGame.ComposeItemId = TreeRoot.Value<int>("_saveItemId");
            
            
        }
        else if(!isClick && levelId > 0)
        {
            string tipsStr = NManagerLanguage.TextByKeyAndValue(235);

            NContainerLobby.Instance.OpenTips(tipsStr);
        }
        else
        {
            GetGotoShop(levelId);
        }
    }

    private void GetGotoShop(int levelId)
    {
        bool isOpen = false;

        // Each shortcut checks its feature gate first and shows that feature's tip id when the
        // feature is closed; -4 and -7 share the ComingLevel gate. -5 calls the Lua function with
        // no gate, -9 is gated by the VIP check below, and -3 or any unlisted id does nothing.
        switch (levelId)
        {
            case -1:

                isOpen = NGlobal.FunctionList.IsOpenByFunctionType(EFunctionType.Arena);

                if(isOpen)
                {
                    LuaScriptMgr.Instance.CallLuaFunction("OpenShopPanel", 2);
                }
                else
                {
                    NContainerLobby.Instance.OpenTips(120020);
                }
                

                break;

            case -2:

                isOpen = NGlobal.FunctionList.IsOpenByFunctionType(EFunctionType.SupperRoad);

                if(isOpen)
                {
                    LuaScriptMgr.Instance.CallLuaFunction("OpenShopPanel", 4);
                }
                else
                {
                    NContainerLobby.Instance.OpenTips(120021);
                }
                

                break;

            case -3:
                break;

            case -4:

                isOpen = NGlobal.FunctionList.IsOpenByFunctionType(EFunctionType.ComingLevel);

                if(isOpen)
                {
                    NContainerLobby.Instance.OpenBecomeMap();
                }
                else
                {
                    NContainerLobby.Instance.OpenTips(120004);
                }

                break;

            case -5:

                LuaScriptMgr.Instance.CallLuaFunction("SkipToFunction", 3);

                break;

            case -6:

                isOpen = NGlobal.FunctionList.IsOpenByFunctionType(EFunctionType.Pata);


                if(isOpen)
                {
                    LuaScriptMgr.Instance.CallLuaFunction("OpenShopPanel", 6);
                }
                else
                {
                    NContainerLobby.Instance.OpenTips(120023);
                }

                break;

            case -7:

                isOpen = NGlobal.FunctionList.IsOpenByFunctionType(EFunctionType.ComingLevel);


                if(isOpen)
                {
                    LuaScriptMgr.Instance.CallLuaFunction("OpenShopPanel", 3);
                }
                else
                {
                    NContainerLobby.Instance.OpenTips(120022);
                }

                break;

            case -8:

                isOpen = NGlobal.FunctionList.IsOpenByFunctionType(EFunctionType.Coister);

                if(isOpen)
                {
                    NContainerLobby.Instance.GotoCloisterMap();
                }
                else
                {
                    NContainerLobby.Instance.OpenTips(120016);
                }


                break;

            case -9:

                bool openVerify = IsShowVipPanel();


                if (openVerify)
                {
                    LuaScriptMgr.Instance.CallLuaFunction("SkipToFunction", 4,3);
                }
                else
                {
                    string str = NManagerLanguage.TextByKeyAndValue(120019);

                    NContainerLobby.Instance.OpenTips(str);
                }

                break;

                


        }
    }

    private bool IsShowVipPanel()
    {
        // Checks the StuffDungeon VIP function at the player's current VIP level; a missing entry
        // or an UnLock that is not true returns false.
        NSysVipFunction sysVipFuntion = NGlobal.VipFunctionList.VipFunction(NGlobal.MGame.Vip.VipLevel, (int)EFunctionType.StuffDungeon);

        if (sysVipFuntion == null || sysVipFuntion.UnLock != true)
        {

            return false;
        }

        return true;
    }

}
