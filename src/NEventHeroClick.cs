/// <summary>
/// A hero of the battle screen's team bar: pressing it pushes its Index under m_pressEventKey
/// (the hero's tips open), releasing it under m_releaseEventKey.
/// </summary>
public class NEventHeroClick : NTreeLeaf
{
    public string m_pressEventKey;
    public string m_releaseEventKey;

    public int Index { get; set; }

    private void OnPress(bool pressed)
    {
        Push(pressed ? m_pressEventKey : m_releaseEventKey, Index);
    }
}
