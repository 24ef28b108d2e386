/*
 * Tints the sprite with the event data, which is unboxed and so must be a Color.
 */
using UnityEngine;

public class NEventSpriteColor : NTreeLeaf 
{
    public UISprite m_sprite;

    protected override void TreeData(string eventKey, object data)
    {
        Color color = (Color)data;
        m_sprite.color = color;
    }
}
