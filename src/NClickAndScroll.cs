/*
 * Forwards drag, scroll and press events received on this object to an assigned UIDragScrollView,
 * so a clickable child can still move its scroll view; nothing is forwarded while none is
 * assigned.
 */
using UnityEngine;

public class NClickAndScroll : MonoBehaviour
{
    public UIDragScrollView m_dragScrollView;

    public UIDragScrollView DragScrollView
    {
        get { return m_dragScrollView; }
        set { m_dragScrollView = value; }
    }

    private void OnDrag( Vector2 delta )
    {
        if ( m_dragScrollView != null )
        {
            m_dragScrollView.OnDrag( delta );
        }
    }

    private void OnScroll( float delta )
    {
        if ( m_dragScrollView != null )
        {
            m_dragScrollView.OnScroll( delta );
        }
    }

    private void OnPress( bool pressed )
    {
        if ( m_dragScrollView != null )
        {
            m_dragScrollView.OnPress( pressed );
        }
    }
}
