/*
 * Shows the two integers stored under "_number1" and "_number2" in the NIntent passed as tree
 * data.
 */
using UnityEngine;
public class NEventTwoLabel : NTreeLeaf
{
    public UILabel m_label1;
    public UILabel m_label2;
    protected override void TreeData(string eventKey, object data)
    {
        NIntent item = data as NIntent;
        m_label1.text = item.Value<int>("_number1").ToString();
        m_label2.text = item.Value<int>("_number2").ToString();
    }
}
