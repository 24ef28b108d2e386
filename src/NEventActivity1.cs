/*
 * On any tree event, sets the object's active state to the configured m_isActive flag, ignoring
 * the data; SetActive is skipped when nothing would change.
 */
using UnityEngine;

public class NEventActivity1 : NTreeLeaf
{
	public GameObject m_eventObject;
    public bool m_isActive;
    public NEventActivity1()
	{

	}

    protected override void TreeData(string eventKey, object data)
    {
        if (m_eventObject.activeSelf != m_isActive)
        {
            m_eventObject.SetActive(m_isActive);
        }
    }

}
