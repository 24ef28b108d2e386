/*
 * Switches between two objects from tree data: every object in the array is hidden first, then the
 * first shows for true and the second for false.
 */
using UnityEngine;

public class NEventActivity2 : NTreeLeaf
{
	public GameObject[] m_eventObject;
    private bool m_isActive;
    public NEventActivity2()
	{

	}

	protected override void TreeData(string eventKey, object data)
	{
		for(int i = 0;i<m_eventObject.Length;i++)
		{
			m_eventObject[i].SetActive( false );
		}

        m_isActive = System.Convert.ToBoolean(data);
		m_eventObject[0].SetActive( m_isActive );
		m_eventObject[1].SetActive( !m_isActive );
	}

}
