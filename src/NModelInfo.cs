using System;

/// <summary>
/// A model prefab by name.
/// </summary>
public class NModelInfo : NDataElement
{
}
