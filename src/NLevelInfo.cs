using System;

/// <summary>
/// A level of the game by ID.
/// </summary>
public class NLevelInfo : NDataElement
{
}
