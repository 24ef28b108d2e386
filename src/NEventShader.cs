using UnityEngine;

/// <summary>
/// Grays a texture: IsGray draws it with the gray shader, IsColorGray tints it with m_color
/// instead (as NEventTextureRGBChange does).
/// </summary>
public class NEventShader : MonoBehaviour
{
    public UITexture m_texture;
    public Color m_color = new Color(0.5f, 0.5f, 0.5f, 1f);

    [SerializeField]
    private Shader m_grayShader = null;
    private Shader m_normalShader;
    private bool m_isGray;
    private bool m_isColorGray;

    public bool IsGray
    {
        get { return m_isGray; }
        set
        {
            if (m_isGray == value)
            {
                return;
            }
            m_isGray = value;
            if (value)
            {
                m_normalShader = m_texture.shader;
                m_texture.shader = m_grayShader;
            }
            else
            {
                m_texture.shader = m_normalShader;
            }
        }
    }

    public bool IsColorGray
    {
        get { return m_isColorGray; }
        set
        {
            m_isColorGray = value;
            m_texture.color = value ? m_color : Color.white;
        }
    }
}
