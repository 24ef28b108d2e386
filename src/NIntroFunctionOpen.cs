/*
 * Shows a function-open hint that follows a target object, with the intro text in one of two
 * boxes. One coroutine moves the hint to the target every frame. Another waits for the UI
 * selection to change. If the new selection is the target, the intro completes and the target gets
 * OnClick; any change closes the hint.
 */
using System.Collections;
using UnityEngine;
public class NIntroFunctionOpen : NIntroBase
{
    public GameObject m_go;
    public NEventBounds m_leftObject;
    public UILabel m_leftText;
    public NEventBounds m_rightObject;
    public UILabel m_rightText;
    private int m_introId;
    private GameObject m_eventObject;
    public override void Open(int introId, GameObject eventObject)
    {
        m_introId = introId;
        m_eventObject = eventObject;
        m_go.transform.position = m_eventObject.transform.position;
        gameObject.SetActive(true);
        NIntroInfo introInfo = NGlobal.IntroInfo[introId];
        // A param of -1 uses the left box; any other value uses the right box.
        if (introInfo.IntroShowTypeParam == -1)
        {
            m_rightObject.gameObject.SetActive(false);
            m_leftText.text = introInfo.TextResource;
            m_leftObject.Event();
        }
        else
        {
            m_leftObject.gameObject.SetActive(false);
            m_rightText.text = introInfo.TextResource;
            m_rightObject.Event();
        }
        StartCoroutine(CrontabCamera());
        StartCoroutine(CrontabPosition());
    }
    public override void Close(int introId)
    {
        base.Close(introId);
        m_eventObject = null;
    }
    IEnumerator CrontabCamera()
    {
        // The selection at open time is the baseline, so only a later change counts.
        GameObject lastObject = UICamera.selectedObject;
        while (true)
        {
            yield return null;
            if (UICamera.selectedObject != null && lastObject != UICamera.selectedObject)
            {
                NDebug.Log(ELogFilter.Intro, "hoveredObject.name : {0}, parent.name {1}, eventObject.name : {2}", UICamera.selectedObject.name, UICamera.selectedObject.transform.parent.gameObject.name, m_eventObject.name);
                if (UICamera.selectedObject == m_eventObject)
                {
                    NDebug.Log(ELogFilter.Intro, "close function open "); 
                    NGlobal.MIntro.CompleteIntro(m_introId);
                    // Lets the target run its own click handling; DontRequireReceiver avoids an
                    // error when nothing handles it.
                    m_eventObject.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
                }
                // Closing deactivates this object, which stops both coroutines, so the position
                // loop stops before it reads the cleared target.
                Close(0);
                yield break;
            }
        }
    }
    IEnumerator CrontabPosition()
    {
        while (true)
        {
            yield return null;
            m_go.transform.position = m_eventObject.transform.position;
        }
    }
}
