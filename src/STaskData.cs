/*
 * Plain settable holder pairing an activity id with a CanGoto flag.
 */
using UnityEngine;

public class STaskData
{
	public int ActivityId{
		get;set;
	}
	public bool CanGoto{
		get;set;
	}
	public STaskData()
	{
	}	
}
