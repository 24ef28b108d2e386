/*
 * On open, forwards the intent's _dataId integer into the data tree.
 */
using UnityEngine;

public class UIDetailsinformation : NViewBase {
	public UIDetailsinformation()
	{

	}

	public override void  OpenPanel (NIntent panelData)
	{
		base.OpenPanel(panelData);

        Push("_dataId", (object)panelData.Value<int>("_dataId"));
	}
}
