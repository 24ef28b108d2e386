using UnityEngine;

/// <summary>
/// A picture of a view: Event shows the given texture on its UITexture at the texture's size.
/// </summary>
public class NTexture : MonoBehaviour
{
    public UITexture m_texture;

    void Awake()
    {
        if (m_texture == null)
        {
            m_texture = GetComponent<UITexture>();
        }
    }

    public void Event(Texture texture)
    {
        m_texture.mainTexture = texture;
        m_texture.MakePixelPerfect();
    }
}
