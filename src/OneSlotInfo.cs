using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A rune slot of a hero at a quality: the rune subtype it takes and what opens it (the hero's
/// level and quality, and another hero - the fetter - at a quality).
/// </summary>
public class OneSlotInfo
{
    public int SubType { get; set; }
    public int UnlockActorLevel { get; set; }
    public int UnlockActorQuality { get; set; }
    public int UnlockFetterActorId { get; set; }
    public int UnlockFetterActorQuality { get; set; }
}
