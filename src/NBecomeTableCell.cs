using com.norbelio.common.proto.client;

/// <summary>
/// A become on the become map: the name of its first level and its tries left today. A click
/// chooses it and opens its difficulties.
/// </summary>
public class NBecomeTableCell : NTableCell
{
    public UILabel m_nameLabel;
    public UILabel m_countLabel;

    private Become m_become;

    public override void DrawCell(int index, object data)
    {
        m_become = data as Become;
        m_nameLabel.text = NGlobal.MapInfoList[m_become.GetSysLevelId(0)].Name;
        int used = NGlobal.MGame.GetBecomeDailyCount(m_become);
        m_countLabel.text = string.Format("{0}/{1}", m_become.DaliyCount - used, m_become.DaliyCount);
    }

    private void OnClick()
    {
        NGlobal.MGame.SelectLevelType = LevelType.ELT_BecomePass;
        NGlobal.MGame.SelectBecomeID = m_become.BecomeId;
        NIntent intent = new NIntent();
        intent.Push("becomeSelectData", m_become);
        NContainerLobby.Instance.OverLayerView("UIDifficultySelect", intent);
    }
}
