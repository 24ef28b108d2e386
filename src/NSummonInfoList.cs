/*
 * Table of NSummonInfo rows, adding nothing to what NData gives.
 */
using System;

public class NSummonInfoList : NData<NSummonInfo>
{
}
