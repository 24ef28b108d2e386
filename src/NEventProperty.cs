using System.Collections;
using UnityEngine;

/// <summary>
/// One popup of a stat gain ("STR +3"): Show puts the text up for m_showTime seconds, then the
/// popup closes and hands itself back to the caller's callback for reuse.
/// </summary>
public class NEventProperty : NTreeLeaf
{
    public UILabel m_label;
    public float m_showTime = 1f;

    public bool Showing { get; private set; }

    public void Show(string text, Callback<NEventProperty> done)
    {
        Showing = true;
        gameObject.SetActive(true);
        m_label.text = text;
        StartCoroutine(ShowFor(done));
    }

    public void Close()
    {
        StopAllCoroutines();
        Showing = false;
        gameObject.SetActive(false);
    }

    private IEnumerator ShowFor(Callback<NEventProperty> done)
    {
        yield return new WaitForSeconds(m_showTime);
        Close();
        done(this);
    }
}
