using System.Collections;
using UnityEngine;

/// <summary>
/// A button that, once used, waits m_cdTime seconds before it can be used again; the label counts
/// the wait down.
/// </summary>
public class NButtonUpdate : MonoBehaviour
{
    public UIButton m_button;
    public UILabel m_cdLabel;
    public int m_cdTime = 10;

    /// <summary>
    /// true starts the wait, false ends it.
    /// </summary>
    public void SetState(bool waiting)
    {
        StopAllCoroutines();
        m_button.isEnabled = !waiting;
        m_cdLabel.gameObject.SetActive(waiting);
        if (waiting)
        {
            StartCoroutine(CountDown());
        }
    }

    private IEnumerator CountDown()
    {
        for (int left = m_cdTime; left > 0; left--)
        {
            m_cdLabel.text = left.ToString();
            yield return new WaitForSeconds(1f);
        }
        SetState(false);
    }
}
