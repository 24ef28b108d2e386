using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// An encounter (become) event: its kind, levels, when it runs and its daily window (seconds since
/// 1970 and seconds of the day), and the tries a day.
/// </summary>
public class NSysBecomeConfig : NDataElement
{
    public int SubType { get; private set; }
    public int StartTime { get; private set; }
    public int EndTime { get; private set; }
    public int StartDayTime { get; private set; }
    public int EndDayTime { get; private set; }
    public int ShowStartTime { get; private set; }
    public int DailyCount { get; private set; }
    public List<int> SysLevelId { get; private set; }

    public NSysBecomeConfig()
    {
        SysLevelId = new List<int>();
    }
}
