using LuaInterface;
using UnityEngine;

/// <summary>
/// Engine helpers for the Lua scripts: finding, cloning and destroying objects, and handing UI
/// input events (the messages the UI camera sends to an object) to Lua functions.
/// </summary>
public class NLuaToUnity
{
    /// <summary>
    /// Receives the UI camera's messages on one object and calls the Lua handlers set for them.
    /// </summary>
    private class LuaUiEvents : MonoBehaviour
    {
        public LuaFunction Click;
        public LuaFunction Press;
        public LuaFunction DragStart;
        public LuaFunction DragEnd;
        public LuaFunction DragOver;
        public LuaFunction DragOut;
        public LuaFunction DragState;

        void OnClick()
        {
            Call(Click, gameObject);
        }

        void OnPress(bool isPressed)
        {
            Call(Press, gameObject, isPressed);
        }

        void OnDragStart()
        {
            Call(DragStart, gameObject);
            Call(DragState, gameObject, true);
        }

        void OnDragEnd()
        {
            Call(DragEnd, gameObject);
            Call(DragState, gameObject, false);
        }

        void OnDragOver(GameObject dragged)
        {
            Call(DragOver, gameObject, dragged);
        }

        void OnDragOut(GameObject dragged)
        {
            Call(DragOut, gameObject, dragged);
        }

        private static void Call(LuaFunction handler, params object[] args)
        {
            if (handler != null)
            {
                handler.Call(args);
            }
        }
    }

    /// <summary>
    /// The active object of that name; under parent, the child at that path or, when
    /// searchChildren, the first one of that name anywhere below it.
    /// </summary>
    public static GameObject FindGameObject(string name, GameObject parent = null, bool searchChildren = true)
    {
        if (parent == null)
        {
            return GameObject.Find(name);
        }
        Transform child = parent.transform.Find(name);
        if (child == null && searchChildren)
        {
            Transform[] found = NExtension.FindChilds(parent.transform, name, false);
            child = found.Length > 0 ? found[0] : null;
        }
        return child != null ? child.gameObject : null;
    }

    /// <summary>
    /// A copy of the object; under parent, placed at its origin with unit scale.
    /// </summary>
    public static GameObject CloneGameObject(GameObject source, GameObject parent = null)
    {
        GameObject clone = Object.Instantiate(source) as GameObject;
        clone.name = source.name;
        if (parent != null)
        {
            clone.transform.parent = parent.transform;
            clone.transform.localPosition = Vector3.zero;
            clone.transform.localScale = Vector3.one;
        }
        return clone;
    }

    /// <summary>
    /// The component of that type name (e.g. "UILabel") on the object FindGameObject finds.
    /// </summary>
    public static Component FindGameObjectAsComponent(string name, string componentType, GameObject parent = null)
    {
        GameObject go = FindGameObject(name, parent);
        if (go == null)
        {
            return null;
        }
        foreach (Component component in go.GetComponents<Component>())
        {
            if (component != null && component.GetType().Name == componentType)
            {
                return component;
            }
        }
        return null;
    }

    public static void DestroyGameObject(GameObject go)
    {
        if (go != null)
        {
            Object.Destroy(go);
        }
    }

    private static LuaUiEvents Events(GameObject go)
    {
        LuaUiEvents events = go.GetComponent<LuaUiEvents>();
        return events != null ? events : go.AddComponent<LuaUiEvents>();
    }

    private static LuaFunction Handler(object handler)
    {
        LuaFunction function = handler as LuaFunction;
        if (handler != null && function == null)
        {
            NDebug.LogError("NLuaToUnity: a UI event handler must be a Lua function, not {0}", handler);
        }
        return function;
    }

    /// <summary>
    /// handler(go) on a click.
    /// </summary>
    public static void AddUiButtonClickEventHandler(GameObject go, object handler)
    {
        Events(go).Click = Handler(handler);
    }

    /// <summary>
    /// handler(go, isPressed) on a press and its release.
    /// </summary>
    public static void AddUiButtonPressEventHandler(GameObject go, object handler)
    {
        Events(go).Press = Handler(handler);
    }

    public static void AddUiButtonDragStartEventHandler(GameObject go, object handler)
    {
        Events(go).DragStart = Handler(handler);
    }

    public static void AddUiButtonDragEndEventHandler(GameObject go, object handler)
    {
        Events(go).DragEnd = Handler(handler);
    }

    /// <summary>
    /// handler(go, dragged) when a dragged object comes over this one.
    /// </summary>
    public static void AddUiButtonDragOverEventHandler(GameObject go, object handler)
    {
        Events(go).DragOver = Handler(handler);
    }

    public static void AddUiButtonDragOutEventHandler(GameObject go, object handler)
    {
        Events(go).DragOut = Handler(handler);
    }

    /// <summary>
    /// handler(go, isDragging) when a drag of the scroll view starts (true) and ends (false).
    /// </summary>
    public static void AddUiScrollViewDragStateEventHandler(GameObject go, object handler)
    {
        Events(go).DragState = Handler(handler);
    }

    public static Bounds CalculateRelativeWidgetBounds(GameObject go)
    {
        return NGUIMath.CalculateRelativeWidgetBounds(go.transform);
    }
}
