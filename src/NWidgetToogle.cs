/*
 * Connects this tab widget to an NTreeRoot in both directions. Data pushed under m_eventKey
 * switches tabs, and each TabChanged pushes the new index under m_tabChangeKey.
 */
using UnityEngine;

public class NWidgetToogle : NUIWidgetToggle
{

	public NTreeRoot m_treeRoot;
	public string m_eventKey;
    public string m_tabChangeKey;

	protected override void Start ()
	{
		base.Start ();
		if (m_treeRoot != null)
		{
			m_treeRoot.AddListener (m_eventKey, TreeData);
		}
	}


    protected override void TabChanged(int iCurrentTab)
    {
        // Null check on m_treeRoot, as in Start.
        if (m_treeRoot != null)
        {
            m_treeRoot.Push(m_tabChangeKey, iCurrentTab);
        }
    }

	protected void TreeData (string eventKey, System.Object data)
	{
		// A string payload selects tab 0. Anything else is converted to int, and Convert.ToInt32
		// turns a null payload into 0.
		if (data is string)
		{
			this.ChangTab (0);
		}
		else
		{
			int eventId = System.Convert.ToInt32(data);
			ChangTab (eventId);
		}
	}
}
