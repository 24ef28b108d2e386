// Stand-in for NGUI: UIButtonColor, the base of buttons (NGUI tints it on hover and press; nothing is drawn headless).
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
}
