/*
 * Table class whose rows are NSysComptionRankUpList elements; adds nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class NSysComptionRankUp : NData<NSysComptionRankUpList>
{
}
