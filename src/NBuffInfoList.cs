/*
 * Gives NData<NBuffInfo> a type name of its own, adding no members.
 */
using System;

public class NBuffInfoList : NData<NBuffInfo>
{
}
