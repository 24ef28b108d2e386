/*
 * Shows a hero info tip when tree data arrives, passing the data on as an NIntent, and hides it
 * when the event named m_closeEventKey is raised on the tree root; OnStart registers that
 * listener.
 */
using UnityEngine;

public class NEventActorTip : NTreeLeaf
{
	public NEventHeroInfo m_heroInfo;
	public string m_closeEventKey;

	public NEventActorTip()
	{

	}

	protected override void OnStart()
	{
		treeRoot.AddListener(m_closeEventKey, new TreeCallback(TipClose));
	}

	protected override void TreeData(string eventKey, object data)
	{
		NIntent intent = data as NIntent;
		m_heroInfo.gameObject.SetActive( true );
		m_heroInfo.Data( intent );
	}

	protected void TipClose(string eventKey, object data)
	{
		m_heroInfo.gameObject.SetActive( false );
	}

}
