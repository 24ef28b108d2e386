/*
 * Sends warnings from the data helpers to the game's error log.
 */
using System;

namespace NDataHelper
{
    public static class LogModule
    {
        public static void ErrorLogWarning(string format, params object[] args)
        {
            NDebug.LogError(format, args);
        }
    }
}
