using UnityEngine;

/// <summary>
/// Passes the drags, scrolls and presses its object gets on to a drag-scroll view: the same as
/// NClickAndScroll, with the view in m_pUIDragScrollView.
/// </summary>
public class NScrollViewEvent : NClickAndScroll
{
    public UIDragScrollView m_pUIDragScrollView
    {
        get { return DragScrollView; }
        set { DragScrollView = value; }
    }
}
