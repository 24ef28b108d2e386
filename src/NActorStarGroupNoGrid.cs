using UnityEngine;

/// <summary>
/// A row of star objects; the first count of them show.
/// </summary>
public class NActorStarGroupNoGrid : MonoBehaviour
{
    public GameObject[] m_stars;

    public virtual void SetStarCount(int count)
    {
        for (int i = 0; i < m_stars.Length; i++)
        {
            m_stars[i].SetActive(i < count);
        }
    }
}
