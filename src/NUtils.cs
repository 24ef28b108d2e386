using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// <summary>
/// Static helpers of the game: ids joined into strings, language-key offsets, time conversion
/// between the server's timestamps and dates, hashes, and the bridge to the Android side.
/// </summary>
public static class NUtils
{
    /// <summary>
    /// Joins the values of an id into one string; ParseStringValue splits it back.
    /// </summary>
    private const char kValueSeparator = '_';

    private static readonly DateTime s_epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    public static string PathForWWW(string path)
    {
        if (path.Contains("://"))
        {
            return path;
        }
        return "file://" + path;
    }

    public static bool TextureIsOk(Texture texture)
    {
        return texture != null && texture.width > 0 && texture.height > 0;
    }

    /// <summary>
    /// The date a server timestamp shows in the server's own time zone.
    /// </summary>
    public static DateTime GetDateTimeByTimestamps(int seconds)
    {
        return DateTime.SpecifyKind(s_epoch.AddSeconds((long)seconds + NSyncTimer.ServerTimeZoneSeconds), DateTimeKind.Unspecified);
    }

    /// <summary>
    /// The date a server timestamp shows in the device's time zone.
    /// </summary>
    public static DateTime GetLocalDateTimeByTimestamps(int seconds)
    {
        return s_epoch.AddSeconds(seconds).ToLocalTime();
    }

    /// <summary>
    /// Converts "HH:mm" of the server's day into the same moment on the device's clock.
    /// </summary>
    public static string ConverToLocalHourMin(string serverHourMin)
    {
        string[] parts = serverHourMin.Split(':');
        int minutes = int.Parse(parts[0]) * 60 + (parts.Length > 1 ? int.Parse(parts[1]) : 0);
        int localOffset = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalMinutes;
        minutes = ((minutes - NSyncTimer.ServerTimeZoneSeconds / 60 + localOffset) % 1440 + 1440) % 1440;
        return string.Format("{0:D2}:{1:D2}", minutes / 60, minutes % 60);
    }

    /// <summary>
    /// The server timestamp of a date written in the server's time zone, e.g. "2016-03-01 10:00:00".
    /// </summary>
    public static int GetTimestampsByString(string date)
    {
        DateTime time = DateTime.Parse(date, System.Globalization.CultureInfo.InvariantCulture);
        return (int)((time - DateTime.SpecifyKind(s_epoch, DateTimeKind.Unspecified)).TotalSeconds - NSyncTimer.ServerTimeZoneSeconds);
    }

    public static string FormatStringValue(params object[] values)
    {
        return string.Join(kValueSeparator.ToString(), Array.ConvertAll(values, v => Convert.ToString(v)));
    }

    public static string[] ParseStringValue(string value)
    {
        return value.Split(kValueSeparator);
    }

    public static string MD5(string text)
    {
        return MD5(Encoding.UTF8.GetBytes(text));
    }

    public static string MD5(byte[] bytes)
    {
        using (MD5 md5 = System.Security.Cryptography.MD5.Create())
        {
            StringBuilder hex = new StringBuilder();
            foreach (byte b in md5.ComputeHash(bytes))
            {
                hex.Append(b.ToString("x2"));
            }
            return hex.ToString();
        }
    }

    /// <summary>
    /// The count of decimal digits of the number: 7 has 1, 1024 has 4.
    /// </summary>
    public static int NumberDigit(int number)
    {
        int digits = 1;
        for (long n = Math.Abs((long)number); n >= 10; n /= 10)
        {
            digits++;
        }
        return digits;
    }

    /// <summary>
    /// The offset that puts index in front of the number's digits, so that offset + number is a
    /// key of its own for each index: NumberOffset(1024, 1) + 1024 is 11024.
    /// </summary>
    public static int NumberOffset(int number, int index)
    {
        int offset = index;
        for (int i = 0; i < NumberDigit(number); i++)
        {
            offset *= 10;
        }
        return offset;
    }

    /// <summary>
    /// The four bytes of the number, most significant first.
    /// </summary>
    public static byte[] ConvertIntToByteArray(int value)
    {
        return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
    }

    public static string Platform()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.Android:
                return "android";
            case RuntimePlatform.IPhonePlayer:
                return "ios";
            default:
                return "editor";
        }
    }

    // The Android bridge: this player has no Java side, so the calls reach nothing and the
    // functions that return a value give its default.
    public static void CallAndroidStaticFunc(string className, string methodName, params object[] args)
    {
    }

    public static T CallAndroidStaticFunc<T>(string className, string methodName, params object[] args)
    {
        return default(T);
    }

    public static void CallAndroidInstanceFunc(string className, string methodName, params object[] args)
    {
    }

    public static T CallAndroidInstanceFunc<T>(string className, string methodName, params object[] args)
    {
        return default(T);
    }

    public static void CallAndroidActivityFunc(string methodName, params object[] args)
    {
    }

    public static T CallAndroidActivityFunc<T>(string methodName, params object[] args)
    {
        return default(T);
    }
}
