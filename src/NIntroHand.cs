using UnityEngine;

/// <summary>
/// The hand that points at a step's guided object. The object is armed with an NIntroClick: its
/// click (or, with bClick false, its press, where a drag starts) closes the guide and completes
/// the step, after the object's own handlers have had it. Hiding the hand, or the guide it is in,
/// disarms the object.
/// </summary>
public class NIntroHand : MonoBehaviour
{
    private NIntroClick m_click;

    public void Open(int introId, GameObject eventObject, bool bClick)
    {
        gameObject.SetActive(true);
        transform.position = eventObject.transform.position;
        m_click = eventObject.GetComponent<NIntroClick>();
        if (m_click == null)
        {
            m_click = eventObject.AddComponent<NIntroClick>();
        }
        EventDelegate done = new EventDelegate(Done);
        m_click.m_clickEvent = bClick ? done : null;
        m_click.m_pressEvent = bClick ? null : done;
    }

    public void DisableObject()
    {
        gameObject.SetActive(false);
    }

    void OnDisable()
    {
        if (m_click != null)
        {
            m_click.m_clickEvent = null;
            m_click.m_pressEvent = null;
            m_click = null;
        }
    }

    private void Done()
    {
        NGUITools.FindInParents<UIGuide>(gameObject).CloseAndCompleteIntro();
    }
}
