/*
 * Fills a skill tooltip for the hero card whose id is read from the tree root under "_cardId". The
 * incoming data is a skill type index. The code resolves the card, then the hero, then the skill
 * id, then the skill info, in that order. It then builds either a full description or the
 * introduction alone, depending on whether that skill is unlocked. After the label is set, the tip
 * object is shown and the bounds component is triggered.
 */
using com.norbelio.common.proto.client;
using UnityEngine;

public class NEventSkillTip : NTreeLeaf
{
    public UILabel m_skillDesc;
    public NEventBounds m_autoBounds;
    public GameObject m_openObject;

    public NActorHero m_actorHero;

    protected override void TreeData(string eventKey, object data)
    {
        int index = System.Convert.ToInt32(data);
        int cardId = System.Convert.ToInt32(
            TreeRoot.Value("_cardId"));
        OwnedCardInfo cardInfo
            = NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo(cardId);
        NHeroInfo heroInfo = NGlobal.HeroInfoList[cardInfo.ActorId];

        int skillId = heroInfo.SkillIdByType((ESkillType)index);
        NSkillInfo skillInfo = NGlobal.SkillInfoList[skillId];
        if (skillInfo == null)
        {
            NDebug.LogError("skillInfo == null, skillId : {0}, index : {1}",
                skillId, index);
        }

        string strDesc = string.Empty;
        // An unlocked skill gets its introduction, a blank line, then its property text filled
        // with the computed output values. The skill tag is also set for this actor and index.
        if (NGlobal.MActor.CardInfoPackage.SkillUnlock(cardInfo.ActorId,
            (ESkillType)index))
        {
            int[] outputValue = NGlobal.MGame.SkillOutputInt(m_actorHero,
                cardInfo, (ESkillType)index);
            strDesc = NManagerLanguage.TextByKeyAndIntValue(
                skillInfo.SkillPropertyTextId, outputValue);
            strDesc = string.Format("{0}\n\n{1}",
                NManagerLanguage.TextByKeyAndValue(skillInfo.IntroduceID),
                strDesc);

            NGlobal.MGame.CardInfoPackage.SetSkillTag(cardInfo.ActorId, index);
        }
        else
        {
            strDesc = NManagerLanguage.TextByKeyAndValue(
                skillInfo.IntroduceID);
        }
        m_skillDesc.text = strDesc;
        m_openObject.SetActive(true);
        m_autoBounds.Event();
    }
}
