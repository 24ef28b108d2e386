/*
 * Table of level waves with only what NData provides.
 */
using System;

public class NSysPhaseInfoList : NData<NSysPhaseInfo>
{
}
