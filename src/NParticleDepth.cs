using UnityEngine;

/// <summary>
/// Keeps a particle effect drawn over the NGUI panel it sits in: HandUpdate takes the depth just
/// above the panel's.
/// </summary>
public class NParticleDepth : MonoBehaviour
{
    public UIPanel parentPanel;

    private int m_iDepth;

    /// <summary>The drawing depth the effect was given.</summary>
    public int Depth
    {
        get { return m_iDepth; }
    }

    public void HandUpdate()
    {
        if (parentPanel != null)
        {
            m_iDepth = parentPanel.depth + 1;
        }
    }
}
