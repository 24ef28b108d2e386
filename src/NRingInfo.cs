using System;
using System.Collections.Generic;

/// <summary>
/// A ring on the field: its shape (Radius, or the two lengths of Side), whom it touches and how,
/// how long it stays, and the NSummonInfo actor it summons (0 for none); as a bolt, it casts the
/// NFSkillInfo rows of ActionIDs on those it touches and NewActionIDs when it ends.
/// </summary>
public class NRingInfo : NDataElement
{
    public string Effect { get; private set; }
    public string Audio { get; private set; }
    public int[] ActionIDs { get; private set; }
    public int[] NewActionIDs { get; private set; }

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
        Effect = Audio = string.Empty;
        ActionIDs = new int[0];
        NewActionIDs = new int[0];
        Side = new float[2];
    }
}
