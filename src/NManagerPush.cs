using UnityEngine;

/// <summary>
/// Singleton that hands push setup to the AnySDK backend; Instance is null until Start has run.
/// </summary>
public class NManagerPush : MonoBehaviour
{
    private static NPush m_pushImpl;   

    public NManagerPush(){}
    
    private static NManagerPush m_instance = null;

    public static NManagerPush Instance
    {
        get { return m_instance; }
    }

    public static void Initalize()
    {
        GameObject go = new GameObject("NPush");
        go.AddComponent<NManagerPush>();
        DontDestroyOnLoad(go);
    }

    static NPush PushImpl
    {
        get
        {
            if (m_pushImpl == null)
            {
#if UNITY_EDITOR
                m_pushImpl = new NEditorPush();
#else
                m_pushImpl = new NAnySDKPush();
#endif
            }
            return m_pushImpl;
        }
    }  

    /// <summary>
    /// Set in Start, not Awake, so code that runs before the first frame sees a null Instance.
    /// </summary>
    void Start () {
		m_instance = this;
	}

    public void Init()
    {
        PushImpl.Init();                
    }

    public void OpenPush(EFirstPushState firstPushState)
    {
        string lanKey = string.Empty;
        if (firstPushState.Equals(EFirstPushState.FirstSkillPoint)) {
            lanKey = NManagerLanguage.TextByKeyAndValue("push_skill_point");
        } else if (firstPushState.Equals(EFirstPushState.FirstGetHeart)) {
            lanKey = NManagerLanguage.TextByKeyAndValue("push_get_heart");
        } else if (firstPushState.Equals(EFirstPushState.FirstPlayPvp)) {
            lanKey = NManagerLanguage.TextByKeyAndValue("push_play_pvp");
        } else {
            lanKey = string.Empty;
        }
        // Push starts and the status is saved only when the dialog's confirm button is pressed;
        // the tag below is marked either way.
        NViewContainerBase.Instance.CreateInfo (lanKey, EMessageType.EMT_TWOBTN, delegate() {
            PushImpl.Init();
            NManagerPlatform.Instance.SetPushStatus();
        }, null);
        NGlobal.MGame.GamePackage.SetPushTag(firstPushState, true);
    }

    public void SetPushData()
    {
        NDebug.Log("setPushData ..");
        
        //设置组信息
        int pushValue = NGlobal.MGame.AllSetValue();
        string tags = string.Empty;
        // Bits 0 to 8 of the settings value each become a tag. Example: value 5 gives "t_1,t_4".
        for (int i = 0; i < 9; i++) {
            if ((pushValue & (1 << i)) != 0) {
                tags = string.Format("{0},t_{1}", tags, (1 << i));
            }
        }        
        // Removes the leading comma that the loop adds before each tag.
        if (tags.Length > 1) {
            tags = tags.Substring(1);
        }

        //设置玩家信息
        com.norbelio.common.proto.client.PlayerInfo playerInfo = NGlobal.MGame.playerInfo;
        // Alias has the form "u_<zone>_<userId>".
        string alias = string.Format("u_{0}_{1}", NGlobal.MGame.GamePackage.ZoneID, playerInfo.UserId);
        NDebug.Log("tags : {0}, alias : {1}", tags, alias);
        PushImpl.SetTagsAndAlias(tags, alias);        
    }
}
