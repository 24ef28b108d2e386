/*
 * Switches a texture between a configured tint and white. The IsGray setter repaints only when the
 * value actually changes.
 */
using UnityEngine; 
public class NEventTextureRGBChange : MonoBehaviour
{
    public UITexture m_texture;
    public Color m_color;
    /// <summary>
    /// Starts false, so the texture keeps its initial color until IsGray is first set to true.
    /// </summary>
    private bool m_isGray = false;
    public bool IsGray
    {
        get  { return this.m_isGray; }
        set {
                if (this.m_isGray != value)
                {
                    this.m_isGray = value;
                    UpdateTextureRGB();
                }
            }
    }
    private void UpdateTextureRGB()
    {
        if (IsGray)
        {
            m_texture.color = m_color; 
        }
        else
        {
            m_texture.color = Color.white;
        }
    } 
}
