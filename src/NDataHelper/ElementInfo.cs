using System;
using System.Collections.Generic;

namespace NDataHelper
{
    /// <summary>
    /// One row of a table: cell text by column name, in the order of the file's columns.
    /// </summary>
    public class ElementInfo : Dictionary<string, string>
    {
        public ElementInfo()
            : base(StringComparer.Ordinal)
        {
        }
    }
}
