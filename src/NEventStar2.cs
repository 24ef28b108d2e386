/*
 * Shows the first number stars of m_stars, hides the rest and repositions the grid.
 */
using UnityEngine;

[RequireComponent(typeof(UIGrid))]
public class NEventStar2 : MonoBehaviour 
{
    public UIGrid m_grid;
    public GameObject[] m_stars;
    private int m_number;

    public void Event(int number)
    {
        m_number = number;

        // Out-of-range values are only logged, and the loop still runs. A negative number hides
        // every star, and a number equal to or above the length shows them all.
        if (m_number < 0 || m_number >= m_stars.Length)
        {
            NDebug.LogError("EventStar2 number : {0} error!", m_number);
        }
        
        for (int i = 0; i < m_stars.Length; i++)
        {
            if (i < m_number)
            {
                m_stars[i].SetActive(true);
            }
            else
            {
               m_stars[i].SetActive(false);
            }
        }

        m_grid.Reposition();
    }
}
