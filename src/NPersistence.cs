using UnityEngine;

/// <summary>
/// Settings kept on the device between runs (in PlayerPrefs).
/// </summary>
public static class NPersistence
{
    private const string kHostAndPort = "HostAndPort";
    private const string kLanguage = "Language";

    /// <summary>
    /// "ip:port" of the last server entered on the server page; the local machine until one is.
    /// </summary>
    public static string HostAndPort
    {
        get { return PlayerPrefs.GetString(kHostAndPort, "127.0.0.1:9000"); }
        set
        {
            PlayerPrefs.SetString(kHostAndPort, value);
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// The name of the language table (Text/{Language}.bytes); the game's default language until
    /// one is chosen.
    /// </summary>
    public static string Language
    {
        get { return PlayerPrefs.GetString(kLanguage, NGameConfig.Language.ToString()); }
        set
        {
            PlayerPrefs.SetString(kLanguage, value);
            PlayerPrefs.Save();
        }
    }

    public static string Version
    {
        get { return NGameConfig.Version; }
    }
}
