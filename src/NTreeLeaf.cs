using UnityEngine;

/// <summary>
/// A part of a view that reacts to one key of its view's event tree (the nearest NTreeRoot above
/// it): each value pushed under m_eventKey reaches TreeData. The leaf joins its tree when it
/// starts, right after OnStart; a value pushed before then is handed over at once, so a leaf that
/// starts late still gets the latest value.
/// </summary>
public class NTreeLeaf : MonoBehaviour
{
    public string m_eventKey;
    public NTreeRoot treeRoot;

    protected NTreeRoot TreeRoot
    {
        get
        {
            if (treeRoot == null)
            {
                treeRoot = NGUITools.FindInParents<NTreeRoot>(gameObject);
            }
            return treeRoot;
        }
    }

    private void Start()
    {
        NTreeRoot root = TreeRoot;
        OnStart();
        if (root == null || string.IsNullOrEmpty(m_eventKey))
        {
            return;
        }
        root.AddListener(m_eventKey, TreeData);
        if (root.HaveValue(m_eventKey))
        {
            TreeData(m_eventKey, root.Value(m_eventKey));
        }
    }

    protected virtual void OnStart()
    {
    }

    protected virtual void TreeData(string eventKey, object data)
    {
    }

    public void Push(string eventKey, object data = null)
    {
        if (TreeRoot != null)
        {
            TreeRoot.Push(eventKey, data);
        }
    }

    public object Value(string eventKey)
    {
        return TreeRoot != null ? TreeRoot.Value(eventKey) : null;
    }

    public T Value<T>(string eventKey)
    {
        return TreeRoot != null ? TreeRoot.Value<T>(eventKey) : default(T);
    }

    /// <summary>
    /// Puts a value into the panel data of the leaf's view.
    /// </summary>
    protected void PushOfPanelData(string key, object value)
    {
        NViewBase view = NGUITools.FindInParents<NViewBase>(gameObject);
        if (view != null)
        {
            view.PushOfPanelData(key, value);
        }
    }

    protected T ValueOfPanelData<T>(string key)
    {
        NViewBase view = NGUITools.FindInParents<NViewBase>(gameObject);
        return view != null ? NIntent.To<T>(view.ValueOfPanelDataObject(key)) : default(T);
    }
}
