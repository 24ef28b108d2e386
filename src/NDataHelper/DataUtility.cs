using System;
using System.Collections;

namespace NDataHelper
{
    public static class DataUtility
    {
        /// <summary>
        /// Splits a cell on the separator; an empty or missing cell gives an empty list.
        /// </summary>
        public static ArrayList PaseStrToList(object str, char separator)
        {
            ArrayList list = new ArrayList();
            string text = str == null ? string.Empty : str.ToString();
            if (text.Length > 0)
            {
                list.AddRange(text.Split(separator));
            }
            return list;
        }
    }
}
