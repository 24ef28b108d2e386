/// <summary>
/// A hero of the battle (by actor id) in the skill tips: portrait and name.
/// </summary>
public class NEventHeroInfo2 : NTreeLeaf
{
    public UITexture m_icon;
    public UILabel m_nameLabel;

    protected override void TreeData(string eventKey, object data)
    {
        Event(System.Convert.ToInt32(data));
    }

    public void Event(int heroId)
    {
        NHeroInfo heroInfo = NGlobal.HeroInfoList[heroId];
        m_icon.mainTexture = NManagerGame.LoadHeroIcon(heroInfo.UIIcon);
        m_nameLabel.text = heroInfo.Name;
    }
}
