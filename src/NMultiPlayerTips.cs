using UnityEngine;

/// <summary>
/// The tag above a hero of a room battle: whose hero it is (the prefab chosen by player number)
/// and that player's state, waiting, idle or counting down his turn.
/// </summary>
public class NMultiPlayerTips : MonoBehaviour
{
    public GameObject m_pWaiting;
    public GameObject m_pIdle;
    public GameObject m_pCountdown;
    public UILabel m_pCountdownLabel;

    public void SetState(EMulitiPlayerState eState)
    {
        SetActive(m_pWaiting, eState == EMulitiPlayerState.E_Waiting);
        SetActive(m_pIdle, eState == EMulitiPlayerState.E_Idle);
        SetActive(m_pCountdown, eState == EMulitiPlayerState.E_Countdown);
    }

    public void Show(bool bShow)
    {
        gameObject.SetActive(bShow);
    }

    public void UpdateCountdown(int iTime)
    {
        if (m_pCountdownLabel != null)
        {
            m_pCountdownLabel.text = iTime.ToString();
        }
    }

    private static void SetActive(GameObject pGO, bool bActive)
    {
        if (pGO != null)
        {
            pGO.SetActive(bActive);
        }
    }
}
