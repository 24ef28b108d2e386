using System;
using System.Collections.Generic;

/// <summary>
/// A ring on the field: its shape (Radius, or the two lengths of Side), whom it touches and how,
/// how long it stays, and the NSummonInfo actor it summons (0 for none).
/// </summary>
public class NRingInfo : NDataElement
{
    /// <summary>Instances made so far of each ring, by ring ID, for naming them.</summary>
    public static Dictionary<int, int> m_pIDDict = new Dictionary<int, int>();

    public float DelayTime { get; private set; }
    public ERingShapeType RingShapeType { get; private set; }
    public ERingTouchMode RingTouchMode { get; private set; }
    public ESelectGroup ESelectGroup { get; private set; }
    public float Radius { get; private set; }
    public float[] Side { get; private set; }
    public int TurnCount { get; private set; }
    public float Duration { get; private set; }
    public int Count { get; private set; }
    public int SummonActor { get; private set; }

    public NRingInfo()
    {
        Side = new float[2];
    }
}
