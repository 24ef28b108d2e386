/*
 * Shows or hides one object from tree data: null or an empty string hides it, and anything else
 * goes through Convert.ToBoolean.
 */
using UnityEngine;

public class NEventActivity : NTreeLeaf
{
	public GameObject eventObject;

	public NEventActivity()
	{

	}

	protected override void TreeData(string eventKey, object data)
	{
        NDebug.Log("EventActivity data : {0}", data);

		bool active = false;
		if ( data != null && !data.Equals( string.Empty ) )
		{
			active = System.Convert.ToBoolean( data );
		}

		eventObject.SetActive( active );
	}

}
