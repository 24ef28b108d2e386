/*
 * Plays the experience gain popup: Play writes "EXP +n", returns the label to the position
 * recorded in Awake, makes it opaque and restarts the animation from the start. Disabling clears
 * the text.
 */
using UnityEngine;

public class NEventAddExpLabel : MonoBehaviour
{
	public Animation m_animation;
	public UILabel m_label;
	private Transform m_labelTransform;
	private Vector3 m_initPos = Vector3.zero;


	private void Awake()
	{
		m_labelTransform = m_label.transform;
		m_initPos = m_labelTransform.localPosition;
	}
	
	void OnDisable()
	{
		m_label.text = string.Empty;
	}
	
	
	public void Play(int exp)
	{
		m_label.text = string.Format( "EXP +{0}", exp );
		
		m_labelTransform.localPosition = m_initPos;
		
		m_label.alpha = 1.0f;
		
		m_animation.Stop();
		m_animation.Play();
	}
}
