using System.Collections;
using UnityEngine;

/// <summary>
/// The camera's shake when a side falls: it shakes for m_fTime and comes back where it was.
/// </summary>
public class NCameraEffect : MonoBehaviour
{
    [SerializeField]
    private Vector3 m_vAmount = new Vector3(0.3f, 0.3f, 0f);
    [SerializeField]
    private float m_fTime = 0.5f;

    public void Do()
    {
        StopAllCoroutines();
        StartCoroutine(Shake(transform.position));
    }

    private IEnumerator Shake(Vector3 vOrig)
    {
        iTween.ShakePosition(gameObject, m_vAmount, m_fTime);
        yield return new WaitForSeconds(m_fTime);
        transform.position = vOrig;
    }
}
