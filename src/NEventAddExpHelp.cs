/*
 * Wraps the add-experience start callbacks with a pause. StartAddExp runs them, and when they
 * change the card's level to the max level it sets a pause. While paused, further starts are
 * ignored until EndAddExp clears the pause and runs the end callbacks.
 */
using UnityEngine;
using System.Collections.Generic;

public class NEventAddExpHelp : MonoBehaviour
{
	public NEventHeroAddExp m_heroInfo;
	public List<EventDelegate> m_startCallback;
	public List<EventDelegate> m_endCallback;

	private bool m_pause;

	public NEventAddExpHelp()
	{

	}

	public void StartAddExp()
	{
		if ( !m_pause )
		{
			int curActorId = m_heroInfo.ActorId;
			
			// The level is read before and after the callbacks, so the pause is set only if the
			// callbacks change the stored level before they return.
			int oldCardLevel = NGlobal.MActor.CardInfoPackage.GetOwnedCardInfo(curActorId).Level;
			EventDelegate.Execute( m_startCallback );

			int newCardLevel = NGlobal.MActor.CardInfoPackage.GetOwnedCardInfo(curActorId).Level;

			if ( ( oldCardLevel != newCardLevel ) && 
			     ( newCardLevel == NGlobal.MActor.CardInfoPackage.CardMaxLevel() ) )
			{
				NDebug.Log( "---pause add exp" );
				m_pause = true;
			}
		}
		else
		{
			NDebug.Log( "--ignore add exp" );
		}
	}

	public void EndAddExp()
	{
		m_pause = false;
		EventDelegate.Execute( m_endCallback );
	}
}
