/*
 * Holds the ring rows; every member comes from NData.
 */
using System;

public class NRingInfoList : NData<NRingInfo>
{
}
