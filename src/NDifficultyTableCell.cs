/// <summary>
/// A difficulty: its level's name and the tries left today of its trial or become. A click opens
/// the level's info (UIDifficultySelect.SelectLevel) while a try is left.
/// </summary>
public class NDifficultyTableCell : NTableCell
{
    public UIDifficultySelect m_view;
    public UILabel m_nameLabel;
    public UILabel m_countLabel;

    private int m_levelId;
    private bool m_triesLeft;

    public override void DrawCell(int index, object data)
    {
        DifficultyData difficulty = data as DifficultyData;
        m_levelId = difficulty.mapInfo.ID;
        m_triesLeft = difficulty.curDailyCount < difficulty.maxDailyCount;
        m_nameLabel.text = difficulty.mapInfo.Name;
        m_countLabel.text = string.Format("{0}/{1}", difficulty.maxDailyCount - difficulty.curDailyCount, difficulty.maxDailyCount);
    }

    private void OnClick()
    {
        if (!m_triesLeft)
        {
            NContainerLobby.Instance.OpenTips(423);
            return;
        }
        m_view.SelectLevel(m_levelId);
    }
}
