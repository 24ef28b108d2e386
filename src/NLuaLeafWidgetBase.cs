using LuaInterface;

/// <summary>
/// A Lua widget that is a leaf of its view's event tree (the nearest NTreeRoot above it): the
/// script pushes and reads values there and hooks functions(key, value) to its keys.
/// </summary>
public class NLuaLeafWidgetBase : NLuaWidgetBase
{
    private NTreeRoot m_treeRoot;
    private LuaEvents m_events;

    private NTreeRoot TreeRoot
    {
        get
        {
            if (m_treeRoot == null)
            {
                m_treeRoot = NGUITools.FindInParents<NTreeRoot>(gameObject);
            }
            return m_treeRoot;
        }
    }

    public void Push(string eventKey, object data)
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

    public void RegisterEvent(string eventKey, LuaFunction function)
    {
        if (m_events == null)
        {
            m_events = new LuaEvents(this);
        }
        m_events.Register(TreeRoot, eventKey, function);
    }

    private void OnDestroy()
    {
        if (m_events != null)
        {
            m_events.Dispose();
        }
    }
}
