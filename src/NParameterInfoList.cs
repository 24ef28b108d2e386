/*
 * Tuning rows; loading and lookup come wholly from NData.
 */
using System;

public class NParameterInfoList : NData<NParameterInfo>
{
}
