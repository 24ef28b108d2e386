/*
 * Passive-skill rows; all behaviour comes from NData<NPSkillInfo>.
 */
using System;

public class NPSkillInfoList : NData<NPSkillInfo>
{
}
