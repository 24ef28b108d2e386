/*
 * Restarts the scale tween from its beginning whenever tree data arrives, ignoring the value.
 */
using UnityEngine;
public class NEventTweenScale : NTreeLeaf
{
    public TweenScale tweenScale;
    protected override void TreeData(string eventKey, object data)
    {
        tweenScale.ResetToBeginning();
        tweenScale.PlayForward();
    }
}
