using UnityEngine;

public class NEventSpriteName : NTreeLeaf 
{
    public UISprite m_sprite;
    protected override void TreeData(string eventKey, object data)
    {
        // Data that is not a string yields a null sprite name.
        m_sprite.spriteName = data as string;
    }
}
