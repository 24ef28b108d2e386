/*
 * Opens the panel, then pushes a "_refreshVipPanel" signal with no value.
 */
using UnityEngine;

public class NUIVIPPanel : NViewBase 
{
    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);

        Push("_refreshVipPanel");
    }
}
