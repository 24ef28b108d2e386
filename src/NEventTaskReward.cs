/*
 * Shows one task reward. Award type 0 hides the widget through alpha. Any other type draws the
 * award's icon with a count of 0 and puts the real count in a separate "x{n}" label.
 */
using UnityEngine;

public class NEventTaskReward : MonoBehaviour
{
    public NCommonObject m_commonObject;
    public UILabel m_labelCount;
    public UIWidget m_widget;

    public void Event(int awardType, int awardId, int awardCount)
    {
        if (awardType == 0)
        {
            m_widget.alpha = 0;
        }
        else
        {
            m_widget.alpha = 1;
            m_commonObject.CommonObject(
                (com.norbelio.common.proto.client.CommonAwardType)awardType, awardId, 0);
            m_labelCount.text = string.Format("x{0}", awardCount);
        }
    }
}
