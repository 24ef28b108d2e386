/// <summary>
/// Sends a number on: Event pushes Index under m_sendEventKey (a tab group sends the chosen tab's
/// type this way).
/// </summary>
public class NEventSend2 : NTreeLeaf
{
    public string m_sendEventKey;

    public int Index { get; set; }

    public void Event()
    {
        Push(m_sendEventKey, Index);
    }
}
