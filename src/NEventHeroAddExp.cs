using System.Collections;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// The level and experience bar of the hero whose card gets experience; its key gives the hero's
/// actor id. UpdateData runs the bar to the card's new experience through every level gained, then
/// calls back.
/// </summary>
public class NEventHeroAddExp : NTreeLeaf
{
    public UILabel m_levelLabel;
    public NMultitermSliderLoad m_expSlider;

    public int ActorId { get; private set; }

    protected override void TreeData(string eventKey, object data)
    {
        ActorId = System.Convert.ToInt32(data);
        OwnedCardInfo card = NGlobal.MActor.CardInfoPackage.GetOwnedCardInfo(ActorId);
        m_levelLabel.text = string.Format("LV.{0}", card.Level);
        m_expSlider.m_slider.value = ExpRatio(card);
    }

    public void UpdateData(int actorId, int levelUp, Callback done)
    {
        ActorId = actorId;
        OwnedCardInfo card = NGlobal.MActor.CardInfoPackage.GetOwnedCardInfo(actorId);
        m_levelLabel.text = string.Format("LV.{0}", card.Level);
        int terms = Mathf.Max(0, levelUp) + 1;
        m_expSlider.MultitermSliderStart(terms, m_expSlider.m_slider.value, ExpRatio(card));
        StartCoroutine(CallBack(terms * m_expSlider.m_termTime, done));
    }

    /// <summary>
    /// The part of the card's level that its experience covers.
    /// </summary>
    private static float ExpRatio(OwnedCardInfo card)
    {
        NSysActorRank rank = NGlobal.SysActorRankList[card.Level];
        NSysActorRank nextRank = NGlobal.SysActorRankList[card.Level + 1];
        if (nextRank == null)
        {
            return 1f;
        }
        return (float)(card.Exp - rank.exp) / (nextRank.exp - rank.exp);
    }

    private IEnumerator CallBack(float delay, Callback done)
    {
        yield return new WaitForSeconds(delay);
        done();
    }
}
