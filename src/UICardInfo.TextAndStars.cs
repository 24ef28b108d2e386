using com.norbelio.common.proto.client;

/// <summary>
/// The card's texts and its star row, drawn from OwnedCardInfo (again when the card comes back
/// changed, NUICardInfoPackage.QualityUpUpdateData).
/// </summary>
public partial class UICardInfo
{
    public void UpdateText()
    {
        OwnedCardInfo card = OwnedCardInfo;
        nameObj.text = NManagerGame.QualityNameText(card.Quality, card.ActorId);
        qualityBg.spriteName = NManagerGame.QualityNameByInt(card.Quality);
        attackType.spriteName = NManagerGame.GetActorMoveType(card.ActorId);
        power.text = card.FightNum.ToString();
        level.text = string.Format("LV.{0}", card.Level);
        // The experience within the current level, out of what the level needs; the top level has
        // no next rank and shows its total.
        NSysActorRank rank = NGlobal.SysActorRankList[card.Level];
        NSysActorRank nextRank = NGlobal.SysActorRankList[card.Level + 1];
        exp.text = nextRank != null
            ? string.Format("{0}/{1}", card.Exp - rank.exp, nextRank.exp - rank.exp)
            : card.Exp.ToString();
    }

    /// <summary>
    /// Stars, and the soul stones held toward the next star: the slider is full (and the star-up
    /// light on) once they are enough, which is what OnStarUp checks. Star 5 is the top.
    /// </summary>
    public void UpdateStar()
    {
        OwnedCardInfo card = OwnedCardInfo;
        m_starGroup.SetStarCount(card.Star);
        int have = NGlobal.MGame.GetStoneByActorID(card.ActorId);
        if (card.Star >= 5)
        {
            stoneNum.text = have.ToString();
            stoneSlider.value = 1f;
            m_starUpBgLight.SetActive(false);
            return;
        }
        int need = NManagerGame.StarUpStone(card.Star + 1);
        stoneNum.text = string.Format("{0}/{1}", have, need);
        stoneSlider.value = need > 0 ? UnityEngine.Mathf.Clamp01((float)have / need) : 1f;
        m_starUpBgLight.SetActive(have >= need);
    }
}
