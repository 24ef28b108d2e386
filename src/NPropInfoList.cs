/*
 * Holds the prop rows; every member comes from NData.
 */
using System;

public class NPropInfoList : NData<NPropInfo>
{
}
