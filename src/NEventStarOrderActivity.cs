/*
 * Adds an init hook and a follow-up step to the ordered activity sequence of its base class.
 */
using System.Collections;

public class NEventStarOrderActivity : NEventOrderActivity 
{
    public string m_eventInitKey;
    public string m_nextEventKey;

    protected override void OnStart()
    {
        if (string.IsNullOrEmpty(m_eventInitKey) == false)
        {
            // When the init key is pushed on the tree root, TreeData2 calls Init on every activity
            // in m_eventActivity.
            TreeRoot.AddListener(m_eventInitKey, TreeData2);
        }
    }

    protected override IEnumerator CrontabEvent()
    {
        // After the base sequence finishes, touch masking is called with true and then the next
        // key is pushed.
        yield return StartCoroutine(base.CrontabEvent());
        NGlobal.MGame.MaskTouchEvent(true);
        Push(m_nextEventKey, null);
    }

    protected void TreeData2(string eventKey, object data)
    {
        for (int i = 0; i < m_eventActivity.Length; i++)
        {
            m_eventActivity[i].Init();
        }
    }
}
