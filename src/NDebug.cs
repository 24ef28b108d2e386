/*
 * Wraps logging in static methods that forward a format string and its arguments to the shared
 * NManagerLog held in NGlobal.MLog. The overloads that take no filter pass the text through
 * LogFrame and then on to MLog's Log, LogWarning or LogError. IsFilter treats a filter as let
 * through when it shares a bit with NGlobal.LogFilter; with the default None (0), every filter
 * counts as filtered.
 */
using UnityEngine;
//Debug系统(封装了Debug，重新定义了一些打印的接口)
public class NDebug
{
    //过滤器开关
    private static bool IsFilter(ELogFilter filter)
    {
        //Flags与的方式判断是否过滤(检查LogFilter是否有指定过滤flag)
        if ((NGlobal.LogFilter & filter) != 0)
            return false;
        else
            return true;
    }

    //输出warning
    public static void LogWarning(ELogFilter filter, string format, params object[] args)
    {
        //构造Frame信息
        format = LogFrame(format);
    }

    //输出warning
    public static void LogWarning(string format, params object[] args)
    {
        //构造Frame信息
        format = LogFrame(format);

        // Creates the shared log manager on first use, so logging works even before
        // NGlobal.InitManager has run. NGlobal itself never assigns MLog.
        if (NGlobal.MLog == null)
            NGlobal.MLog = new NManagerLog();

        NGlobal.MLog.LogWarning(format, args);
    }

    //输出log
    public static void Log(ELogFilter filter, string format, params object[] args)
    {
        //构造Frame信息
        format = LogFrame(format);
    }

    //输出log
    public static void Log(string format, params object[] args)
    {
        //构造Frame信息
        format = LogFrame(format);

        if (NGlobal.MLog == null)
            NGlobal.MLog = new NManagerLog();

        NGlobal.MLog.Log(format, args);
    }

    //输出错误信息
    public static void LogError(ELogFilter filter, string format, params object[] args)
    {
        //构造Frame信息
        format = LogFrame(format);
    }

    //输出错误信息
    public static void LogError(string format, params object[] args)
    {
        //构造Frame信息
        format = LogFrame(format);

        if (NGlobal.MLog == null)
            NGlobal.MLog = new NManagerLog();

        NGlobal.MLog.LogError(format, args);
    }

    private static string LogFrame(string format)
    {
        return    format;
    }
}
