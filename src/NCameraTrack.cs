using System.Collections;
using UnityEngine;

/// <summary>
/// The camera's flight into a level: from m_vStartPos to m_vEndPos (seen from the attack side;
/// the defence side sees it turned half round) over AnimTime seconds.
/// </summary>
public class NCameraTrack : MonoBehaviour
{
    [SerializeField]
    private Vector3 m_vStartPos = new Vector3(0f, 30f, -30f);
    [SerializeField]
    private Vector3 m_vEndPos = new Vector3(0f, 20f, -15f);
    [SerializeField]
    private float m_fAnimTime = 2f;

    private bool m_bAttack = true;

    public float AnimTime
    {
        get { return m_fAnimTime; }
    }

    public void MoveNow(bool bAttack)
    {
        m_bAttack = bAttack;
        StopAllCoroutines();
        StartCoroutine(Move());
    }

    /// <summary>
    /// Puts the camera at the end of its flight at once.
    /// </summary>
    public void MoveEnd()
    {
        StopAllCoroutines();
        Place(1f);
    }

    private IEnumerator Move()
    {
        for (float fTime = 0f; fTime < m_fAnimTime; fTime += Time.deltaTime)
        {
            Place(fTime / m_fAnimTime);
            yield return null;
        }
        Place(1f);
    }

    private void Place(float fStep)
    {
        Quaternion qSide = m_bAttack ? NConstValue.AttackQuat : NConstValue.DefenceQuat;
        Vector3 vPos = qSide * Vector3.Lerp(m_vStartPos, m_vEndPos, fStep);
        transform.position = vPos;
        transform.rotation = Quaternion.LookRotation(-vPos);
    }
}
