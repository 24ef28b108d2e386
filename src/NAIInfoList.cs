/*
 * Holds the NAIInfo rows; every member it has comes from NData.
 */
using System;

public class NAIInfoList : NData<NAIInfo>
{
}
