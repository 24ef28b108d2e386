using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Shows a sequence on its key: every step is hidden first, then each step's object shows (its
/// animation plays) and the next follows m_waitTime seconds later.
/// </summary>
public class NEventOrderActivity : NTreeLeaf
{
    /// <summary>
    /// One step of the sequence.
    /// </summary>
    [Serializable]
    public class EventActivity
    {
        public GameObject m_eventObject;
        public float m_waitTime = 0.5f;

        public void Init()
        {
            m_eventObject.SetActive(false);
        }

        public void Play()
        {
            m_eventObject.SetActive(true);
            Animation animation = m_eventObject.GetComponent<Animation>();
            if (animation != null)
            {
                animation.Play();
            }
        }
    }

    public EventActivity[] m_eventActivity;

    protected override void TreeData(string eventKey, object data)
    {
        StopAllCoroutines();
        StartCoroutine(CrontabEvent());
    }

    protected virtual IEnumerator CrontabEvent()
    {
        for (int i = 0; i < m_eventActivity.Length; i++)
        {
            m_eventActivity[i].Init();
        }
        for (int i = 0; i < m_eventActivity.Length; i++)
        {
            m_eventActivity[i].Play();
            yield return new WaitForSeconds(m_eventActivity[i].m_waitTime);
        }
    }
}
