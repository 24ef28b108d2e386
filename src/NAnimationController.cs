using UnityEngine;

/// <summary>
/// Plays a model's clips by state. A clip that does not loop ends after its length; the state
/// is then EAS_Max (no clip of its own playing). The lobby fills the clip set by hand.
/// </summary>
public class NAnimationController : MonoBehaviour
{
    private const float DefaultLength = 1f;

    public Animation m_pAnim;
    public string[] m_pAnims;
    public WrapMode[] m_pAnimModes;
    public float[] m_pAnimLengths;

    private EAnimState m_eCurAnimState = EAnimState.EAS_Max;
    private float m_fEndTime = float.MaxValue;

    public EAnimState CurAnimState
    {
        get { return m_eCurAnimState; }
    }

    /// <summary>
    /// Plays the clip of a state; the same state again restarts only with bForce.
    /// </summary>
    public void SetState(EAnimState eState, bool bForce = false)
    {
        if (eState == m_eCurAnimState && !bForce)
        {
            return;
        }
        int i = (int)eState;
        if (m_pAnim != null && m_pAnims != null && i < m_pAnims.Length && !string.IsNullOrEmpty(m_pAnims[i]))
        {
            m_pAnim.Play(m_pAnims[i], PlayMode.StopAll);
        }
        m_eCurAnimState = eState;
        m_fEndTime = Ends(eState) ? Time.time + Length(eState) : float.MaxValue;
    }

    public void PlayDeadHit()
    {
        SetState(EAnimState.EAS_DeadHit, true);
    }

    /// <summary>Seconds the clip of a state lasts.</summary>
    public float Length(EAnimState eState)
    {
        int i = (int)eState;
        return m_pAnimLengths != null && i < m_pAnimLengths.Length ? m_pAnimLengths[i] : DefaultLength;
    }

    private bool Ends(EAnimState eState)
    {
        int i = (int)eState;
        if (m_pAnimModes == null || i >= m_pAnimModes.Length)
        {
            return true;
        }
        return m_pAnimModes[i] != WrapMode.Loop && m_pAnimModes[i] != WrapMode.PingPong && m_pAnimModes[i] != WrapMode.ClampForever;
    }

    void Update()
    {
        if (Time.time >= m_fEndTime)
        {
            m_eCurAnimState = EAnimState.EAS_Max;
            m_fEndTime = float.MaxValue;
        }
    }
}
