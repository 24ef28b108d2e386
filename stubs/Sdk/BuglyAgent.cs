// Stand-in for the crash-reporting SDK: it records the settings it is given and reports nothing.
public static class BuglyAgent
{
    public static bool DebugMode { get; private set; }

    public static string Channel { get; private set; }

    public static string Version { get; private set; }

    public static string User { get; private set; }

    public static long Delay { get; private set; }

    public static string AppId { get; private set; }

    public static bool ExceptionHandlerEnabled { get; private set; }

    public static void ConfigDebugMode(bool enable)
    {
        DebugMode = enable;
    }

    public static void ConfigDefault(string channel, string version, string user, long delay)
    {
        Channel = channel;
        Version = version;
        User = user;
        Delay = delay;
    }

    public static void InitWithAppId(string appId)
    {
        AppId = appId;
    }

    public static void EnableExceptionHandler()
    {
        // Only sets a flag here, unlike the real agent, which hooks Unity's log and
        // unhandled-exception callbacks.
        ExceptionHandlerEnabled = true;
    }
}
