using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// An award for finishing a chapter.
/// </summary>
public class NSysChapterAward : NDataElement
{
}
