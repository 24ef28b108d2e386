using UnityEngine;

/// <summary>
/// A baked effect, pooled by NManagerEffect: free while inactive. Played, it lives for its life
/// time (or until stopped when that is 0), then fades for its fade time and goes back, inactive,
/// under the object it was baked under.
/// </summary>
public class NEffectAssemble : MonoBehaviour
{
    /// <summary>Copies baked at a time, and at most in the pool (-1: no limit).</summary>
    public int m_iBakeCount = 1;
    public int m_iMaxBakeCount = -1;
    /// <summary>Whether the effect hangs on the actor point m_eActorPoint.</summary>
    public bool m_bActorPoint;
    public EActorPoint m_eActorPoint;

    [SerializeField]
    private float m_fLifeTime = 0f;
    [SerializeField]
    private float m_fFadeTime = 0f;

    private Transform m_pHome;
    private bool m_bLive;
    private float m_fEndTime = float.MaxValue;

    public Transform Parent
    {
        get { return transform.parent; }
        set
        {
            if (m_pHome == null)
            {
                m_pHome = transform.parent;
            }
            transform.parent = value;
        }
    }

    public void Play(ESizeType eSizeType, Quaternion qQuat)
    {
        transform.rotation = qQuat;
        m_bLive = true;
        m_fEndTime = m_fLifeTime > 0f ? Time.time + m_fLifeTime : float.MaxValue;
    }

    public void Stop(bool bImmediate = false)
    {
        m_bLive = false;
        if (m_pHome != null)
        {
            transform.parent = m_pHome;
        }
        m_fEndTime = Time.time + m_fFadeTime;
        if (bImmediate)
        {
            gameObject.SetActive(false);
        }
    }

    public bool IsLive()
    {
        return m_bLive;
    }

    void Update()
    {
        if (Time.time < m_fEndTime)
        {
            return;
        }
        if (m_bLive)
        {
            Stop(true);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }
}
