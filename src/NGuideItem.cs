using UnityEngine;

/// <summary>
/// A hero's aim guide, under its model: the arrow along the aim, and the guide line along the path
/// the shot would take up to its first turn (a bounce, or its end), as wide as the hero.
/// </summary>
public class NGuideItem : MonoBehaviour
{
    public GameObject m_pArrow;
    public GameObject m_pLine;

    private float m_fWidth = 1f;

    public bool ShowArrow { get; set; }

    public bool ShowGuideLine { get; set; }

    public void Init(NMoveInfo pMoveInfo, bool bShowGuideLine)
    {
        m_fWidth = pMoveInfo.Radius * 2f;
        ShowArrow = true;
        ShowGuideLine = bShowGuideLine;
        Draw(false);
    }

    public void Draw(bool bShow)
    {
        m_pArrow.SetActive(bShow && ShowArrow);
        m_pLine.SetActive(bShow && ShowGuideLine);
    }

    /// <summary>
    /// Shows the aim over the path pMove laid out for vDir. iCornerIndex gets the index of the
    /// crossing point where the line ends; the result is 1 when the shot hits a weak point up to
    /// there, else 0. Both hold whether the arrow and line show or not.
    /// </summary>
    public float Draw(Vector2 vDir, NMoveDynamic pMove, ref int iCornerIndex)
    {
        Draw(true);
        NMoveDynamic.CrossPoint[] pPoints = pMove.CrossPoints;
        iCornerIndex = -1;
        float fWeak = 0f;
        for (int i = 1; i < pPoints.Length; i++)
        {
            iCornerIndex = i;
            if (pPoints[i].WeakPoint)
            {
                fWeak = 1f;
            }
            if (pPoints[i].Dir != pPoints[0].Dir)
            {
                break;
            }
        }
        float fLength = iCornerIndex > 0 ? (pPoints[iCornerIndex].Pos - pPoints[0].Pos).magnitude : 0f;
        m_pLine.transform.localScale = new Vector3(m_fWidth, 1f, fLength);
        return fWeak;
    }
}
