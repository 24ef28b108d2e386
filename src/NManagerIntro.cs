/*
 * Central router for intro steps: owns one NIntro per EIntroType, finds which group a step belongs
 * to, replays saved progress, opens pending steps by broadcasting "_introEvent", and sends
 * progress when a chain finishes. Order matters: Initialize adds the component, Start sets
 * NGlobal.MIntro (chain building registers ids through it), InitServerData stores the saved text,
 * and Init builds every group and replays that text. IntroById uses the group that registered the
 * id, while NormalIntroById uses the IntroType in the step's config, which the hooks and show
 * checks follow.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
public class NManagerIntro : MonoBehaviour
{
    //key : intro type , value : NIntro
    private Dictionary<int, NIntro> m_introMap = new Dictionary<int, NIntro>();
    //key introId, value : introtype
    private Dictionary<int, EIntroType> m_introBelongTypeMap = new Dictionary<int, EIntroType>();

    /// <summary>
    /// Config IntroType values counted as in-game, set in Start; IsInGameIntro checks against this
    /// list.
    /// </summary>
    private List<int> m_inGameIntroType = new List<int>();
    /// <summary>
    /// Set by NIntro.Complete when a chain finishes; cleared when the progress is sent or at the
    /// end of Init.
    /// </summary>
    private bool m_introNewPoint = false;
    /// <summary>
    /// True while a deferred pass waits for the next frame, so extra TriggerIntro calls in that
    /// frame schedule nothing more.
    /// </summary>
    private bool m_triggerIntro = false;

    /// <summary>
    /// Saved progress text, a comma-separated list of finished chain markers; IgnoreIntro and
    /// CheckDreamIntro also search it.
    /// </summary>
    private string m_serverIntroData = string.Empty;

    public NManagerIntro()
    {

    }

    /// <summary>
    /// Creates the holder object and keeps it across scene loads; NGlobal.MIntro is set only once
    /// Start runs.
    /// </summary>
    public static void Initialize()
    {
        GameObject go = new GameObject("IntroMgr");
        go.AddComponent<NManagerIntro>();
        DontDestroyOnLoad(go);
    }

    public void MarkIntroNewPoint()
    {
        m_introNewPoint = true;
    }

    void Start()
    {
        NGlobal.MIntro = this;
        List<int> inGameType = new List<int>();
        inGameType.Add(56);
        inGameType.Add(70);
        inGameType.Add(53);
        inGameType.Add(50);
        inGameType.Add(54);
        m_inGameIntroType = inGameType;
    }

    /// <summary>
    /// Must be called before Init for the saved progress to be replayed.
    /// </summary>
    public void InitServerData(string userGuide)
    {
        m_serverIntroData = userGuide;
        NDebug.LogWarning(ELogFilter.Intro, "initServerData ...{0}\n lastIntroDat :{1}",userGuide,m_serverIntroData);
    }

    public void Init()
    {
        m_introBelongTypeMap.Clear();
        m_introMap.Clear();
        m_introMap[(int)EIntroType.Normal] = new NIntroNormal();
        m_introMap[(int)EIntroType.Task] = new NIntroTask();
        m_introMap[(int)EIntroType.CallCard] = new NIntroCallCard();
        m_introMap[(int)EIntroType.LobbyStatus] = new NIntroLobbyStatus();
        m_introMap[(int)EIntroType.GameEnd] = new NIntroGameEnd();
        m_introMap[(int)EIntroType.GameStatus] = new NIntroGameStatus();
        m_introMap[(int)EIntroType.TurnStart] = new NIntroTurnStart();
        m_introMap[(int)EIntroType.Agian] = new NIntroAgain();
        m_introMap[(int)EIntroType.GameNormal] = new NIntroGame();
        m_introMap[(int)EIntroType.GameCondition] = new NIntroGameCondition();

        List<int> allIntroType = new List<int>(m_introMap.Keys);
        for (int i = 0; i < allIntroType.Count; ++i)
        {
            int introType = allIntroType[i];
            m_introMap[introType].Init((EIntroType)introType);
        }

        // Replaying saved ids finishes chains, which sets m_introNewPoint. It is cleared next
        // because that progress came from the saved text and needs no upload.
        Decompress(m_serverIntroData);
        m_introNewPoint = false;
    }

    public bool IsInGameIntro(int introId)
    {
        NIntroInfo info = NGlobal.IntroInfo[introId];
        if (info != null && m_inGameIntroType.Contains(info.IntroType))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Splitting "12,,40,," yields empty entries, which are skipped. A non-numeric entry makes
    /// Convert.ToInt32 throw FormatException, which nothing here catches.
    /// </summary>
    private void Decompress(string userGuide)
    {
        string[] ids = userGuide.Split(new char[] { ',' });
        for (int i = 0; i < ids.Length; ++i)
        {
            if (!string.IsNullOrEmpty(ids[i]))
            {
                int introId = System.Convert.ToInt32(ids[i]);
                CompleteIntroWithNoBroad(introId);
            }
        }
    }

    /// <summary>
    /// Each group already ends its text with a comma, so two groups give output such as
    /// "12,27,,40,,". The doubled commas do no harm, since Decompress skips empty entries.
    /// </summary>
    public string Compress()
    {
        StringBuilder rst = new StringBuilder();
        foreach (NIntro intro in m_introMap.Values)
        {
            string introData = intro.CompressCompleteData();
            if ( !string.IsNullOrEmpty(introData) && introData.Length > 0)
            {
                rst.Append(introData).Append(",");
            }
        }
        return rst.ToString();
    }

    private NIntro NormalIntroById(int introId)
    {
        NIntroInfo info = NGlobal.IntroInfo[introId];
        if (info == null)
        {
            NDebug.LogError(ELogFilter.Intro, "IntroIsShow " + introId + " == null");
            return null;
        }

        NIntro intro = m_introMap[info.IntroType];
        return intro;
    }

    /// <summary>
    /// Returns the group that registered the id, or null for an id never registered.
    /// </summary>
    private NIntro IntroById(int introId)
    {
        if (m_introBelongTypeMap.ContainsKey(introId))
        {
            EIntroType introType = m_introBelongTypeMap[introId];
            NIntro intro = m_introMap[(int)introType];
            return intro;
        }
        return null;
    }

    /// <summary>
    /// Defers the pass by one frame; calls made in the meantime find the flag set and return.
    /// </summary>
    private IEnumerator CrontabTrigger()
    {
        m_triggerIntro = true;
        yield return null;
        m_triggerIntro = false;
        TriggerIntroImpl();
    }

    /// <summary>
    /// Does nothing when the saved text holds the ignore id. During a game the pass runs at once;
    /// otherwise it is deferred a frame.
    /// </summary>
    public void TriggerIntro()
    {
        if (IgnoreIntro())
        {
            NDebug.Log(ELogFilter.Intro, "server ignore Intro");
            return;
        }

        if (NContainerGame.Instance != null)
        {
            TriggerIntroImpl();
            return;
        }
        NDebug.Log(ELogFilter.Intro, "call TriggerIntro ...Fame:{0}",Time.frameCount);
        if (!m_triggerIntro )
        {
            NDebug.Log(ELogFilter.Intro, "TriggerIntro ...Fame : {0}",Time.frameCount );

            StartCoroutine(CrontabTrigger());
        }
    }

    public void TriggerInGameIntro()
    {
        TriggerIntroImpl();
    }

    public bool HasInGameIntro()
    {
        if (IgnoreIntro())
        {
            return false;
        }
        bool hasInGame = false;
        foreach (int introId in m_introMap.Keys)
        {
            NIntro intro = m_introMap[introId];
            if (intro.ActiviteIntroInGame())
            {
                hasInGame = true;
                break;
            }
        }
        return hasInGame;
    }
    
    /// <summary>
    /// Each pass broadcasts Open for every currently active step, so a pending step is announced
    /// again on every pass until it is completed.
    /// </summary>
    private void TriggerIntroImpl()
    {
        foreach (NIntro intro in m_introMap.Values)
        {
            List<int> ids = intro.ActivateIntroId();
            for( int i = 0; i < ids.Count; ++i)
            {
                int introId = ids[i];
                SIntroData data = new SIntroData(introId, EIntroState.Open);
                NDebug.LogWarning(ELogFilter.Intro, "++++ [frame:{0}] introId:{1}, open", Time.frameCount, introId);
                NForestRoot.Broadcast("_introEvent", data);
                if (NContainerGame.Instance != null)
                {
                    NContainerGame.Instance.SetIntroRound(introId);
                }
                WillIntro(introId);
            }
        }
    }

    /// <summary>
    /// The Lua hook named in the config runs first, even when the step is already completed. The
    /// step is then completed with a Close event, and the next pass opens what follows. If a chain
    /// finished outside a game, the whole progress is sent; in a game, the flag stays set for
    /// GameEndUpdateUserGuide or a later call.
    /// </summary>
    public void CompleteIntro(int introId)
    {
        NIntro intro = IntroById(introId);
        NIntroInfo introInfo = NGlobal.IntroInfo[introId];
        if ( LuaScriptMgr.Instance != null && !string.IsNullOrEmpty(introInfo.DoLua) )
        {
            LuaScriptMgr.Instance.CallLuaFunction(introInfo.DoLua, introId, introInfo.LuaParam);
        }
        if (intro != null && !IsCompleted(introId) )
        {
            intro.Complete(introId);
            SIntroData data = new SIntroData(introId, EIntroState.Close);
            NDebug.LogWarning(ELogFilter.Intro, "----[frame:{1}] introId:{0}, close", introId,Time.frameCount);
            NForestRoot.Broadcast("_introEvent", data);
        }   
        TriggerIntro();
        if ( m_introNewPoint && NContainerGame.Instance == null )
        {
            NDebug.LogWarning(ELogFilter.Intro, "Tag New Intro Point");
            m_introNewPoint = false;
            NRequest.UpdateUserGuide(Compress(), null);
        }

    }

    /// <summary>
    /// The callback runs whether or not anything was sent.
    /// </summary>
    public void GameEndUpdateUserGuide(Callback callback )
    {
        if (m_introNewPoint)
        {
            NDebug.LogWarning("UpdateGuildData");
            NGlobal.MNet.UpdateGuidData(Compress());
            m_introNewPoint = false;
        }
        if (callback != null)
        {
            callback();
        }
    }

    /// <summary>
    /// Silent completion used by replay and by CompleteIds cascades: no Lua hook, event, new pass
    /// or upload. Returns false for an unregistered or already completed id, which also keeps
    /// cascades from repeating.
    /// </summary>
    public bool CompleteIntroWithNoBroad(int introId)
    {
        NIntro intro = IntroById(introId);
        if ( intro != null && !IsCompleted(introId) )
        {
            NDebug.LogWarning(ELogFilter.Intro, "----1 introId:{0}, close ", introId);
            intro.Complete(introId);
            return true;
        }
        return false;
    }

    public void WillIntro(int introId)
    {  
        NIntro intro = NormalIntroById(introId);
        if ( intro != null )
        {
            intro.WillIntro(introId);
        }
    }

    public void WillCompleteIntro(int introId)
    {
        NIntro intro = NormalIntroById(introId);
        if (intro != null)
        {
            intro.WillCompleteIntro(introId);     
        }
    }

    public void ComingIntro(int introId)
    {
        NIntro intro =  NormalIntroById(introId);
        if( intro != null )
        {
            intro.ComingIntro(introId);
        }
    }

    public void UndoCompleteIntro(int introId)
    {
        NIntro intro = IntroById(introId);
        if ( intro != null )
        {
            intro.UndoCompleteIntro(introId);
        }
    }

    public void UnCompleteIntro(int introId)
    {
        NIntro intro = IntroById(introId);
        if (intro != null)
        {
            intro.UnCompleteIntro(introId);
        }
    }

    public bool IsCompleted(int introId)
    {
        NIntro intro = IntroById(introId);
        if (intro != null)
        {
            return intro.IsCompleted(introId);
        }
        return false;
    }

    public bool IntroIsShowCondition(int introId)
    {
        NIntro intro = NormalIntroById(introId);
        if (intro != null)
        {
            return intro.IntroIsShowCondition(introId);
        }
        return false;
    }

    /// <summary>
    /// A plain substring test on the saved text, not a match against separate ids.
    /// </summary>
    private bool IgnoreIntro()
    {
        return m_serverIntroData.Contains(NConstValue.IgnoreIntroId.ToString());
    }

    /// <summary>
    /// Returns true and clears the saved text when it is empty or lacks the dream id, unless it
    /// holds the ignore id; a later Init then replays nothing.
    /// </summary>
    public bool CheckDreamIntro()
    {
        if (string.IsNullOrEmpty(m_serverIntroData) || !m_serverIntroData.Contains(NConstValue.DreamIntroId.ToString()))
        {
            if ( !IgnoreIntro() )
            {
                m_serverIntroData = string.Empty;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Called for every chain step while groups are built; a repeated id is logged and the later
    /// type wins.
    /// </summary>
    public void Register(int introId , EIntroType introType )
    {
        if (m_introBelongTypeMap.ContainsKey(introId))
        {
            NDebug.LogWarning(ELogFilter.Intro, "IntroRegister : " + introId + " has exit!");
        }
        m_introBelongTypeMap[introId] = introType;
    }
}
