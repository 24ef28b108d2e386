/*
 * Holds game-session data: a version string loaded lazily from the "info" text resource, the
 * server list, connection and zone fields, and four push-notification flags. Those flags are
 * stored as bools and exchanged as a bit-mask string through InitPushTag and TagValue.
 */
using System;
using UnityEngine;
using com.norbelio.common.proto.client;

public class NDataGamePackage : NDataPackage
{
    static string m_version = string.Empty;
    static int m_resourceVersion = 0;
    string m_gameAddress = string.Empty;
    int m_gamePort = 0;
    int m_zoneId = 0;
    string m_zoneName = string.Empty;
    string m_cId = string.Empty;
    string m_ip = string.Empty;

    private static string m_serverListData;

	public NDataGamePackage()
	{}

	// 玩家等级已满
	public bool PlayerInfoFullLevel
	{
		get
		{
			int maxLevel = NGlobal.SysConfig.GetIntConfigValue("playerMaxLevel");
			if (NGlobal.MGame.playerInfo.Level >= maxLevel)return true;
			else return false;
		}
	}

    /// <summary>
    /// One flag per EFirstPushState value, indexed 0 to 3.
    /// </summary>
    bool[] m_pushTag = new bool[4];

    public bool GetPushTag(EFirstPushState pushState)
    {
        bool value = m_pushTag[(int)pushState];
        // While the platform push status is on, every flag reads true whatever is stored.
        if (NManagerPlatform.Instance.GetPushStatus())
        {
            value = true;
        }
		return value;
    }

    public void SetPushTag(EFirstPushState pushState, bool value)
    {
        m_pushTag[(int)pushState] = value;
    }

    /// <summary>
    /// Bit i sets flag i, so "5" (binary 0101) sets flags 0 and 2. An unparsable tag clears all
    /// four.
    /// </summary>
    public void InitPushTag(string tag)
    {
        int constructNum = 0;
        if (!int.TryParse(tag, out constructNum))
        { 
            constructNum = 0;
        }

        for (int i = 0; i < 4; i++ )
        {
            SetPushTag((EFirstPushState)i, !((constructNum & (1 << i)) == 0));
        }
    }

    public string TagValue
    {
        get
        {
            int result = 0;
            for (int i = 0; i < 4; i++)
            {
                if (m_pushTag[i])
                {
                    // XOR starting from zero sets each bit once, the same as OR. Flags 0 and 2
                    // give "5", which InitPushTag turns back into the same flags.
                    result ^= 1 << i;
                }
            }
            return result.ToString();
        }
    }

	public static string Version
	{
		get 
		{
            // Loaded once and then cached. An empty resource text would be reloaded on every
            // access.
            if (string.IsNullOrEmpty(m_version))
            {
                TextAsset text = (TextAsset)Resources.Load("info", typeof(TextAsset));
                m_version = text.ToString();
            }
            return m_version;
		}
	}

	public static int ResourceVersion
	{
		get
		{
            return m_resourceVersion;
		}
	}

	public static string ServerListData
	{
		get {
			return m_serverListData;
		}
		set {
			m_serverListData = value;
		}
	}

	public string GameAddress
	{
		get { return m_gameAddress; }
		set { m_gameAddress = value; }
	}

	public int GamePort
	{
		get { return m_gamePort; }
		set { m_gamePort = value; }
	}

	public int ZoneID
	{
		get { return m_zoneId; }
		set { m_zoneId = value; }
	}
	
	public string ZoneName
	{
		get { return m_zoneName; }
		set { m_zoneName = value; }
	}

	public string CID
	{
		get { return m_cId; }
		set { m_cId = value; }
	}

	public string MyIp
	{
		get { return m_ip; }
		set { m_ip = value; }
	}
}
