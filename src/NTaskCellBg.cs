using UnityEngine;

/// <summary>
/// The background of a task row: one look for a task whose reward can be taken, another for the
/// rest.
/// </summary>
public class NTaskCellBg : MonoBehaviour
{
    public UISprite m_bg;
    public string m_completeSprite;
    public string m_normalSprite;

    public void Event(int sysActivityId)
    {
        bool canGetAward = NGlobal.MTask.TaskIsComplete(sysActivityId) && !NGlobal.MTask.TaskIsGetAward(sysActivityId);
        m_bg.spriteName = canGetAward ? m_completeSprite : m_normalSprite;
    }
}
