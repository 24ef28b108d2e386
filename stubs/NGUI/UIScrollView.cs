// Stand-in for NGUI: UIScrollView, a panel whose content is dragged about.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    // Moves the content (the panel's object) by the dragged amount.
    public void MoveRelative(Vector3 relative)
    {
        transform.localPosition = transform.localPosition + relative;
    }
}
