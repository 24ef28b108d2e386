using System.Collections;
using UnityEngine;

/// <summary>
/// Moves its object to a point over a time and then calls back: straight (StartMove), or on an
/// arc in local space (StartMoveByCurve).
/// </summary>
public class NTweenPosControl : MonoBehaviour
{
    /// <summary>Height of the arc of StartMoveByCurve, as a share of the distance.</summary>
    [SerializeField]
    private float m_fCurveHeight = 0.3f;

    /// <summary>
    /// bLocal moves in the parent's space; an ease-in type starts slow, the others go evenly.
    /// </summary>
    public void StartMove(Vector3 vTarget, float fTime, Callback pOnEnd, bool bLocal, iTween.EaseType eEaseType)
    {
        bool bEaseIn = eEaseType.ToString().StartsWith("easeIn") && !eEaseType.ToString().StartsWith("easeInOut");
        StopAllCoroutines();
        StartCoroutine(Move(vTarget, fTime, pOnEnd, bLocal, bEaseIn, 0f));
    }

    public void StartMoveByCurve(Vector3 vTarget, float fTime, Callback pOnEnd)
    {
        StopAllCoroutines();
        StartCoroutine(Move(vTarget, fTime, pOnEnd, true, false, m_fCurveHeight));
    }

    private IEnumerator Move(Vector3 vTarget, float fTime, Callback pOnEnd, bool bLocal, bool bEaseIn, float fHeight)
    {
        Vector3 vStart = bLocal ? transform.localPosition : transform.position;
        float fArc = Vector3.Distance(vStart, vTarget) * fHeight;
        for (float fElapsed = 0f; fElapsed < fTime; fElapsed += Time.deltaTime)
        {
            float fStep = fElapsed / fTime;
            Vector3 vPos = Vector3.Lerp(vStart, vTarget, bEaseIn ? fStep * fStep : fStep) + Vector3.up * (fArc * 4f * fStep * (1f - fStep));
            SetPos(vPos, bLocal);
            yield return null;
        }
        SetPos(vTarget, bLocal);
        if (pOnEnd != null)
        {
            pOnEnd();
        }
    }

    private void SetPos(Vector3 vPos, bool bLocal)
    {
        if (bLocal)
        {
            transform.localPosition = vPos;
        }
        else
        {
            transform.position = vPos;
        }
    }
}
