using UnityEngine;

/// <summary>
/// A treasure: it lies where it dropped until the wave is cleared, then flies to the treasure
/// counter, which counts it when it was a real drop.
/// </summary>
public class NTreasure : NDropItem
{
    public bool RealDrop;

    protected override void Absorbed()
    {
        if (RealDrop)
        {
            NContainerGame.Instance.AddDrop(0, 1);
        }
        RealDrop = false;
        base.Absorbed();
    }
}
