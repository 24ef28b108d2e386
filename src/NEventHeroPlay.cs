/// <summary>
/// The hero model shown on a screen: its key makes the model play its win pose when it stands
/// idle (a pose under way is not cut off).
/// </summary>
public class NEventHeroPlay : NTreeLeaf
{
    [UnityEngine.HideInInspector]
    public NAnimationController AnimationController;
    [UnityEngine.HideInInspector]
    public int actorid;

    protected override void TreeData(string eventKey, object data)
    {
        if (AnimationController != null && AnimationController.CurAnimState == EAnimState.EAS_Idle)
        {
            AnimationController.SetState(EAnimState.EAS_Win, true);
        }
    }
}
