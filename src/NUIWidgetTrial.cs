/*
 * Displays one trial chapter entry. SetItem colors the name and writes either the reason the entry
 * is locked or the remaining attempts into explainlabel. It then calls SetTrialItem to switch the
 * hero texture's gray shader flags and, for locked entries, the background sprite. SetData stores
 * the map list for trailChapter, which DataOnClick hands to the difficulty view. If the player's
 * level is below the rank limit that SetItem stored, DataOnClick only shows a tip instead.
 */
using UnityEngine;
using System.Collections.Generic;


public class NUIWidgetTrial : NTreeLeaf
{
    public UISprite bg1;
    public GameObject bg2;
    public UILabel explainlabel;
    public UILabel adviceHeroLabel;
    public UILabel nameLabel;
    public UITexture heroTex;

    private List<NMapInfo> listmapinfo;
    /// <summary>
    /// Level required to enter. SetItem sets it and DataOnClick checks it again.
    /// </summary>
    private int mRankLimit;
    /// <summary>
    /// 试炼Boss未开启状态下显示的精灵名称
    /// </summary>
    private string ClosseSpriteNmae = "c1bg06h";
    /// <summary>
    /// 试炼战场难度等级
    /// </summary>
    public TrailEnumChapter trailChapter;
    public NEventTrialAdvice trailAdvice;
    public void SetItem(bool isOpen, Color color1,Color color2, int cnId, int ranklimit)
    {
        Color color = isOpen ? color1 : color2;
        this.nameLabel.color = color;
        this.mRankLimit = ranklimit;
        if (!isOpen)
        {
            // A lock caused by level shows the required level in colored markup. Any other lock
            // shows the text for cnId.
            if (ranklimit > NGlobal.MGame.playerInfo.Level)
            {
                string levelString = NManagerLanguage.TextByKeyAndValue(766, new object[0]);
                string playLv = NManagerLanguage.TextByKeyAndValue(61, new object[0]);
                string lv = string.Format("{0}", ranklimit);
                string fromateString = string.Format("[555555]{0} [ff0000]{1} {2}", levelString, playLv, lv);
                this.explainlabel.text = fromateString;
            }
            else 
            {
                string tips = NManagerLanguage.TextByKeyAndValue(cnId, new object[0]);
                this.explainlabel.text = string.Format("{0}", tips);
            }
        }
        else
        {
            string triesText = NManagerLanguage.TextByKeyAndValue(421, new object[0]);
            int chapterID = (int)trailChapter;
            int maxCount = NGlobal.MGame.GetPracticeMaxCount(chapterID);
            // Remaining tries are the maximum minus the count used for this chapter. For example,
            // a max of 3 with 1 used gives leftCount 2, which is passed with maxCount to text 422.
            int leftCount = maxCount - NGlobal.MGame.GetPracticeCurrentCount(chapterID);
            string str2 = NManagerLanguage.TextByKeyAndValue(422, new object[] { leftCount, maxCount });
            this.explainlabel.text = string.Format("[603d30]{0}  {1}", triesText, str2);
        }
        SetTrialItem(isOpen);
    }

    public void SetTrialItem(bool isOpen)
    {
        // Open entries set IsColorGray and clear IsGray. Closed entries do the reverse, and also
        // get a gray advice label and the closed background sprite.
        if (isOpen.Equals(true))
        {
            this.heroTex.GetComponent<NEventShader>().IsColorGray = true;
            this.heroTex.GetComponent<NEventShader>().IsGray = false;
            
        }
        else 
        {
            this.heroTex.GetComponent<NEventShader>().IsColorGray = false;
            this.heroTex.GetComponent<NEventShader>().IsGray = true;
            this.adviceHeroLabel.color = new Color( 85f / 255f, 85f / 255f, 85f / 255f);
            this.bg1.spriteName = ClosseSpriteNmae;
        }
    }

    public void DataOnClick()
    {
        if (this.mRankLimit > NGlobal.MGame.playerInfo.Level)
        {
            string str = NManagerLanguage.TextByKeyAndValue(0x1a8, new object[] { this.mRankLimit });
            NContainerLobby.Instance.OpenTips(str);
        }
        else
        {
            NGlobal.MGame.SelectLevelType = com.norbelio.common.proto.client.LevelType.LevelType_Trial;
            NIntent intent = new NIntent();
            intent.Push("trialData", this.listmapinfo);
            NContainerLobby.Instance.OverLayerView("UIDifficultySelect", intent);
        }
    }

    public void SetData(Dictionary<int, List<NMapInfo>> data)
    {
        // Throws KeyNotFoundException when data has no entry keyed by this chapter's integer
        // value.
        this.listmapinfo = data[(int)this.trailChapter];
    }
}
