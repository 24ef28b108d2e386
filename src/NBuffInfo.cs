using System;
using System.Collections.Generic;

/// <summary>
/// A buff: its kind, how many turns it lasts and waits, and its parameters (1-4 numbers, 5-8 texts)
/// whose meaning depends on the kind.
/// </summary>
public class NBuffInfo : NDataElement
{
    public string Effect { get; private set; }
    public string Audio { get; private set; }
    public int[] ActionIDs { get; private set; }
    public int[] NewActionIDs { get; private set; }
    public float DelayTime { get; private set; }
    public EBuffType Type { get; private set; }
    public int TurnCount { get; private set; }
    public int DelayTurnCount { get; private set; }
    public float Param1 { get; private set; }
    public float Param2 { get; private set; }
    public float Param3 { get; private set; }
    public float Param4 { get; private set; }
    public string Param5 { get; private set; }
    public string Param6 { get; private set; }
    public string Param7 { get; private set; }
    public string Param8 { get; private set; }

    public NBuffInfo()
    {
        Effect = Audio = Param5 = Param6 = Param7 = Param8 = string.Empty;
        ActionIDs = new int[0];
        NewActionIDs = new int[0];
    }
}
