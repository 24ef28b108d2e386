/*
 * Holds NBoltInfo rows; every member comes from NData<NBoltInfo>.
 */
using System;

public class NBoltInfoList : NData<NBoltInfo>
{
}
