/*
 * Draws one chapter star-reward row: the player's stars toward a threshold, the reward, and a
 * claim button whose label and enabled state come from the star-award package's status.
 * SetCurStarAwardCell stores the chapter, level type and reward index. OnClickGetAward uses them
 * to send the claim request and redraws the same row when the request's callback runs.
 */
using UnityEngine;

public class NStarAwardCell : MonoBehaviour
{
    public UILabel m_starCountLabel;

    public UISlider m_starSlider;

    public UISprite m_icon;

    public UIButton m_getAwardBtn;

    public AwardItem m_awardItem;

    public UILabel m_btnLabel;

    public GameObject[] m_isCompitly;

    private int _chapter;

    private int _eliteOrCommonType;

    private int _curIndex;

    public void SetCurStarAwardCell(int chapter,int _type,int m_curIndex)
    {
        this._chapter = chapter;
        this._eliteOrCommonType = _type;
        this._curIndex = m_curIndex;
        // Both state markers are hidden first so that only the one chosen below shows; a status
        // other than the three handled leaves both hidden.
        m_isCompitly[0].SetActive(false);
        m_isCompitly[1].SetActive(false);
        int starCount = 0;
        if (_type.Equals( (int)com.norbelio.common.proto.client.LevelType.Normal1))
        {
            starCount = NGlobal.MGame.LevelInfoPackage.LevelCompleteStarCount(chapter);
        }
        else if (_type.Equals((int)com.norbelio.common.proto.client.LevelType.Elite1))
        {
             starCount = NGlobal.MGame.LevelElitePackage.LevelCompleteStarCount(chapter);
        }

        // The reward tier is one-based, so row index 0 looks up tier 1.
        NSysChapterStarAward starAward = NGlobal.SysChapterStarAward.GetSingleChapterStarAward(chapter,_type, m_curIndex + 1);
        m_icon.spriteName =NGlobal.MGame.SetBigRmbIcon(m_curIndex+1);
        // The star count is capped at the requirement, so 14 stars against 10 shows "10/10" and a
        // full slider at 1.0.
        if (starCount >= starAward.Star_Req)
        {
            starCount = starAward.Star_Req;
        }
        string count = string.Format("{0}/{1}", starCount, starAward.Star_Req);

        m_starCountLabel.text = count;
        
        float value = (float)starCount / (float)starAward.Star_Req;
        
        m_starSlider.value = value;

        m_awardItem.SetAward((com.norbelio.common.proto.client.CommonAwardType)starAward.Award_Type_1, starAward.Award_Count_1,false);

        // The button starts disabled, and only the CanGet status enables it.
        m_getAwardBtn.isEnabled = false;

        EAwardStatus status = NGlobal.MGame.StarAwardPackage.SetBtnState(chapter, (com.norbelio.common.proto.client.LevelType)_eliteOrCommonType, (com.norbelio.common.proto.client.ChapterStarAwardType)m_curIndex + 1,starCount);

        if (status == EAwardStatus.CanGet)
        {
            m_isCompitly[0].SetActive(true);
            m_btnLabel.text = NManagerLanguage.TextByKeyAndValue(327);
            m_getAwardBtn.isEnabled = true;
        }
        else if (status == EAwardStatus.NoComplete)
        {
            m_isCompitly[0].SetActive(true);
            m_btnLabel.text = NManagerLanguage.TextByKeyAndValue(252);
        }
        else if (status == EAwardStatus.IsGet)
        {
            m_isCompitly[1].SetActive(true);
            m_btnLabel.text = NManagerLanguage.TextByKeyAndValue(251);
        }
    }

    public void OnClickGetAward()
    {
        NRequest.GetChapterStarRequest((com.norbelio.common.proto.client.ChapterStarAwardType)(_curIndex + 1), _eliteOrCommonType, _chapter, () =>
        {
            SetCurStarAwardCell(_chapter, _eliteOrCommonType,_curIndex);
        });

    }
}
