using UnityEngine;

/// <summary>
/// Follows a server clock value from the moment it arrived: StartTime is the local time then,
/// so the server's time now is the value plus the local seconds since.
/// </summary>
public class NSyncTimer
{
    /// <summary>
    /// The server's offset from UTC in seconds, as its login reply gives it.
    /// </summary>
    public static int ServerTimeZoneSeconds = 0;

    public int StartTime { get; set; }

    /// <summary>
    /// Seconds on the local clock, which runs from the start of the player.
    /// </summary>
    public static int GetLocalTime()
    {
        return (int)Time.realtimeSinceStartup;
    }

    private int Elapsed()
    {
        return GetLocalTime() - StartTime;
    }

    public int NowServerTime(int serverTime)
    {
        return serverTime + Elapsed();
    }

    /// <summary>
    /// Seconds left of a cooldown that had cdSeconds left when it arrived; 0 or less once over.
    /// </summary>
    public int FullGoldTime(int cdSeconds)
    {
        return cdSeconds - Elapsed();
    }

    public int FullRMBTime(int cdSeconds)
    {
        return cdSeconds - Elapsed();
    }

    public int FullCompetitionTime(int cdSeconds)
    {
        return cdSeconds - Elapsed();
    }

    /// <summary>
    /// -1 before the window [start, end], 0 inside it, 1 after it.
    /// </summary>
    public int IsInTimerInterval(int time, int start, int end)
    {
        if (time < start)
        {
            return -1;
        }
        return time <= end ? 0 : 1;
    }
}
