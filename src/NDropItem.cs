using System.Collections;
using UnityEngine;

/// <summary>
/// A pooled drop (free while inactive): it pops out where it drops, lies there, and when
/// absorbed flies to a point and is free again.
/// </summary>
public class NDropItem : MonoBehaviour
{
    [SerializeField]
    protected float m_fDropTime = 0.4f;
    [SerializeField]
    protected float m_fDropDistance = 1f;
    [SerializeField]
    protected float m_fAbsorbTime = 0.6f;

    public virtual void Init()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Pops out from vOrig to a random point around it.
    /// </summary>
    public virtual void DropNow(Vector3 vOrig)
    {
        Vector2 vOffset = Vector2.up.Rotate(NGlobal.CustomRandom.Range(0f, 360f)) * m_fDropDistance;
        StopAllCoroutines();
        StartCoroutine(Fly(vOrig, vOrig + vOffset.ToV3(), m_fDropTime, null));
    }

    public void AbsorbNow(Vector3 vDest)
    {
        StopAllCoroutines();
        StartCoroutine(Fly(transform.position, vDest, m_fAbsorbTime, Absorbed));
    }

    /// <summary>
    /// It has reached where it was absorbed to: it is free again.
    /// </summary>
    protected virtual void Absorbed()
    {
        gameObject.SetActive(false);
    }

    protected IEnumerator Fly(Vector3 vFrom, Vector3 vTo, float fTime, Callback pOnEnd)
    {
        for (float fElapsed = 0f; fElapsed < fTime; fElapsed += Time.deltaTime)
        {
            transform.position = Vector3.Lerp(vFrom, vTo, fElapsed / fTime);
            yield return null;
        }
        transform.position = vTo;
        if (pOnEnd != null)
        {
            pOnEnd();
        }
    }
}
