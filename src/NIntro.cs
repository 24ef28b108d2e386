/*
 * Tracks progress through configured intro steps, grouped by EIntroType. Each SIntroList follows
 * IntroNextId links from a first id into an ordered chain and keeps a cursor on its next pending
 * step. NIntro holds every chain of one type, a map from step id to chain, the set of completed
 * ids, and a text buffer listing the last id of each finished chain. NIntro and SIntroList call
 * back into NGlobal.MIntro for registration, show checks and hooks, so that manager must be set
 * before Init runs. SIntroData is the id-and-state pair sent with intro events.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Payload for the "_introEvent" broadcast: NManagerIntro sends one with EIntroState.Open when a
/// step activates, and one with EIntroState.Close when CompleteIntro finishes it.
/// </summary>
public class SIntroData
{
    public SIntroData(int introId, EIntroState introState)
    {
        this.IntroId = introId;
        this.IntroState = introState;
    }

    public int IntroId
    {
        get;
        set;
    }

    public EIntroState IntroState
    {
        get;
        set;
    }
}

/// <summary>
/// One chain of steps. For example, first id 10 whose config points to 11, then 12, then
/// IntroNextId 0, gives the list [10, 11, 12] and the index map {10:0, 11:1, 12:2}.
/// </summary>
public class SIntroList
{
    /// <summary>
    /// Count of leading steps treated as done. The step at this position is the next pending one,
    /// and a value equal to the list length means the chain is finished.
    /// </summary>
    private int m_completeIndex;
    private EIntroType m_introType;
    private List<int> m_introList = new List<int>();
    /// <summary>
    /// Step id to its position in m_introList, used for membership tests and to move the cursor.
    /// </summary>
    private Dictionary<int, int> m_introIndexMap = new Dictionary<int, int>();

    public SIntroList(int introId, EIntroType introType)
    {
        m_completeIndex = 0;
        m_introType = introType;
        CreateIntro(introId);
    }

    /// <summary>
    /// Appends the id and recurses into IntroNextId until that is 0. It stops early with an error
    /// log if an id repeats (a loop in the config) or has no config entry. Each appended id is
    /// registered with NGlobal.MIntro under this chain's type, which is how the manager later
    /// routes completion calls to the owning NIntro.
    /// </summary>
    private void CreateIntro(int introId)
    {
        if (m_introIndexMap.ContainsKey(introId))
        {
            NDebug.LogError("Intro " + introId + " config has circle!!!!");
            return;
        }
        NIntroInfo introInfo = NGlobal.IntroInfo[introId];
        if (introInfo == null)
        {
            NDebug.LogError("CreateIntro " + introId + " == null");
            return;
        }

        NGlobal.MIntro.Register(introId, m_introType);
        // The position is recorded before Add, so it equals the new element's index.
        m_introIndexMap[introId] = m_introList.Count;
        m_introList.Add(introId);
        if (introInfo.IntroNextId != 0)
        {
            CreateIntro(introInfo.IntroNextId);
        }
    }

    /// <summary>
    /// Also true when the chain holds no ids.
    /// </summary>
    public bool IsEmpty()
    {
        if (m_completeIndex >= m_introList.Count)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Restarts the chain from its first step and clears each id from the owning NIntro's completed
    /// set through the manager. The completed-chain text buffer in NIntro is left as it is.
    /// </summary>
    public void AgainIntro()
    {
        m_completeIndex = 0;
        for (int i = 0; i < m_introList.Count; ++i )
        {
            int introId = m_introList[i];
            NGlobal.MIntro.UnCompleteIntro(introId);
        }
    }

    public bool ContainerIntroId( int introId )
    {
        return m_introIndexMap.ContainsKey(introId);
    }

    /// <summary>
    /// Completion may skip ahead. With [10, 11, 12] and the cursor at 0, completing 11 moves the
    /// cursor to 2, so 10 is passed over, and a later call for 10 returns false as already done.
    /// Returns false for an id outside this chain. Otherwise the cursor lands after the id and, if
    /// steps remain, the manager is told which one comes next.
    /// </summary>
    public bool CompleteIntroId(int introId)
    {
        if (!ContainerIntroId(introId))
        {
            NDebug.LogWarning(ELogFilter.Intro,"CompleteIntroId : " + introId + " not exist!");
            return false;
        }
        int index = m_introIndexMap[introId];
        if ( m_completeIndex > index )
        {
            NDebug.Log(ELogFilter.Intro, "CompleteIntroId " + introId + " has completed!");
            return false;
        }
        m_completeIndex = index + 1;
        if (!IsEmpty())
        {
            int nextIntroId = TopIntroId();
            NGlobal.MIntro.ComingIntro(nextIntroId);
        }
        return true;
    }

    /// <summary>
    /// Last id of the chain, written to the saved progress text when the chain finishes. Completing
    /// that id on load moves the cursor past every step at once. Requires at least one id in the
    /// list.
    /// </summary>
    public int CompletePoint()
    {
        return m_introList[m_introList.Count-1];
    }

    /// <summary>
    /// 0 stands for no pending step, which callers such as ActivateIntroId test for.
    /// </summary>
    public int TopIntroId()
    {
        if (IsEmpty())
        {
            return 0;
        }

        return m_introList[m_completeIndex];
    }

    /// <summary>
    /// Returns the internal list itself, so changes made by a caller alter the chain.
    /// </summary>
    public List<int> AllIntro
    {
        get
        {
            return m_introList;
        }
    }
}

/// <summary>
/// Holds every chain of one EIntroType; subclasses may override the show check and the three step
/// hooks.
/// </summary>
public abstract class NIntro
{
    private EIntroType m_introType;
    private StringBuilder m_completeIntroBuffer;

    /// <summary>
    /// Ids completed in this group; presence of the key is what IsCompleted tests.
    /// </summary>
    protected Dictionary<int, bool> m_completedMap = new Dictionary<int, bool>();
    protected List<SIntroList> m_introList = new List<SIntroList>();
    /// <summary>
    /// Step id to the chain that holds it, filled in Init.
    /// </summary>
    protected Dictionary<int, SIntroList> m_introMap = new Dictionary<int, SIntroList>();

    protected NIntro()
    {
    }

    public EIntroType IntroType
    {
        get
        {
            return m_introType;
        }
    }

   /// <summary>
   /// Static, so it is filled by the first Init of any subclass and shared by all of them;
   /// TopViewType relies on it being built.
   /// </summary>
   private static Dictionary<string, EPageType> m_pageMap = null;
    
    /// <summary>
    /// Builds one chain per first id configured for the type, then indexes every step id to its
    /// chain. An id already claimed by an earlier chain keeps that chain and is logged as an error.
    /// </summary>
    public void Init(EIntroType introType)
    {
        m_introType = introType;

        List<int> allIntroFirstIds = NGlobal.IntroInfo.IntroFirstIdsByType(m_introType);
        for (int i = 0; i < allIntroFirstIds.Count; ++i)
        {
            SIntroList introList = new SIntroList(allIntroFirstIds[i],introType);
            m_introList.Add(introList);
        }

        for (int i = 0; i < m_introList.Count; ++i)
        {
            SIntroList introList = m_introList[i];
            List<int> allIntroIds = introList.AllIntro;
            for( int j = 0; j < allIntroIds.Count; ++j)
            {
                int id = allIntroIds[j];
                if (!m_introMap.ContainsKey(id))
                {
                    m_introMap[id] = introList;
                }
                else
                {
                    NDebug.LogError("introId " + id + " has exist!");
                }
            }
        }
        // Begun while no chain is finished, so that each chain's marker is added once, when it
        // finishes (built later, it would already hold the chain that AddEmptyIntroList adds).
        InitCompleteBuffer();
        if ( m_pageMap == null )
        {
            m_pageMap = new Dictionary<string, EPageType>();
            m_pageMap["UILottoGame"] = EPageType.Lotto;
            m_pageMap["UIMession"] = EPageType.Task;
            m_pageMap["UIMessionDay"] = EPageType.TaskDay;
            m_pageMap["PHomePage"] = EPageType.HomePage;
            m_pageMap["UILuaMail"] = EPageType.Mail;
            m_pageMap["UILevelMap"] = EPageType.PVE;
            m_pageMap["UILevelInfo"] = EPageType.LevelInfo;
            m_pageMap["UISelectActor"] = EPageType.SelectActor;    
            m_pageMap["UIProfit"] = EPageType.Profit;
            m_pageMap["UICardPackage"] = EPageType.CardPackage;
            m_pageMap["UICardInfo"] = EPageType.CardInfo;
            m_pageMap["UIEquipment"] = EPageType.Equipment;
            m_pageMap["UIGetLottoAwards"] = EPageType.GetLottoAward;
            m_pageMap["UIGetNewActor"] = EPageType.GetNewActor;
            m_pageMap["UIConsumePackage"] = EPageType.ConsumePackage;
            m_pageMap["UIAddExp"] = EPageType.AddExp;
            m_pageMap["UIPVPPanel"] = EPageType.PVP;
            m_pageMap["UISignIn"] = EPageType.Sign;
            m_pageMap["UITrial"] = EPageType.Trail;
            m_pageMap["UIBecomeLevel"] = EPageType.Become;
            m_pageMap["UIDifficultySelect"] = EPageType.DifficultSelect;
            m_pageMap["UILuaPata"] = EPageType.Pata;
            m_pageMap["UILuaGodRoad"] = EPageType.GoldRoad;
            m_pageMap["UIQualityUp"] = EPageType.QualityUp;
            m_pageMap["UILuaCloister"] = EPageType.Cloister;
            m_pageMap["UILuaCloisterInfo"] = EPageType.ColisterInfo;
            m_pageMap["UILuaAutoJungling"] = EPageType.AutoJung;
            m_pageMap["UIJunglingSelectActor"] = EPageType.AutoJungSelectActor;
            m_pageMap["UILuaMainRune"] = EPageType.Rune;
            m_pageMap["UILuaTalent"] = EPageType.Talent;
            m_pageMap["UILuaTalentAddPointInfo"] = EPageType.Talent_AddPoint;
            m_pageMap["UIGuildList"] = EPageType.GuildMain;
        }
    }

    /// <summary>
    /// Maps the name of the top view to its EPageType value as an int, or 0 when the name is not in
    /// the table. Init must have run at least once.
    /// </summary>
    protected int TopViewType()
    {
        string topName = NViewContainerBase.Instance.TopViewName();
        if ( m_pageMap.ContainsKey(topName) )
        {
            return (int)m_pageMap[topName];
        }

        return 0;
    }

    /// <summary>
    /// Built only once. On that first build, each chain already finished adds "lastId," to the
    /// buffer; for example, finished chains ending in 12 and 27 give "12,27,".
    /// </summary>
    private void InitCompleteBuffer()
    {
        if (m_completeIntroBuffer == null)
        {
            m_completeIntroBuffer = new StringBuilder();
            for (int i = 0; i < m_introList.Count; ++i)
            {
                if (m_introList[i].IsEmpty())
                {
                    m_completeIntroBuffer.Append(m_introList[i].CompletePoint().ToString()).Append(",");
                }
            }
        }
    }

    private void AddEmptyIntroList(SIntroList introList)
    {
        InitCompleteBuffer();
        m_completeIntroBuffer.Append(introList.CompletePoint().ToString()).Append(",");
    }

    /// <summary>
    /// This text is what NManagerIntro.Compress collects for saving; Decompress feeds each id back
    /// through CompleteIntroWithNoBroad.
    /// </summary>
    public string CompressCompleteData()
    {
        InitCompleteBuffer();
        return m_completeIntroBuffer.ToString();
    }

    public bool IsCompleted(int introId)
    {
       if (m_completedMap.ContainsKey(introId))
       {
           return true;
       }
       return false;
    }

    /// <summary>
    /// The id must belong to one of this group's chains, since the map lookup throws otherwise.
    /// When its chain still has pending steps, the id is recorded as completed even if the chain
    /// reports it already passed, and the cursor moves. A chain that just finished has its marker
    /// appended and sets the manager's new-progress flag for upload. Only on that path are the
    /// config's CompleteIds completed too, each through the manager without events. When the chain
    /// was already finished, nothing is recorded and a warning is logged.
    /// </summary>
    public virtual void Complete(int introId)
    {
        NGlobal.MIntro.WillCompleteIntro(introId);
        bool success = false;
        SIntroList introList = m_introMap[introId];
        if (!introList.IsEmpty())
        {
            m_completedMap[introId] = true;
            introList.CompleteIntroId(introId);
            if (introList.IsEmpty())
            {
                AddEmptyIntroList(introList);
                NGlobal.MIntro.MarkIntroNewPoint();
            }
            success = true;
        }
        NIntroInfo introInfo = IntroInfoById(introId);
        if ( introInfo != null && success )
        {
            List<int> completeIds = introInfo.CompleteIds;
            for ( int i =0; i < completeIds.Count; ++i)
            {
                NGlobal.MIntro.CompleteIntroWithNoBroad( completeIds[i] );
            }
        }
        if (!success)
        {
	        NDebug.LogWarning(ELogFilter.Intro, "Intro " + introId + " Complete Failed!");
        }
    }

    /// <summary>
    /// True as soon as one currently active step has a config type in the manager's in-game list.
    /// </summary>
    public bool ActiviteIntroInGame()
    {
        List<int> ids = ActivateIntroId();
        for ( int i = 0; i < ids.Count; ++i)
        {
            if ( NGlobal.MIntro.IsInGameIntro(ids[i]) )
            {
                NDebug.Log(ELogFilter.Intro, "Activite In Game IntroId : " + ids[i]);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Collects the pending step of each chain that passes the show check. The check goes through
    /// the manager, which picks the NIntro by the step's config type, so the override used is that
    /// of the config type rather than of this group.
    /// </summary>
    public List<int> ActivateIntroId()
    {
        List<int> results = new List<int>();
        for (int i = 0; i < m_introList.Count; ++i)
        {
            int topIntroId = m_introList[i].TopIntroId();
            if (topIntroId != 0 && NGlobal.MIntro.IntroIsShowCondition(topIntroId))
            {
                results.Add(topIntroId);
            }
        }
        return results;
    }

    /// <summary>
    /// Gates are checked in order, failing on the first: config exists, not yet completed,
    /// PrevIntroId completed, the config's previous index completed, player level at least
    /// PlayerRank (rank 5 with level 4 hides the step), LevelId completed, the required page on
    /// top, and every condition entry with a nonzero type passing NIntroCondition. A 0 in
    /// PrevIntroId, the previous index, LevelId, PageType or a condition type turns that gate off.
    /// </summary>
    public virtual bool IntroIsShowCondition(int introId)
    {
        NIntroInfo introInfo = IntroInfoById(introId);
        if (introInfo == null)
        {
            return false;
        }
        if (NGlobal.MIntro.IsCompleted(introId))
        {
            return false;
        }
        if ( introInfo.PrevIntroId != 0 )
        {
            if ( !NGlobal.MIntro.IsCompleted(introInfo.PrevIntroId) )
            {
                return false;
            }
        }
        int prevIndex = NGlobal.IntroInfo.IntroPrevIndex(introId);
        if ( prevIndex != 0 && !NGlobal.MIntro.IsCompleted(prevIndex) )
        {
            return false;
        }
        if ( introInfo.PlayerRank > NGlobal.MGame.playerInfo.Level )
        {
            return false;
        }
        if ( introInfo.LevelId != 0 )
        {
            if( !NGlobal.MGame.LevelIsComplete(introInfo.LevelId) )
            {
                return false;
            }
        }
        if ( introInfo.PageType != 0 )
        {
            if( introInfo.PageType != TopViewType() )
            {
                return false;
            }
        }
        if (introInfo.CondtionData != null)
        {
            bool fitCondition = true;
            for( int i = 0; i < introInfo.CondtionData.Length; ++i)
            {
                if( introInfo.CondtionData[i].CondtionType != 0 &&  !NIntroCondition.Instance.CheckCondition(introId,i) )
                {
                   fitCondition = false;
                   break;
                }
            }
            if ( !fitCondition )
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Only drops the id from the completed set; the chain cursor does not move.
    /// </summary>
    public void UnCompleteIntro(int introId)
    {
        if (m_completedMap.ContainsKey(introId))
        {
            m_completedMap.Remove(introId);
        }
    }

    /// <summary>
    /// Restarts the whole chain that holds the id, not just the id, and during a game sets the
    /// round to the chain's first step. Only the first matching chain is reset.
    /// </summary>
    public void UndoCompleteIntro(int introId)
    {
        bool success = false;
        for ( int i =0; i < m_introList.Count; ++i )
        {
            if ( m_introList[i].ContainerIntroId(introId) )
            {
                m_introList[i].AgainIntro();
                if ( NContainerGame.Instance != null )
                {
                    NContainerGame.Instance.SetIntroRound(m_introList[i].TopIntroId());
                }
                success = true;
                break;
            }
        }
        if (!success)
        {
            NDebug.LogWarning(ELogFilter.Intro, "Again Intro Failed : " + introId);
        }
        else
        {
            NDebug.Log(ELogFilter.Intro, "Undo CompleteIntro : " + introId);
        }
    }
    
    /// <summary>
    /// Hooks with empty defaults, reached through the manager by each step's config type.
    /// </summary>
    public virtual void WillIntro(int introId) { }

    public virtual void WillCompleteIntro(int introId) { }

    public virtual void ComingIntro(int introId) { }

    /// <summary>
    /// Callers treat a null result as an unknown id.
    /// </summary>
    protected NIntroInfo IntroInfoById(int introId)
    {
        return NGlobal.IntroInfo[introId];
    }
}
