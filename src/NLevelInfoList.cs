/*
 * Collects NLevelInfo elements through NData, adding no members of its own.
 */
using System;

public class NLevelInfoList : NData<NLevelInfo>
{
}
