using System;
using System.Collections.Generic;

/// <summary>
/// A bolt: Count volleys over Duration, each of Num bolts spread over Angle degrees, turned by Rot
/// and by RotAngle more per volley; on hit it casts the NFSkillInfo rows of ActionIDs.
/// </summary>
public class NBoltInfo : NDataElement
{
    public string Effect { get; private set; }
    public string Audio { get; private set; }
    public int[] ActionIDs { get; private set; }
    public int[] NewActionIDs { get; private set; }
    public float DelayTime { get; private set; }
    public float Duration { get; private set; }
    public int Count { get; private set; }
    public int Num { get; private set; }
    public float Angle { get; private set; }
    public float Rot { get; private set; }
    public float RotAngle { get; private set; }

    public NBoltInfo()
    {
        Effect = Audio = string.Empty;
        ActionIDs = new int[0];
        NewActionIDs = new int[0];
    }
}
