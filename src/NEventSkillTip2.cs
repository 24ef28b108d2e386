/*
 * Opens a skill tip for a battlefield attacker. The data is an index into AttackIDs, and the
 * resulting hero id feeds both the hero info and the skill container.
 */
using UnityEngine;

public class NEventSkillTip2 : NTreeLeaf 
{
    public GameObject m_eventObject;

    public NEventHeroInfo2 m_heroInfo;
    public NEventSkillContainer2 m_skillContainer;

    protected override void TreeData(string eventKey, object data)
    {
        int index = System.Convert.ToInt32(data);
        this.Event(NGlobal.MBattleField.AttackIDs[index]);
    }

    private void Event(int heroId)
    {
        m_eventObject.SetActive(true);

        m_heroInfo.Event(heroId);
        m_skillContainer.Event(heroId);

        // Both auto-position keys are pushed only after the content has been filled.
        this.Push("_autoPosition", null);
        this.Push("_autoPosition2", null);
    }
}
