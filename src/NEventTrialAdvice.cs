/*
 * Shows the drop items advised for this chapter. The chapter's entry in the names dictionary is
 * split on ';'. Each non-empty part fills one drop slot as an id, and leftover slots are hidden.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class NEventTrialAdvice : MonoBehaviour
{
    public NEventTrialDropItem[] m_drops;
    public TrailEnumChapter trailChapter;
    public GameObject labeltip;
    [HideInInspector]
    public bool open;
    public void AdviceHeroName(Dictionary<int,string> names,bool isopen)
    {
        open = isopen;
        // The dictionary indexer throws if the chapter key is absent.
        string item = names[(int)trailChapter];
 
        if(item == null ||item == string.Empty)
        {
            for (int i = 0; i < m_drops.Length; i++)
            {
                m_drops[i].gameObject.SetActive(false);
            }
            // labeltip is only hidden on this path; other paths leave it as it is.
            labeltip.SetActive(false);
            return;
        }
        string[] ids = item.Split(';');
        for (int i = 0; i < m_drops.Length; i++)
        {
            if (i < ids.Length && !ids[i].Equals(string.Empty))
            {
                m_drops[i].gameObject.SetActive(true);
                int id = 0;
                // An unparsable part leaves id 0. For example, "12;;7" fills slot 0 with 12, hides
                // slot 1 and fills slot 2 with 7.
                int.TryParse(ids[i], out id);
                m_drops[i].SetDropId(id,(int)trailChapter,isopen);
            }
            else
            {
                m_drops[i].gameObject.SetActive(false);
            }
        }
    }
}
