/*
 * A table of fourth-slot skill rows, one for each skill and rank.
 */
using System;

public class NSysSkill4ConfigList : NData<NSysSkill4Config>
{
}
