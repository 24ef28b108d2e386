/*
 * Passes forest data from any key unchanged to the toggle widget's UpdateData.
 */
using UnityEngine;
public class NEventUpdateTable : NForestLeaf
{
    public NUIWidgetToggle m_widgeToggle;
    protected override void ForestData(string eventKey, object data)
    {
        m_widgeToggle.UpdateData(data);
    }
}
