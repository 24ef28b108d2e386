/*
 * Reveals a level's earned stars one at a time by pushing "_star_1" up to "_star_N", waiting
 * timeDelay seconds between pushes.
 */
using System.Collections;
using UnityEngine;

public class NEventStarNum : NTreeLeaf
{
    public GameObject m_starGrid;
    private int m_starNum = 0;
    public float timeDelay = 1.0f;

    protected override void TreeData(string eventKey, object data)
    {
        m_starNum = 0;
        m_starNum = System.Convert.ToInt32(data);
        // With zero stars no star keys are pushed, and the grid stays visible only for ET_Crazy
        // levels.
        if (m_starNum.Equals(0))
        {
            if (NGlobal.MGame.SelectLevelType == 
                com.norbelio.common.proto.client.LevelType.ET_Crazy)
            {
                m_starGrid.SetActive(true);
            }
            else
            {
                m_starGrid.SetActive(false);
            }
        }
        else
        {
            m_starGrid.SetActive(true);
            StartCoroutine(CrontabStar());
        }
    }

    IEnumerator CrontabStar()
    {
        for (int i = 1; i <= m_starNum; i++)
        {
            string key = string.Format("_star_{0}", i);
            Push(key, null);
            yield return new WaitForSeconds(timeDelay);
        }
    }
}
