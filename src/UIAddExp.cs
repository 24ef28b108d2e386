/*
 * After the base open, pushes "_setData" with a null value each time the view opens.
 */
using UnityEngine;

public class UIAddExp : NViewBase
{
    
    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);

        Push("_setData", null);


    }

}
