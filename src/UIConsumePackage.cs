/*
 * On open, pushes init, tab and data keys into the data tree in that order.
 */
using UnityEngine;

public class UIConsumePackage : NViewBase {
	public UIConsumePackage()
	{

	    }

	public override void  OpenPanel (NIntent panelData)
	{
		base.OpenPanel(panelData);

		Push("_dataInit",(object)0);
		Push("_initTab",(object)null);
		Push("_tabChange",(object)null);
		Push("_setData",(object)null);

		}
}
