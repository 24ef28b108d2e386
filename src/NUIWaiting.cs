/*
 * Waiting overlay whose visible part appears only after a delay. OpenPanel activates the panel at
 * once but shows uiObject and starts its animation 0.8 s later, so a wait closed sooner shows
 * nothing. ClosePanel hides uiObject again, so each open starts hidden.
 */
using System.Collections;


using UnityEngine;

public class NUIWaiting : NViewBase {
    public GameObject uiObject;
    public NEventAnimation1 m_animation;

    public override void OpenPanel(NIntent data = null) {
        if (treeRoot != null) {
            treeRoot.Push("_intentData", data);
            treeRoot.Push("_openPanelAnimation", null);
        }

        if (forestTree != null) {
            forestTree.Open();
        }
        gameObject.SetActive(true);
        StopAllCoroutines();
        StartCoroutine(CrontabEnable());
    }

    private IEnumerator CrontabEnable() {
        yield return new WaitForSeconds(0.8f);
        uiObject.SetActive(true);
        m_animation.Event();
    }

    public override void ClosePanel() {
        if (IsInvoking()) {
            StopAllCoroutines();
        }
        uiObject.SetActive(false);
        if (forestTree != null) {
            forestTree.Close();
        }
        gameObject.SetActive(false);
    }
}
