using UnityEngine;

/// <summary>
/// A view (panel) that a container opens from its prefab. On its root object: the view, its
/// NTreeRoot (treeRoot) and its NForestTree (forestTree). OpenPanel shows it, opens its forest
/// tree and pushes the panel data as "_intentData" and then "_openPanelAnimation" into its tree;
/// ClosePanel hides it; RefreshPanel shows it again when the view above it goes back.
/// </summary>
public class NViewBase : MonoBehaviour
{
    public NTreeRoot treeRoot;
    public NForestTree forestTree;
    public bool _OpenSoundEffect;

    private NIntent m_panelData;
    private int m_depth;

    public NTreeRoot TreeRoot
    {
        get
        {
            if (treeRoot == null)
            {
                treeRoot = GetComponent<NTreeRoot>();
            }
            return treeRoot;
        }
    }

    private NForestTree ForestTree
    {
        get
        {
            if (forestTree == null)
            {
                forestTree = GetComponent<NForestTree>();
            }
            return forestTree;
        }
    }

    public bool Active
    {
        get { return gameObject.activeSelf; }
    }

    /// <summary>
    /// The depth of the view's UIPanel, when it has one.
    /// </summary>
    public int Depth
    {
        get
        {
            UIPanel panel = GetComponent<UIPanel>();
            return panel != null ? panel.depth : m_depth;
        }
        set
        {
            m_depth = value;
            UIPanel panel = GetComponent<UIPanel>();
            if (panel != null)
            {
                panel.depth = value;
            }
        }
    }

    protected virtual void Awake()
    {
        treeRoot = TreeRoot;
        forestTree = ForestTree;
    }

    /// <summary>
    /// The view is shown before the pushes, so that its leaves get them awake.
    /// </summary>
    public virtual void OpenPanel(NIntent panelData = null)
    {
        m_panelData = panelData;
        gameObject.SetActive(true);
        if (ForestTree != null)
        {
            ForestTree.Open();
        }
        if (TreeRoot != null)
        {
            TreeRoot.Push("_intentData", panelData);
            TreeRoot.Push("_openPanelAnimation", null);
        }
        if (_OpenSoundEffect && NManagerSoundEffect.Instance != null)
        {
            NManagerSoundEffect.Instance.PlayUsuallySound(UsuallySound.OpenPanel);
        }
    }

    public virtual void ClosePanel()
    {
        if (ForestTree != null)
        {
            ForestTree.Close();
        }
        gameObject.SetActive(false);
    }

    public virtual void RefreshPanel()
    {
        gameObject.SetActive(true);
        if (ForestTree != null)
        {
            ForestTree.Open();
        }
    }

    public virtual void SetActive(bool bActive)
    {
        gameObject.SetActive(bActive);
    }

    public void Push(string eventKey, object data = null)
    {
        if (TreeRoot != null)
        {
            TreeRoot.Push(eventKey, data);
        }
    }

    /// <summary>
    /// Puts a value into the panel data the view was opened with (a new one if it had none).
    /// </summary>
    public void PushOfPanelData(string key, object value)
    {
        if (m_panelData == null)
        {
            m_panelData = new NIntent();
        }
        m_panelData.Push(key, value);
    }

    public object ValueOfPanelDataObject(string key)
    {
        return m_panelData != null ? m_panelData.Value(key) : null;
    }
}
