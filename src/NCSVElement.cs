using System;
using NDataHelper;

/// <summary>
/// One row of a CSV table, read by column name through NCSVHelper.
/// </summary>
public class NCSVElement : ElementInfo
{
}
