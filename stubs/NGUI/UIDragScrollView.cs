// Stand-in for NGUI: UIDragScrollView, which passes the drags an item receives on to its scroll view.
using UnityEngine;

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;

    void Start()
    {
        if (scrollView == null)
        {
            scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
        }
    }

    // A press starts and ends a drag; with no momentum headless there is nothing to do.
    public void OnPress(bool pressed)
    {
    }

    public void OnDrag(Vector2 delta)
    {
        if (scrollView != null)
        {
            scrollView.MoveRelative(delta);
        }
    }

    // No mouse wheel headless.
    public void OnScroll(float delta)
    {
    }
}
