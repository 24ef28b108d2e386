// Stand-in for NGUI: UITweener, the base of the tweens.
using System.Collections.Generic;
using UnityEngine;

// While enabled, a tween moves its value from `from` to `to` over `duration` seconds of Time.deltaTime,
// then disables itself and runs its onFinished list.
public abstract class UITweener : MonoBehaviour
{
    // The tween whose onFinished list is running.
    public static UITweener current;

    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    [SerializeField]
    private float m_factor;
    private float m_direction = 1f;

    // Shows the value at this point of the tween (0 = from, 1 = to).
    protected abstract void Sample(float factor);

    void Update()
    {
        Step(Time.deltaTime);
    }

    private void Step(float delta)
    {
        m_factor += duration > 0f ? m_direction * delta / duration : m_direction;
        if (m_direction > 0f ? m_factor < 1f : m_factor > 0f)
        {
            Sample(m_factor);
            return;
        }
        m_factor = Mathf.Clamp01(m_factor);
        Sample(m_factor);
        enabled = false;
        current = this;
        try
        {
            EventDelegate.Execute(onFinished);
        }
        finally
        {
            current = null;
        }
    }

    public void PlayForward()
    {
        Play(1f);
    }

    public void PlayReverse()
    {
        Play(-1f);
    }

    // Starts playing from where the tween is; a tween of no duration ends at once.
    private void Play(float direction)
    {
        m_direction = direction;
        enabled = true;
        Step(0f);
    }

    public void ResetToBeginning()
    {
        m_factor = m_direction < 0f ? 1f : 0f;
        Sample(m_factor);
    }

    public void SetOnFinished(EventDelegate.Callback callback)
    {
        EventDelegate.Set(onFinished, callback);
    }

    public void SetOnFinished(EventDelegate del)
    {
        EventDelegate.Set(onFinished, del);
    }

    // The tween of this type on go (added if missing), set back to its start with the given duration; the caller sets from/to and plays it.
    protected static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp == null)
        {
            comp = go.AddComponent<T>();
        }
        comp.duration = duration;
        comp.m_factor = 0f;
        comp.m_direction = 1f;
        return comp;
    }
}
