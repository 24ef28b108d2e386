/*
 * Abstract list-item widget that adds a SetData hook, which does nothing unless overridden.
 */
using UnityEngine;

public abstract class NUIWidgetItem : NUIWidget {

	protected NUIWidgetItem()
	{
	}
	
	public virtual void SetData(params object[] pData)
	{
	}

}
