using UnityEngine;

public class NEventSpriteAdaptive : NTreeLeaf 
{
    public UISprite sprite;
    public float height1;
    public float heightIncrement;

    protected override void TreeData(string eventKey, object data)
    {
        int index = System.Convert.ToInt32(data);
        NDebug.Log("SpriteAdaptivie : {0}", index);
        float height = height1;
        // times is index/2 rounded up for a non-negative index. Example: index 5 gives times 3, so
        // the height is height1 + 2 * heightIncrement. Indexes 0 to 2 keep height1.
        int times = index / 2 + index % 2;
        if (times > 1)
        {
            height += (times - 1) * heightIncrement;
        }
        sprite.height = (int)height;
    }
}
