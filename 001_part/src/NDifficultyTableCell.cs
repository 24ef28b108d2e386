/// <summary>
/// A difficulty: its level's name and the tries left today of its trial or become. A click opens
/// the level's info (UIDifficultySelect.SelectLevel).
/// </summary>
public class NDifficultyTableCell : NTableCell
{
    public UIDifficultySelect m_view;
    public UILabel m_nameLabel;
    public UILabel m_countLabel;

    private int m_levelId;

    public override void DrawCell(int index, object data)
    {
        DifficultyData difficulty = data as DifficultyData;
        m_levelId = difficulty.mapInfo.ID;
        m_nameLabel.text = difficulty.mapInfo.Name;
        m_countLabel.text = string.Format("{0}/{1}", difficulty.maxDailyCount - difficulty.curDailyCount, difficulty.maxDailyCount);
    }

    private void OnClick()
    {
        m_view.SelectLevel(m_levelId);
    }
}
