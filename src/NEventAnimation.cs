/*
 * Plays an animation on a tree event, either the default clip for null or empty data or the clip
 * named by a string, then calls MaskTouchEvent(false) on the game manager.
 */
using UnityEngine;

public class NEventAnimation : NTreeLeaf
{
	public Animation m_animation;

	public NEventAnimation()
	{

	}

    protected override void TreeData(string eventKey, object data)
    {
        if (data == null || data.Equals(string.Empty))
        {
            m_animation.Play();
        }
        else
        {
            string animationKey = data as string;
            m_animation.Play(animationKey);
        }
        NGlobal.MGame.MaskTouchEvent(false);
    }
}
