using UnityEngine;

/// <summary>
/// The player's touch in battle: press shows the aim control, dragging aims the active hero along
/// the drag, releasing shoots. Touches count only while the battlefield gives the player control
/// (no ControlState flag set).
/// </summary>
public class NGestureIngame : MonoBehaviour
{
    private bool m_bPressed = false;
    private Vector2 m_vPressPos;
    private Vector2 m_vDir;

    void Awake()
    {
        NGlobal.GestureIngame = this;
    }

    void OnDestroy()
    {
        if (NGlobal.GestureIngame == this)
        {
            NGlobal.GestureIngame = null;
        }
    }

    void Update()
    {
        if (Input.touchCount == 0)
        {
            return;
        }
        Touch pTouch = Input.GetTouch(0);
        switch (pTouch.phase)
        {
            case TouchPhase.Began:
                OnPress(pTouch.position);
                break;
            case TouchPhase.Moved:
            case TouchPhase.Stationary:
                OnMove(pTouch.position);
                break;
            default:
                OnRelease();
                break;
        }
    }

    /// <summary>
    /// True when the press was taken, that is when the player has control of the battle.
    /// </summary>
    public bool OnPress(Vector2 vScreenPos)
    {
        if (NGlobal.MBattleField == null || NGlobal.MPhase == null ||
            NGlobal.MBattleField.IsControlState(EControlState.ECS_Prohibit_All))
        {
            return false;
        }
        m_bPressed = true;
        m_vPressPos = vScreenPos;
        m_vDir = Vector2.zero;
        NGlobal.MPhase.Press(vScreenPos);
        return true;
    }

    public void OnMove(Vector2 vScreenPos)
    {
        if (!m_bPressed)
        {
            return;
        }
        m_vDir = vScreenPos - m_vPressPos;
        NGlobal.MPhase.Aim(m_vDir, vScreenPos);
    }

    /// <summary>
    /// True when the hero shot; a drag too short to shoot puts the hero back to idle.
    /// </summary>
    public bool OnRelease()
    {
        if (!m_bPressed)
        {
            return false;
        }
        m_bPressed = false;
        return NGlobal.MPhase.Attack(m_vDir);
    }
}
