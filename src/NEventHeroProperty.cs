/// <summary>
/// A hero's ratings (by actor id): damage, blood, defence and speed.
/// </summary>
public class NEventHeroProperty : NTreeLeaf
{
    public UILabel m_damageLabel;
    public UILabel m_hpLabel;
    public UILabel m_defenceLabel;
    public UILabel m_speedLabel;

    protected override void TreeData(string eventKey, object data)
    {
        // The pushed data is read as the actor id; Convert.ToInt32 takes a boxed number or a
        // numeric string, so both 12 and "12" show hero 12.
        Event(System.Convert.ToInt32(data));
    }

    public void Event(int actorId)
    {
        // All four labels are filled from this one hero row, so the numbers shown always belong to
        // the same actor.
        NHeroInfo heroInfo = NGlobal.HeroInfoList[actorId];
        m_damageLabel.text = heroInfo.AttrDamage.ToString();
        m_hpLabel.text = heroInfo.AttrHP.ToString();
        m_defenceLabel.text = heroInfo.AttrDefence.ToString();
        m_speedLabel.text = heroInfo.AttrSpeed.ToString();
    }
}
