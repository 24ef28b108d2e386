using UnityEngine;

/// <summary>
/// A gesture played for the player by the guide (or a test): press at a screen point, aim along a
/// direction, release to shoot. It drives the active hero as a touch would, whatever the control
/// state, since the guide holds the control meanwhile.
/// </summary>
public class NFakeGesture : MonoBehaviour
{
    private Vector2 m_vPressPos;
    private Vector2 m_vDir;
    private bool m_bPressed = false;

    public void OnPress(Vector2 vScreenPos)
    {
        m_bPressed = true;
        m_vPressPos = vScreenPos;
        m_vDir = Vector2.zero;
        NGlobal.MPhase.Press(vScreenPos);
    }

    public void OnDir(Vector2 vDir)
    {
        if (!m_bPressed)
        {
            return;
        }
        m_vDir = vDir;
        NGlobal.MPhase.Aim(vDir, m_vPressPos + vDir);
    }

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
