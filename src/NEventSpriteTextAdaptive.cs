/*
 * Sizes a background sprite to fit its label text plus padding, then makes the panel fully
 * visible.
 */
using UnityEngine;

public class NEventSpriteTextAdaptive : MonoBehaviour 
{
    public UIPanel m_panel;
    public UISprite m_sprite;
    public UILabel m_label;

    public Vector2 m_upDownSize = Vector2.zero;
    public Vector2 m_leftRightSize = Vector2.zero;

    public void Text(string content)
    {
        m_label.text = content;
        Vector2 textSize = m_label.printedSize;

        // The padding pairs hold (left, right) and (up, down). Example: a printed size of 100x20
        // with (10,10) and (5,5) gives a 120x30 sprite, truncated to int.
        float spriteWidth = textSize.x + m_leftRightSize.x + m_leftRightSize.y;
        float spriteHeight = textSize.y + m_upDownSize.x + m_upDownSize.y;

        m_sprite.width = (int)spriteWidth;
        m_sprite.height = (int)spriteHeight;
        m_panel.alpha = 1f;
    }
}
