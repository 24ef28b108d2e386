/*
 * Plays the opening clip and fills each star award cell with the chapter, the PvE type from the
 * intent and the cell's index. Closing plays the closing clip and goes back one view after 0.15
 * seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class NUIStarBoxPanel : NViewBase
{
    public NStarAwardCell[] m_starAwardCell;

    public Animation m_animation;
    /// <summary>
    /// Element 0 is played on open and element 1 on close.
    /// </summary>
    public string[] openAndClose;
    //chater
    private int _chapter;
    //type
    private int _type;

    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
        m_animation.Play(openAndClose[0]);
        _chapter = data.Value<int>("_chapter");
        _type = data.Value<int>("_pveType");
        for (int i = 0; i < m_starAwardCell.Length; i++)
        {
            m_starAwardCell[i].SetCurStarAwardCell(_chapter, _type, i);
        }
    }

    public void CloseStarBoxPanel()
    {
        m_animation.Play(openAndClose[1]);
        StartCoroutine(WaitingForPlayEnd());
    }

    IEnumerator WaitingForPlayEnd()
    {
        yield return new WaitForSeconds(0.15f);
        NViewContainerBase.Instance.BackView();
    }
}
