using UnityEngine;

/// <summary>
/// A part of a view that reacts to one broadcast key (NForestRoot.Broadcast under m_eventKey),
/// while its view's forest tree (the nearest NForestTree above it) is open.
/// </summary>
public class NForestLeaf : MonoBehaviour
{
    public string m_eventKey;

    private void Start()
    {
        NForestTree tree = NGUITools.FindInParents<NForestTree>(gameObject);
        if (tree != null)
        {
            tree.AddListener(m_eventKey, ForestData);
        }
    }

    protected virtual void ForestData(string eventKey, object data)
    {
    }
}
