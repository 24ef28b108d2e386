using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The weak points round a boss (a child of the boss, scaled by its radius). Each weak point of
/// the level's BossWeak list sits at x;z hundredths of the boss radius from its centre, and a
/// hit within its circle (m_fCircleRadius of the boss radius) is a weak-point hit.
/// </summary>
public class NBossWeakPoint : MonoBehaviour
{
    /// <summary>
    /// The circle round one weak point, on the field.
    /// </summary>
    public sealed class WeakCircle
    {
        private readonly Transform m_pPoint;
        private readonly float m_fRadius;

        public WeakCircle(Transform pPoint, float fRadius)
        {
            m_pPoint = pPoint;
            m_fRadius = fRadius;
        }

        public Vector2 Center
        {
            get { return new Vector2(m_pPoint.position.x, m_pPoint.position.z); }
        }

        public float Radius
        {
            get { return m_fRadius * m_pPoint.lossyScale.x; }
        }
    }

    [SerializeField]
    private float m_fCircleRadius = 0.3f;

    public Transform[] m_pPoints = new Transform[0];
    public WeakCircle[] m_pWeakCircles = new WeakCircle[0];

    private bool m_bShowWeak;
    private bool m_bShowWeakCircle;

    /// <summary>Whether the weak points, and the circles round them, are shown.</summary>
    public bool WeakShown
    {
        get { return m_bShowWeak; }
    }

    public bool WeakCircleShown
    {
        get { return m_bShowWeakCircle; }
    }

    public void Init(int[][] pBossWeak)
    {
        List<Transform> pPoints = new List<Transform>();
        List<WeakCircle> pCircles = new List<WeakCircle>();
        foreach (int[] pPos in pBossWeak)
        {
            Transform pPoint = new GameObject("Weak" + pPoints.Count).transform;
            pPoint.parent = transform;
            pPoint.localPosition = new Vector3(pPos[0] / 100f, 0f, pPos[1] / 100f);
            pPoint.localRotation = Quaternion.identity;
            pPoint.localScale = Vector3.one;
            pPoints.Add(pPoint);
            pCircles.Add(new WeakCircle(pPoint, m_fCircleRadius));
        }
        m_pPoints = pPoints.ToArray();
        m_pWeakCircles = pCircles.ToArray();
        ShowWeak(false);
    }

    /// <summary>
    /// Whether a circle at vPoint (of fRadius) reaches weak circles, and which.
    /// </summary>
    public bool IsWillHitWeakCircle(Vector2 vPoint, float fRadius, out int[] pIndexs)
    {
        List<int> pList = new List<int>();
        for (int i = 0; i < m_pWeakCircles.Length; i++)
        {
            if (Vector2.Distance(m_pWeakCircles[i].Center, vPoint) <= m_pWeakCircles[i].Radius + fRadius)
            {
                pList.Add(i);
            }
        }
        pIndexs = pList.ToArray();
        return pIndexs.Length > 0;
    }

    public void ShowWeak(bool bShow)
    {
        m_bShowWeak = bShow;
        foreach (Transform pPoint in m_pPoints)
        {
            pPoint.gameObject.SetActive(bShow);
        }
    }

    public void ShowWeakCircle(bool bShow)
    {
        m_bShowWeakCircle = bShow;
    }

    /// <summary>
    /// A new turn starts with nothing shown.
    /// </summary>
    public void TurnReset()
    {
        ShowWeak(false);
        ShowWeakCircle(false);
    }

    public void Hide()
    {
        TurnReset();
        gameObject.SetActive(false);
    }
}
