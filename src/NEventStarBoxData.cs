/*
 * Shows a chapter's earned star count against the tier-3 award requirement, both as text and as
 * slider fill. It also shows the reward box button when any of the three tiers can be claimed.
 * Chapter and type come from the NIntent passed as data, which is kept so OpenStarBoxPanel can
 * hand the same intent to the star box panel. Before any TreeData call, that field is a fresh
 * empty intent.
 */
using com.norbelio.common.proto.client;
using System;
using UnityEngine;

public class NEventStarBoxData : NTreeLeaf
{
    public UILabel m_starCount;         // 当前关卡总星数/预设星数
    public UISlider m_starSlider;
    public GameObject m_boxObj;         // 星数奖励开启按钮

    private int _chapter;
    private int _type;
    private NIntent intent = new NIntent();

    protected override void TreeData(string eventKey, object data)
    {
        base.TreeData(eventKey, data);
        intent = data as NIntent;

        _chapter = intent.Value<int>("_chapter");
        _type = intent.Value<int>("_pveType");
        ShowCurPanelStar(_chapter,_type);
    }

    /// <summary>
    /// 显示当前场景总星数
    /// </summary>
    private void ShowCurPanelStar(int chapter, int _type)
    {
        int starNum = 0;
        // Type 1 reads stars from LevelInfoPackage and type 2 from LevelElitePackage. Any other
        // type leaves the count at 0.
        if (_type.Equals(1))
        {
            starNum = NGlobal.MGame.LevelInfoPackage.LevelCompleteStarCount(
                chapter);
        }
        else if (_type.Equals(2))
        {
            starNum = NGlobal.MGame.LevelElitePackage.
                LevelCompleteStarCount(chapter);
        }
        
        bool isCanGetAward = false;
        // Tiers 1 to 3 are checked in order, and the search stops at the first one reported as
        // CanGet.
        for (int i = 1; i < 4; i++)
        {
            EAwardStatus needStar = NGlobal.MGame.StarAwardPackage.
                SetBtnState(chapter,(LevelType)_type,(ChapterStarAwardType)i, starNum);
            if (needStar == EAwardStatus.CanGet)
            {
                isCanGetAward = true;
                break;
            }
        }

        m_boxObj.SetActive(isCanGetAward);
        NSysChapterStarAward info = NGlobal.SysChapterStarAward.
            GetSingleChapterStarAward(chapter,_type,3);
        string starCount = string.Format("{0}/{1}", starNum,info.Star_Req);
        m_starCount.text = starCount;
        // Example: 12 stars with a tier-3 requirement of 30 shows "12/30" and a fill of 0.4.
        float t = (float)starNum / (float)info.Star_Req;
        m_starSlider.value = t;
    }

    public void OpenStarBoxPanel()
    {
        NContainerLobby.Instance.OverLayerView("UIStarBoxPanel", intent);
    }
}
