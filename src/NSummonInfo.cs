using System;

/// <summary>
/// An actor a ring summons onto the field.
/// </summary>
public class NSummonInfo : NActorInfo
{
}
