// Stand-in for NGUI: UICamera, the camera that sends input messages (OnClick, OnPress...) to the objects under the touch.
using System.Collections.Generic;
using UnityEngine;

// Headless there are no touches: a caller sends those messages itself and sets selectedObject.
public class UICamera : MonoBehaviour
{
    private static readonly List<UICamera> s_cameras = new List<UICamera>();

    public bool useTouch = true;

    // The object last pressed or selected.
    public static GameObject selectedObject { get; set; }

    // The first enabled event camera, or null.
    public static UICamera eventHandler
    {
        get { return s_cameras.Count > 0 ? s_cameras[0] : null; }
    }

    void OnEnable()
    {
        s_cameras.Add(this);
    }

    void OnDisable()
    {
        s_cameras.Remove(this);
    }
}
