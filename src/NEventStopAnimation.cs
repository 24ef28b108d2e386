/*
 * When disabled, stops each listed object's animation and sets its UISprite alpha to 0. A null
 * array is skipped by the loop condition.
 */
using UnityEngine;

public class NEventStopAnimation : MonoBehaviour 
{
    public GameObject[] m_animation;

    private void OnDisable()
    {
        for (int i = 0; m_animation != null && i < m_animation.Length; i++)
        {
            m_animation[i].animation.Stop();
            m_animation[i].GetComponent<UISprite>().alpha = 0.0f;
        }
    }
}
