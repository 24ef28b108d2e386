using System.Collections.Generic;

using UnityEngine;

using com.norbelio.common.proto.client;

public class NEditorThirdLogin : NThirdLogin
{
	public NEditorThirdLogin(){}
    public void Init(string appId, string appKey, string fuid){}

    public string ChannelId()
    {
        return string.Empty;
    }

    public string ChannelName()
    {
        return string.Empty;
    }

    public void Login(){}

    public void Logout(){}

    public void Pay(string productId, string serverId, string mark, int level)
    {
        
    }
    public void SetServerId(string serverId){}

    public void EnterPlatform(string serverId, string nickName, string version) { }
}

public class NAndroidThirdLogin : NThirdLogin
{
    /// <summary>
    /// Every call targets this Java class name by reflection; method names must match the Java side
    /// exactly, such as "SetServerID" and "UserCenter".
    /// </summary>
    private string m_className = "com.norbelio.game.NThirdLogin";

    public NAndroidThirdLogin(){}

    public void Init(string appId, string appKey, string fuid)
    {
        NUtils.CallAndroidInstanceFunc(m_className, "Init",
            appId, appKey, fuid);
    }

    public string ChannelId()
    {
        return NUtils.CallAndroidInstanceFunc<string>(m_className, "ChannelId"); 
    }

    public string ChannelName()
    {
        return NUtils.CallAndroidInstanceFunc<string>(m_className, "ChannelName"); 
    }

    public void Login()
    {
        NUtils.CallAndroidInstanceFunc(m_className, "Login");
    }

    public void Logout()
    {
        NUtils.CallAndroidInstanceFunc(m_className, "Logout");
    }

    public void Pay(string productId, string serverId, string mark, int level)
    {
        NUtils.CallAndroidInstanceFunc(m_className, "Pay",
             productId, serverId, mark, level);
    }

    public void SetServerId(string serverId)
    {
        NUtils.CallAndroidInstanceFunc(m_className, "SetServerID", serverId);
    }

    public void EnterPlatform(string serverId, string nickName, string version)
    {
        NUtils.CallAndroidInstanceFunc(m_className, "UserCenter",
             serverId, nickName, version);
    }
}

public class NManagerThirdLogin : MonoBehaviour
{
    private static NManagerThirdLogin m_instance = null;
    public static NManagerThirdLogin Instance
    {
        get
        {
            return m_instance;
        }
    }

    public static void Initialize()
    {
        if (m_instance == null)
        {
            GameObject obj = new GameObject(typeof(NManagerThirdLogin).ToString());
            obj.AddComponent<NManagerThirdLogin>();

            // The instance is set here and not in Awake, so Instance is null unless Initialize was
            // used.
            m_instance = obj.GetComponent<NManagerThirdLogin>();

            DontDestroyOnLoad(obj);
        }
    }

    private NThirdLogin m_ThirdLoginImpl;
    private NThirdLogin ThirdLoginImpl
    {
        get
        {
            // The first call creates the implementation: the editor one in the editor, the Android
            // SDK calls otherwise.
            if (m_ThirdLoginImpl == null)
            {
#if UNITY_EDITOR
                m_ThirdLoginImpl = new NEditorThirdLogin();
#else
                m_ThirdLoginImpl = new NAndroidThirdLogin();
#endif
            }
            return m_ThirdLoginImpl;
        }
    }

    System.Collections.IEnumerator Start()
    {
        yield return null;
        StartCoroutine(CrontabInit());
    }

    System.Collections.IEnumerator CrontabInit()
    {
        yield return null;

        string appId = "";
        string appKey = "";
        string fuid = "";
    }

    public string ChannelId()
    {
        return ThirdLoginImpl.ChannelId(); 
    }

    public string ChannelName()
    {
        return ThirdLoginImpl.ChannelName(); 
    }

    public void Login()
    {
        ThirdLoginImpl.Login();
    }

    public void Logout()
    {
        ThirdLoginImpl.Logout();
    }

    public void Pay(string productId, string serverId, string mark, int level)
    {
        ThirdLoginImpl.Pay(productId, serverId, mark, level);
    }

    public void SetServerId()
    {
        ThirdLoginImpl.SetServerId(NGlobal.MGame.ZoneID.ToString());
    }

    public void EnterPlatform()
    {
        PlayerInfo playInfo = NGlobal.MGame.playerInfo;
        // The version passed to the user center is this fixed string, not read from the build.
        ThirdLoginImpl.EnterPlatform(NGlobal.MGame.ZoneID.ToString(), playInfo.NickName, "1.0.0000");
    }
}
