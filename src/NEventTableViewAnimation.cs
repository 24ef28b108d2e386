/*
 * Reveals the table view's cells one after another. The data gives the initial delay in seconds,
 * and every cell is hidden first. After that delay, each cell is shown with m_timeInterval seconds
 * between them.
 */
using System.Collections;
using UnityEngine;

public class NEventTableViewAnimation : NTreeLeaf 
{
    public NTableView m_tableView;
    public string m_openAnimationEventKey;

    private float m_waitTime;
    public float m_timeInterval = 0.5f;

    protected override void TreeData(string eventKey, object data)
    {
        m_waitTime = (float)System.Convert.ToDouble(data);
        StartCoroutine(_CrontabPlay());
    }

    private IEnumerator _CrontabPlay()
    {
        for (int i = 0; i < m_tableView.TotalSize; i++)
        {
            NTableCell cell = m_tableView.UseCellByIndex(i);
            if (cell != null)
            {
                cell.gameObject.SetActive(false);
            }
        }
        yield return new WaitForSeconds(m_waitTime);
        // Touch masking is called with false for the reveal and with true once the reveal ends.
        NGlobal.MGame.MaskTouchEvent(false);
        for (int i = 0; i < m_tableView.TotalSize; i++)
        {
            NTableCell cell = m_tableView.UseCellByIndex(i);
            // Indexes with no cell are skipped without waiting.
            if (cell != null)
            {
                NDebug.Log("play index ...... {0}", i);
                cell.gameObject.SetActive(true);
                yield return new WaitForSeconds(m_timeInterval);
            }
        }
        NGlobal.MGame.MaskTouchEvent(true);
    }
}
