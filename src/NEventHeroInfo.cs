/// <summary>
/// A hero's tips: its icon at the given quality and level, its quality name and its introduction.
/// The intent names the hero with the tip keys (tipObjectId, tipQuality, tipLv).
/// </summary>
public class NEventHeroInfo : NTreeLeaf
{
    public NActorIcon m_icon;
    public UILabel m_nameLabel;
    public UILabel m_descLabel;

    protected override void TreeData(string eventKey, object data)
    {
        Data(data as NIntent);
    }

    public void Data(NIntent data)
    {
        int actorId = data.Value<int>(NAgreement.kTipObjectId);
        int quality = data.Value<int>(NAgreement.kTipQuality);
        NHeroInfo heroInfo = NGlobal.HeroInfoList[actorId];
        m_icon.SetActorInfo(heroInfo.UIIcon, quality, 0, data.Value<int>(NAgreement.kTipLv));
        m_nameLabel.text = NManagerGame.QualityNameText(quality, actorId);
        m_descLabel.text = NManagerLanguage.TextByKeyAndValue(heroInfo.IntroduceId);
    }
}
