/*
 * Table of NSysChapterAward rows with only what NData provides.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class NSysChapterAwardList : NData<NSysChapterAward>
{
}
