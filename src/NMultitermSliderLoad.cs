using System.Collections;
using UnityEngine;

/// <summary>
/// Fills a slider over several terms, as an experience bar does over level-ups: the first term runs
/// from the start value, each term but the last ends full and the next starts empty, and the last
/// ends at the end value. Each term takes m_termTime seconds.
/// </summary>
public class NMultitermSliderLoad : MonoBehaviour
{
    public UISlider m_slider;
    public float m_termTime = 0.5f;

    public void MultitermSliderStart(int terms, float from, float to)
    {
        StopAllCoroutines();
        StartCoroutine(Load(terms, from, to));
    }

    private IEnumerator Load(int terms, float from, float to)
    {
        for (int term = 1; term <= terms; term++)
        {
            float start = term == 1 ? from : 0f;
            float end = term == terms ? to : 1f;
            for (float time = 0f; time < m_termTime; time += Time.deltaTime)
            {
                m_slider.value = Mathf.Lerp(start, end, time / m_termTime);
                yield return null;
            }
            m_slider.value = end;
        }
    }
}
