/*
 * Plays the animation as its base class does, then checks once per frame until it stops playing
 * and pushes m_nextEventKey, so one event can chain into the next.
 */
using UnityEngine;
using System.Collections;

public class NEventAnimation2 : NEventAnimation
{
	public string m_nextEventKey;

	public NEventAnimation2()
	{

	}
	
	protected override void TreeData(string eventKey, object data)
	{
		base.TreeData(eventKey, data);

		StartCoroutine( CrontabWaitAnimationEnd() );
	}
	
	private IEnumerator CrontabWaitAnimationEnd()
	{
		while( true )
		{
			if ( !m_animation.isPlaying )
			{
				break;
			}
			
			yield return null;
		}

		Push(m_nextEventKey);
	}
}
