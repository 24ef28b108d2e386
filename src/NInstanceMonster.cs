using UnityEngine;

/// <summary>
/// One monster of a wave as the wave places it: its kind, size, shape, facing, scale, HP ratio,
/// first-wait reduction and drops (the entries of the wave's parallel Monster* lists).
/// </summary>
public class NInstanceMonster
{
    public readonly int ID;
    public readonly float HPRatio;
    public readonly EMonsterType Type;
    public readonly ESizeType SizeType;
    public readonly float Radius;
    public readonly Vector2 Side;
    public readonly Quaternion OrigQuat;
    public readonly float Scale;
    public readonly int SubWaitCount;
    public readonly SDefenceDrop DefenceDrop;

    /// <summary>
    /// fSide is the side of a box-shaped monster, fDir the way it faces (degrees about the
    /// vertical, 0 along +z).
    /// </summary>
    public NInstanceMonster(int iID, float fHPRatio, EMonsterType eType, ESizeType eSizeType, float fRadius, float fSide, float fDir, float fScale, int iSubWaitCount, SDefenceDrop pDefenceDrop)
    {
        ID = iID;
        HPRatio = fHPRatio;
        Type = eType;
        SizeType = eSizeType;
        Radius = fRadius;
        Side = new Vector2(fSide, fSide);
        OrigQuat = Quaternion.Euler(0f, fDir, 0f);
        Scale = fScale;
        SubWaitCount = iSubWaitCount;
        DefenceDrop = pDefenceDrop;
    }
}
