using UnityEngine;

/// <summary>
/// A grid of reward slots revealed one after another: reStart hides them all, SetGridsPlay shows
/// one and plays its animation.
/// </summary>
public class NEventPlayAnimContiniu : NTreeLeaf
{
    public GameObject[] m_grids;

    public void reStart()
    {
        for (int i = 0; i < m_grids.Length; i++)
        {
            m_grids[i].SetActive(false);
        }
    }

    public void SetGridsPlay(int index)
    {
        m_grids[index].SetActive(true);
        Animation animation = m_grids[index].GetComponent<Animation>();
        if (animation != null)
        {
            animation.Play();
        }
    }
}
