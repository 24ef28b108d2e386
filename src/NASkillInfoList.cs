/*
 * Holds the NASkillInfo rows; every member it has comes from NData.
 */
using System;

public class NASkillInfoList : NData<NASkillInfo>
{
}
