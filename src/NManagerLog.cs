/*
 * Offers log, warning, error and clean-up calls in plain and format-string forms; none of these
 * calls writes any output. A private helper builds text with string.Format.
 */
using UnityEngine;

public class NManagerLog 
{
    public NManagerLog()
    {
    }

    private void LogOutPut(string message , int type)
    {
    }
    
    public void Log(string message)
    {
    }

    public void Log(string key, params object[] values)
    {
    }

    public void LogError(string message)
    {
    }

    public void LogError(string key, params object[] values)
    {
    }

    public void LogWarning(string message)
    {
    }

    public void LogWarning(string key, params object[] values)
    {
    }

    public void CleanLog()
    {
    }

    /// <summary>
    /// Any exception from string.Format, such as a FormatException when the key names a placeholder
    /// beyond the values given, is caught and replaced by the fallback text.
    /// </summary>
    private string ParseMessage(string key, params object[] values)
    {
        string result = string.Empty;
        try
        {
            result = string.Format(key, values);
        }
        catch
        {
            result = string.Format("Parse Log Error(%s)", key);
        }
        return result;
    }
}
