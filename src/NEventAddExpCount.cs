/*
 * Shows a fading "xN" counter per actor. Play(actorId) keeps each actor's count in the shared
 * _addExpCount intent under keys like actorCount_12, increments it and shows it, and the label
 * then fades from full to zero over m_time. Disabling hides the label and resets all counts.
 */
using UnityEngine;
using System.Collections;

public class NEventAddExpCount : NTreeLeaf
{
	public UILabel m_label;
	public float m_time = 1.0f;

	public NEventAddExpCount()
	{

	}

	public void Play(int actorId)
	{
		NIntent intent = Value<NIntent>("_addExpCount");
		if ( intent == null )
		{
			intent = new NIntent();
		}

		string key = string.Format( "actorCount_{0}", actorId );
		int count = 0;
		if ( intent.HaveKey( key ) )
		{
			count = intent.Value<int>(key);
		}
		count += 1;
		intent.Push( key, count );

		Push( "_addExpCount", intent );

		Play( string.Format( "x{0}", count ) );
	}

	public void Play(string content)
	{
		m_label.text = content;
		m_label.alpha = 1;

		StopAllCoroutines();
		StartCoroutine( CrontabPlay() );
	}

	private void OnDisable()
	{
		m_label.alpha = 0;
		Push( "_addExpCount", new NIntent() );
	}
	
	IEnumerator CrontabPlay()
	{
		float time = 0;

		while(time < m_time)
		{
			// Alpha falls in 0.05 s steps; with m_time 1 it goes 1, 0.95, 0.9 and so on, then ends
			// at 0.
			m_label.alpha = (m_time - time) / m_time;
			yield return new WaitForSeconds( 0.05f );
			time += 0.05f;
		}

		m_label.alpha = 0;
	}
}
