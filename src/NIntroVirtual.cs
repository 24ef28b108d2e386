using UnityEngine;

/// <summary>
/// A forced step over a placeholder (IntroShowType 6): the overlay's mask covers the screen and
/// its placeholder m_virtual (with an NIntroClick) is put on the guided object. A click on the
/// placeholder closes the guide, completes the step and is passed on to the object.
/// </summary>
public class NIntroVirtual : NIntroBase
{
    public GameObject m_virtual;

    private GameObject m_eventObject;

    public override void Open(int introId, GameObject eventObject)
    {
        gameObject.SetActive(true);
        m_eventObject = eventObject;
        m_virtual.transform.position = eventObject.transform.position;
        m_virtual.GetComponent<NIntroClick>().m_clickEvent = new EventDelegate(OnVirtualClick);
    }

    private void OnVirtualClick()
    {
        GameObject eventObject = m_eventObject;
        m_eventObject = null;
        NGUITools.FindInParents<UIGuide>(gameObject).CloseAndCompleteIntro();
        eventObject.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
    }
}
