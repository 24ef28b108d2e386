/*
 * Holds network and login settings as static fields and builds the server-list and login URLs from
 * them each time a property is read. The server-list properties append fixed API paths to one
 * private base. The login properties format either the Facebook access token or NManagerPlatform's
 * GetUUId value, plus the channel ID, onto the login server base. Language is a read-write setting
 * backed by m_language, which defaults to EN.
 */
using System;
using UnityEngine;
using Facebook;

public class NGameConfig
{
    public  static string kNoticeUrl   = "http://notice.game.example/android-activities/";
    //下载资源包的网址
    public static string BundleServerPath = "http://203.0.113.57";

    //Lua等查看网址的版本
    public static string HostAndPort = "203.0.113.50:9000";

    //下载用的网址
    public static string UpdateUrl = string.Empty;

    public static string Version = "1.0.18";

    [NoToLua]
    public static string AnySDKOauthLoginServer = "http://203.0.113.84:9100/login/sdk/sdklogin";

    private static string ServerIpConfig = "http://serverlist.game.example:9000";

    public static string ServerInfoUrl
    {
        get
        {
            return ServerIpConfig + "/serverlist/api/queryList";
        }
    }

    public static string ServerCheckUrl
    {
        get
        {
            return ServerIpConfig + "/serverlist/api/checkServerStatus";
        }
    }

    public static string MyIpUrl = "http://myip.game.example:1053/myip";

#region ThirdOauthLogin

    public static string ThirdOauthLoginUrl
    {
        get{
            // Reads CurrentAccessToken when the property is read, so a Facebook login must already
            // have produced a token.
            return string.Format(
                ThirdOauthLoginServer + "/login/facebook/facebooklogin?accessToken={0}&channel={1}", 
                Facebook.Unity.AccessToken.CurrentAccessToken.TokenString,
                NManagerChannel.ChannelId()
            );
        }
    }

    public static string ThirdOauthGuestLoginUrl
    {
        get
        {
            string guest = NManagerPlatform.Instance.GetUUId();
            return string.Format(
                ThirdOauthLoginServer + "/login/guest/guestlogin?guest={0}&channel={1}",
                guest,
                NManagerChannel.ChannelId()
            );
        }
    }
    [NoToLua]
    private static string ThirdOauthLoginServer = "https://login.game.example:9050";
	
#endregion
	
	
    private static ELanguage m_language = ELanguage.EN;

    public static ELanguage Language
    {
        get
        {
            return m_language;
        }

        set
        {
            m_language = value;
        }
    }
}
