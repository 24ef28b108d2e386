using UnityEngine;

/// <summary>
/// Stars laid out by a grid, so the shown ones stay centred together.
/// </summary>
public class NActorStarGroup : NActorStarGroupNoGrid
{
    public UIGrid m_grid;

    public override void SetStarCount(int count)
    {
        base.SetStarCount(count);
        m_grid.Reposition();
    }
}
