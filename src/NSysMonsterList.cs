/*
 * Table of NSysMonster rows with only what NData provides.
 */
using System;

public class NSysMonsterList : NData<NSysMonster>
{
}
