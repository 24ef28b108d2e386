/*
 * Shows or hides the timer label, and shows the count as "count/maxCount" (for example "2/5") only
 * while count is above zero. At zero or below, the count label is hidden.
 */
using UnityEngine;

public class ShowGoldTimeContent : MonoBehaviour
{
    public UILabel m_time;
    public UILabel m_count;

    public void SetTimeAndCount(bool showtimer, int count, int maxCount)
    {
        m_time.gameObject.SetActive(showtimer);
        if (count > 0)
        {
            m_count.gameObject.SetActive(true);
            m_count.text = string.Format("{0}/{1}", count, maxCount);
        }
        else
        {
            m_count.gameObject.SetActive(false);
        }
    }

}
