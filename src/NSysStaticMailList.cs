using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A mail the game sends by itself.
/// </summary>
public class NSysStaticMailList : NDataElement
{
}
