/*
 * A data row of movement and collision values, each with a private setter so other code can only
 * read it; the move type is held both as EMoveType and as a name string.
 */
using System;

/// <summary>
/// How an actor moves and collides on the field.
/// </summary>
public class NMoveInfo : NDataElement
{
    public EMoveType MoveType { get; private set; }
    public string MoveTypeName { get; private set; }
    public float Speed { get; private set; }
    public float Radius { get; private set; }
    public float Side { get; private set; }
    public float RatioSpeedFallOff { get; private set; }
    public float RatioSpeedThreshold { get; private set; }
    /// <summary>
    /// The stiff radius and its two speeds are kept apart from Radius and Speed above.
    /// </summary>
    public float StiffRadius { get; private set; }
    public float StiffBounceSpeed { get; private set; }
    public float StiffIntersectSpeed { get; private set; }
    public float Friction { get; private set; }
}
