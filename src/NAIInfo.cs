using System;

/// <summary>
/// The behaviour a hero follows when the player lets it fight on its own.
/// </summary>
public class NAIInfo : NDataElement
{
}
