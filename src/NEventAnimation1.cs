/*
 * Plays a looping frame strip on a texture. Event sets the UV width to one frame, 1/m_seqCount. A
 * coroutine then moves the UV x offset on by one frame every m_seqTimeInterval seconds, wraps back
 * to the first frame, and runs until it is stopped.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NEventAnimation1 : MonoBehaviour
{
    public UITexture m_texture;
    public int m_seqCount = 1;
    public float m_seqTimeInterval = 1.0f;
    private float m_seqWidth = 0;

    public NEventAnimation1()
    {
    }

    [ContextMenu( "Event" )]
    public void Event()
    {
        m_seqWidth = 1.0f / m_seqCount;

        Rect rect = m_texture.uvRect;
        rect.width = m_seqWidth;
        m_texture.uvRect = rect;

        StopAllCoroutines();
        StartCoroutine( _Play() );
    }

    IEnumerator _Play()
    {
        int index = 0;

        while(true)
        {
            float x = (index * m_seqWidth);

            Rect rect = m_texture.uvRect;
            rect.x = x;
            m_texture.uvRect = rect;
            
            // With 4 frames the offsets go 0, 0.25, 0.5, 0.75, then back to 0.
            index = (index + 1) % m_seqCount;

            yield return new WaitForSeconds(m_seqTimeInterval);
        }
    }

}
