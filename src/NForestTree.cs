using UnityEngine;

/// <summary>
/// A view's place in the forest, on the view's root object beside its NTreeRoot: from Open to
/// Close, NForestRoot.Broadcast reaches the view's tree and its forest leaves.
/// </summary>
public class NForestTree : MonoBehaviour
{
    private readonly NTreeRoot.Listeners m_leaves = new NTreeRoot.Listeners();

    public void Open()
    {
        NForestRoot.Open(this);
    }

    public void Close()
    {
        NForestRoot.Close(this);
    }

    internal void AddListener(string eventKey, TreeCallback callback)
    {
        m_leaves.Add(eventKey, callback);
    }

    internal void Receive(string eventKey, object data)
    {
        NTreeRoot root = GetComponent<NTreeRoot>();
        if (root != null)
        {
            root.Push(eventKey, data);
        }
        m_leaves.Call(eventKey, data);
    }

    private void OnDestroy()
    {
        Close();
    }
}
