/*
 * Table of NSysItemConfig rows with only what NData provides.
 */
using System;

public class NSysItemConfigList : NData<NSysItemConfig>
{
}
