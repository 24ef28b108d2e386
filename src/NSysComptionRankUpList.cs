using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// An award for climbing the arena ranking.
/// </summary>
public class NSysComptionRankUpList : NDataElement
{
}
