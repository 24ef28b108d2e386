/*
 * Runs one battle phase and registers itself as NGlobal.MPhase in Awake, where UnloadAll also
 * gives it an empty actor group. Init stores the phase info and loads the global skill action
 * lists. The Begin coroutine then waits for the defence actors, sets up the scene actors, saves
 * the camera pose, waits for data sync and starts the turn state. Player input flows through
 * Press, Aim and Attack, which adjust the drag direction for the local side and drive the active
 * hero. Side HP totals feed the blood bars, and EndCurrentPhase or EndFinalPhase removes props and
 * rings.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public sealed class NManagerPhase : MonoBehaviour
{

    /// <summary>
    /// Index into AttackList or DefenceList, depending on the side last passed to SetActiveIndex;
    /// Begin always reads it against AttackList.
    /// </summary>
    private int m_iActiveIndex;
    private NActorGroup m_pActorGroup;
    /// <summary>
    /// Sum values are set from outside through the properties; current values are clamped to them
    /// in the CurAttackHP and CurDefenceHP setters.
    /// </summary>
    private float m_fSumAttackHP;
    private float m_fCurAttackHP;
    private float m_fSumDefenceHP;
    private float m_fCurDefenceHP;
    private NActor m_pActiveActor;
    private NActorBoss m_pActiveBoss;

    private NSysPhaseInfo m_pSysPhaseInfo;
    /// <summary>
    /// Counted up from outside; Begin waits until it equals DefenceList.Count and then resets it to
    /// 0.
    /// </summary>
    private int m_iDefenceAppearCount;
    /// <summary>
    /// Each array is parsed in Init from a skill table entry whose id comes from ParameterInfo.
    /// </summary>
    private NActionInfo[] m_pGlobalHPInfos;
    private NActionInfo[] m_pSkillCDRoundInfos;
    private NActionInfo[] m_pSkillCDPhaseInfos;
    private NActionInfo[] m_pSkillCDAttackInfos;
    private NActionInfo[] m_pSkillCDBeHitInfos;
    private NActionInfo[] m_pSkillCDPerTurn;     
    /// <summary>
    /// AppearProp tests this against each prop's turn interval.
    /// </summary>
    private int m_iTurnCount;
    
    /// <summary>
    /// Holds only the result of the most recent prop roll in AppearProp.
    /// </summary>
    private bool m_bPropAppear;
    /// <summary>
    /// Indexed like PropTurns; entries for props not shown in the latest AppearProp call stay
    /// Vector3.zero.
    /// </summary>
    private Vector3[] m_pPropPositions;

    private bool m_bAttackLive = true;
    private bool m_bDefenceLive = true;

    private Vector3 m_vCameraPos = Vector3.zero;
    private Quaternion m_qCameraQuat = Quaternion.identity;

    public bool AttackLive {
        get { return m_bAttackLive; }
    }

    public int ActiveIndex {
        get { return m_iActiveIndex; }
    }

    public bool DefenceLive {
        get { return m_bDefenceLive; }
    }

    public float SumAttackHP {
        get { return m_fSumAttackHP; }
        set { m_fSumAttackHP = value; }
    }

    public float SumDefenceHP {
        get { return m_fSumDefenceHP; }
        set { m_fSumDefenceHP = value; }
    }

    public int TurnCount {
        get { return m_iTurnCount; }
        set { m_iTurnCount = value; }
    }

    public int DefenceAppearCount {
        get { return m_iDefenceAppearCount; }
        set { m_iDefenceAppearCount = value; }
    }

    public NSysPhaseInfo PhaseInfo {
        get { return m_pSysPhaseInfo; }
    }

    public EPhaseType CurPhaseType {
        get { return m_pSysPhaseInfo.PhaseType; }
    }

    public NActor ActiveActor {
        get { return m_pActiveActor; }
    }

	/// <summary>
	/// Stores the value without clamping or liveness checks and shows it as is, unlike the
	/// CurAttackHP setter.
	/// </summary>
	public void SetCurAttackHP(int iCurAttackHP){
		m_fCurAttackHP = iCurAttackHP;
		UIBloodUpdate (m_fCurAttackHP, m_fSumAttackHP, true);
	}

	public void SetCurDefenceHP(int iCurDefenceHP){
		m_fCurDefenceHP = iCurDefenceHP;
		UIBloodUpdate (m_fCurDefenceHP, m_fSumDefenceHP, false);
	}

    public float CurAttackHP {
        get { return m_fCurAttackHP; }
        set {  
            // The bar shows the sum over attack actors of ceil(OrigHP * ratio). Example: cur 150
            // of 300 with OrigHP 101 and 199 gives 51 + 100 = 151. Attack is dead only when that
            // sum falls below MinE.
            m_fCurAttackHP = Mathf.Clamp(value, 0f, m_fSumAttackHP);

            float fRatio = m_fCurAttackHP / m_fSumAttackHP;
            float fCurHP = m_pActorGroup.AttackList.Select(actor => Mathf.CeilToInt(actor.OrigHP * fRatio)).Sum();
            if (fCurHP < NConstValue.MinE) {
                m_bAttackLive = false;
                fCurHP = 0f;
            } else {
                m_bAttackLive = true;
            }
			UIBloodUpdate(fCurHP, m_fSumAttackHP, true);
        }
    }

    public float CurDefenceHP {
        get { return m_fCurDefenceHP; }
        set {            
            // Applies only when the game type has the PVP flag; otherwise the assignment is
            // dropped and nothing changes.
            if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_PVP) > 0) {
                m_fCurDefenceHP = Mathf.Clamp(value, 0f, m_fSumDefenceHP);
                
                float fRatio = m_fCurDefenceHP / m_fSumDefenceHP;
                float fCurHP = m_pActorGroup.DefenceList.Select(actor => Mathf.CeilToInt(actor.OrigHP * fRatio)).Sum();
                if (fCurHP < NConstValue.MinE) {
                    m_bDefenceLive = false;
                    fCurHP = 0f;
                    // The camera effect plays only when the game type is exactly PVP, not PVP
                    // combined with other flags.
                    if (NGlobal.MBattleField.BattleFieldState.GameType == EGameType.EGT_PVP) {
                        Camera.main.GetComponent<NCameraEffect>().Do();
                    }
                } else {
                    m_bDefenceLive = true;
                }
				UIBloodUpdate(fCurHP, m_fSumDefenceHP, false);
            }
        }
    }

    public Vector3 CameraPos {
        get { return m_vCameraPos; }
        set { m_vCameraPos = value; }
    }

    public Quaternion CameraQuat {
        get { return m_qCameraQuat; }
    }

    public NActorGroup ActorGroup {
        get { return m_pActorGroup; }
    }

    public NActorBoss ActiveBoss {
        get { return m_pActiveBoss; }
        set { m_pActiveBoss = value; }
    }

    public bool PropAppear {
        get { return m_bPropAppear; }
    }

    public Vector3[] PropPositions {
        get { return m_pPropPositions; }
    }
      
    public NActionInfo[] SkillCDPerTurn
    {
        get { return m_pSkillCDPerTurn; }    
    }

    /// <summary>
    /// Pairs PropTurns[i] with PropList[i]. Props that are Valid or dead are skipped. A prop rolls
    /// on turns that are a multiple of its interval or later than it: interval 3 rolls on turns 0,
    /// 3 and 4, not on 2. A prop that wins its roll and is not yet shown records its position and
    /// is marked shown.
    /// </summary>
    public void AppearProp() {
        if (m_pSysPhaseInfo.PropTurns == null) {
            return;
        }

        List<NActor> propList = m_pActorGroup.PropList;
        // Reallocated on every call, so positions recorded by earlier calls are dropped.
        m_pPropPositions = new Vector3[m_pSysPhaseInfo.PropTurns.Length];
        for (int i = 0; i < m_pSysPhaseInfo.PropTurns.Length; ++i) {              
            // More prop turns than props only logs an error; the extra turns are skipped.
            if (i >= propList.Count) {
                NDebug.LogError("phase id {0} prop turn != prop count", m_pSysPhaseInfo.ID);
                continue;
            }

            NActorProp actorProp = propList[i] as NActorProp;
            if (actorProp.Valid) {
                continue;
            }

            if (actorProp.CurState == EActorState.EAS_Dead) {
                continue;
            }
            if (m_iTurnCount % m_pSysPhaseInfo.PropTurns[i] == 0 || 
                (!actorProp.Valid && m_iTurnCount > m_pSysPhaseInfo.PropTurns[i])) {                 
                
                m_bPropAppear = NCalculate.AppearProp(actorProp.ActorInfo.ID, m_pSysPhaseInfo.PropWeights[i]);                
                if (m_bPropAppear && !actorProp.Valid && !actorProp.Show) {
                    m_pPropPositions[i] = actorProp.transform.position;
                    actorProp.Show = true;
                }                               
            }
        }
    }

    /// <summary>
    /// Must run before ChangeGlobalCD and ChangeGlobalHP, which play the arrays loaded here; the
    /// turn count restarts at 0 for the new phase.
    /// </summary>
    public void Init (NSysPhaseInfo pPhaseInfo)
    {
        m_pSysPhaseInfo = pPhaseInfo;

        m_iTurnCount = 0;

        int iID = NGlobal.ParameterInfo.GlobalHPSkillID;
        NFSkillInfo pFGlobawlHPSkillInfo = NGlobal.FSkillInfoList[iID];
        m_pGlobalHPInfos = NSkill.String2NActionInfos(pFGlobawlHPSkillInfo.ActionInfo);

        iID = NGlobal.ParameterInfo.SkillCDRoundID;
        NFSkillInfo pFSkillCDRoundInfo = NGlobal.FSkillInfoList[iID];
        m_pSkillCDRoundInfos = NSkill.String2NActionInfos(pFSkillCDRoundInfo.ActionInfo);

        iID = NGlobal.ParameterInfo.SkillCDPhaseID;
        NFSkillInfo pFSkillCDPhaseInfo = NGlobal.FSkillInfoList[iID];
        m_pSkillCDPhaseInfos = NSkill.String2NActionInfos(pFSkillCDPhaseInfo.ActionInfo);

        iID = NGlobal.ParameterInfo.SkillCDAttackID;
        NFSkillInfo pFSkillCDAttackInfo = NGlobal.FSkillInfoList[iID];
        m_pSkillCDAttackInfos = NSkill.String2NActionInfos(pFSkillCDAttackInfo.ActionInfo);

        iID = NGlobal.ParameterInfo.SkillCDBeHitID;
        NFSkillInfo pFSkillCDBeHitInfo = NGlobal.FSkillInfoList[iID];
        m_pSkillCDBeHitInfos = NSkill.String2NActionInfos(pFSkillCDBeHitInfo.ActionInfo);

        
        
        iID = NGlobal.ParameterInfo.SkillCDPerTurn;
        NFSkillInfo pFSkillCDPerTurn = NGlobal.FSkillInfoList[iID];
        m_pSkillCDPerTurn = NSkill.String2NActionInfos(pFSkillCDPerTurn.ActionInfo);
    }

    public IEnumerator Begin ()
    {        
        // Waits one frame at a time until as many defence actors exist as were counted as
        // appearing.
        while (m_pActorGroup.DefenceList.Count != m_iDefenceAppearCount) {
            yield return null;
        }
        m_iDefenceAppearCount = 0;

        int iSceneIDLength = m_pSysPhaseInfo.SceneIDs.Length;
        // Each baked scene actor gets the monster at the same index in SceneIDs; if the phase
        // lists fewer ids than there are slots, the rest keep their old state.
        for (int i = 0; i < NGlobal.BFBake.m_pActorScenes.Length; ++i) {
            if (i >= iSceneIDLength) {
                NDebug.LogError("Scene Length is out of range!");
                break;
            }

            NMonsterInfo pMonsterInfo = NGlobal.MonsterInfoList[m_pSysPhaseInfo.SceneIDs[i]];
            NGlobal.BFBake.m_pActorScenes[i].Init(pMonsterInfo, null);
            NGlobal.BFBake.m_pActorScenes[i].SetState2(EActorState.EAS_Born);
            NGlobal.BFBake.m_pActorScenes[i].Refresh();
        }
        
        // Saves the camera pose before the phase starts so CameraPos and CameraQuat can restore it
        // later; the rotation is the local one.
        m_vCameraPos = Camera.main.transform.position;
        m_qCameraQuat = Camera.main.transform.localRotation;

        m_pActiveActor = m_pActorGroup.AttackList[m_iActiveIndex];
       
		// The turn logic below runs only after the battle field reports that all data has synced.
		NGlobal.MBattleField.BattleFieldState.BeforePrepareAll ();
		NGlobal.MBattleField.BattleFieldState.SyncDataNow ();
        while (!NGlobal.MBattleField.BattleFieldState.SyncDataAll) {
            yield return null;
        }
        
        foreach (var pActor in m_pActorGroup.ActorList) {
            pActor.ResetTurn();
        }
        // Set last, after every actor's turn is reset.
        NGlobal.BFTurnState.SetState(EBFTState.EBFTS_BeginPhase);
    }

    /// <summary>
    /// Type 0 is round, 1 phase, 2 attack and 3 be-hit; any other value does nothing. The per-turn
    /// list is only exposed through SkillCDPerTurn.
    /// </summary>
    public void ChangeGlobalCD(NActor actor, int type)
    {
        if (type == 0)
            NGlobal.MAction.OnActions(m_pSkillCDRoundInfos, actor);
        else if (type == 1)
            NGlobal.MAction.OnActions(m_pSkillCDPhaseInfos, actor);
        else if (type == 2)
            NGlobal.MAction.OnActions(m_pSkillCDAttackInfos, actor);
        else if (type == 3)
            NGlobal.MAction.OnActions(m_pSkillCDBeHitInfos, actor);
    }

    public void ChangeGlobalHP(NActor pActor)
    {
		// The pass-phase display is shown before the global HP actions are applied.
		NContainerGame.Instance.PassPhaseShow ();
        NGlobal.MAction.OnActions(m_pGlobalHPInfos, pActor);
    }

    /// <summary>
    /// Scene actors are only deactivated, not destroyed. Props and rings are killed and removed
    /// through NGlobal.MPhase.ActorGroup, which is this instance's group because Awake registers
    /// it.
    /// </summary>
    void Unload ()
    {
        foreach (var pActorScene in NGlobal.BFBake.m_pActorScenes) {
            pActorScene.Active = false;
        }

        var propList = m_pActorGroup.PropList;
        for (int i = propList.Count - 1; i >= 0; --i) {
            propList[i].Dead ();
            NGlobal.MPhase.ActorGroup.Remove(propList[i]);
        }

        var ringList = m_pActorGroup.RingList;
        for (int i = ringList.Count - 1; i >= 0; --i) {
            // Rings are put into the dead state before Dead is called; props get only Dead.
            ringList[i].SetState(EActorState.EAS_Dead, false);
            ringList[i].Dead ();
            NGlobal.MPhase.ActorGroup.Remove(ringList[i]);
        }
    }

    /// <summary>
    /// Destroys every actor GameObject and swaps in a new empty group. Awake calls it, so
    /// m_pActorGroup is never null after that.
    /// </summary>
    public void UnloadAll ()
    {
        if (m_pActorGroup != null) {
            var actorList = m_pActorGroup.ActorList;
            for (int i = actorList.Count - 1; i >= 0; i--) {
                UnityEngine.Object.Destroy(actorList[i].gameObject);
                actorList.RemoveAt(i);
            }
            actorList.Clear();
        }
        
        m_pActorGroup = new NActorGroup();
		m_pActiveActor = null;
    }

    /// <summary>
    /// Both end methods currently unload the same way; UnloadAll is what destroys the actors.
    /// </summary>
    public void EndCurrentPhase()
    {
        Unload();
    }

    public void EndFinalPhase()
    {
        Unload();
    }

    /// <summary>
    /// The index must be valid for the chosen side's list; for any other side the index is stored
    /// but the active actor stays as it was.
    /// </summary>
    public void SetActiveIndex (int iIndex, EActorSide eActorSide)
    {
        m_iActiveIndex = iIndex;
        if (eActorSide == EActorSide.EAS_Attack) {
            m_pActiveActor = m_pActorGroup.AttackList[iIndex];
        } else if (eActorSide == EActorSide.EAS_Defence) {
            m_pActiveActor = m_pActorGroup.DefenceList[iIndex];
        }
    }

    public void Press(Vector2 vPos)
    {
        NContainerGame.Instance.inputControl.StartControl(vPos);
        }

    /// <summary>
    /// The direction is flipped for the defence side before the hero shows it, and the battle field
    /// gets it tagged with the current frame number.
    /// </summary>
    public void Aim (Vector2 vDir, Vector2 vPos)
    {
        vDir = ProcessDir(vDir);
        Dir(vDir);

        NContainerGame.Instance.inputControl.UpdateControl(vPos);

        NGlobal.MBattleField.BattleFieldState.Aim (vDir, Time.frameCount);
    }

    /// <summary>
    /// Input control stops whether or not the attack starts, and the battle field is told the
    /// direction and the result.
    /// </summary>
    public bool Attack (Vector2 vDir)
    {        
        vDir = ProcessDir(vDir);
        bool bSucc = Run (vDir);
        NContainerGame.Instance.inputControl.StopControl();

        NGlobal.MBattleField.BattleFieldState.Attack (vDir, bSucc);
        return bSucc;
    }

    public void Dir(Vector2 vDir)
    {
        if (m_pActiveActor == null)
            return;

        // Only an idle or aiming actor turns to aim; the cast assumes the active actor is an
        // NActorHero.
        if (m_pActiveActor.CurState == EActorState.EAS_Idle || m_pActiveActor.CurState == EActorState.EAS_Aim)
        {
            NActorHero pHero = m_pActiveActor as NActorHero;                        
            pHero.ShowDir(vDir);
            pHero.SetState(EActorState.EAS_Aim, vDir);
        }
    }

    /// <summary>
    /// The squared drag length is compared to MinScreenDistance as is. Example: (3,4) has
    /// sqrMagnitude 25, which beats 20 and starts the attack. A shorter drag returns the actor to
    /// Idle. bImmediate skips the check, and states other than idle or aim give false.
    /// </summary>
    public bool Run (Vector2 vDir, bool bImmediate = false)
    {
        if (m_pActiveActor == null)
            return false;

        if (m_pActiveActor.CurState == EActorState.EAS_Idle || m_pActiveActor.CurState == EActorState.EAS_Aim)
        {
            if (!bImmediate) {
                if (vDir.sqrMagnitude > NGlobal.ParameterInfo.MinScreenDistance) {
                    (m_pActiveActor as NActorHero).PrepareAttack(vDir);
                    return true;
                } else {
                    m_pActiveActor.SetState(EActorState.EAS_Idle);
                    return false;
                }
            } else {
                (m_pActiveActor as NActorHero).PrepareAttack(vDir);
                return true;
            }           
        }
        return false;
    }

    void Awake ()
    {
        NGlobal.MPhase = this;
        UnloadAll();
    }

	/// <summary>
	/// Works only if the list entry at index on the active actor's side is the active actor itself.
	/// A silenced hero returns false without toggling; otherwise ClickASkill flips and
	/// PrepareASkill gives the result. The active actor must not be null.
	/// </summary>
	public bool PrepareActorASkill (int index) {
		bool isActive = false;
		if (m_pActiveActor.ActorSide == EActorSide.EAS_Attack) {
			isActive = m_pActorGroup.AttackList [index] == m_pActiveActor;
		} else if (m_pActiveActor.ActorSide == EActorSide.EAS_Defence) {
			isActive = m_pActorGroup.DefenceList [index] == m_pActiveActor;
		}
		if (isActive) {
			NActorHero hero = m_pActiveActor as NActorHero;
			if (!hero.Silence) {
				hero.ClickASkill = !hero.ClickASkill;
				return hero.PrepareASkill ();
			} else {
				return false;
			}
		} else {
			return false;
		}
	}

	public Vector3 GetActiveActorPosition(){
		return ActorNGUIPosition (ActiveActor);
	}

	/// <summary>
	/// Returns the world position, or Vector3.zero for a null actor.
	/// </summary>
	private Vector3 ActorNGUIPosition(NActor actor){
		if (actor != null) {
			return actor.transform.position;
		} else {
			return Vector3.zero;
		}
	}

	/// <summary>
	/// The boss wins if set; otherwise the target is the defence actor nearest the active actor.
	/// </summary>
	public Vector3 GetAttackActorPositon(){
		if (ActiveBoss != null) {
			return ActorNGUIPosition (ActiveBoss);
		} else {
			return GetNearMonsterByActiveActor ();
		}
	}

	public Vector3 GetActorHeroByIndex(int index){
		return ActorNGUIPosition (m_pActorGroup.AttackList [index]);
	}

	/// <summary>
	/// Both return Vector3.zero whatever the input.
	/// </summary>
	public Vector3 GetTeamActorPosition(int actorId){
		return Vector3.zero;
	}

    public Vector3 GetActiveBossPos() {
        return Vector3.zero;        
    }

	/// <summary>
	/// Linear search by distance to the active actor. The strict comparison keeps the earlier actor
	/// on a tie, and index 0 is returned if every actor is 99999 or more away. An empty list logs a
	/// warning and returns zero.
	/// </summary>
	public Vector3 GetNearMonsterByActiveActor(){
		if (NGlobal.MPhase.ActorGroup.DefenceList.Count == 0) {
			NDebug.LogWarning ("defenceList.count == 0");
			return Vector3.zero;
		}
		int index = 0;
		var dis = 99999f;
		for (int i = 0; i < NGlobal.MPhase.ActorGroup.DefenceList.Count; i++) {
			var nDis = Vector3.Distance (NGlobal.MPhase.ActorGroup.DefenceList [i].transform.position, ActiveActor.transform.position);
			if (dis > nDis) {
				dis = nDis;
				index = i;
			}
		}
		return ActorNGUIPosition (NGlobal.MPhase.ActorGroup.DefenceList [index]);
	}

    /// <summary>
    /// Input from the defence side is passed through NExtension.Flip; attack-side input passes
    /// unchanged.
    /// </summary>
    private Vector2 ProcessDir(Vector2 vDir)
    {
        if (NGlobal.MBattleField.BattleFieldState.ThisActorSide == EActorSide.EAS_Defence)
            return NExtension.Flip(vDir);
        else
            return vDir;
    }

	/// <summary>
	/// The last argument is true when the bar belongs to the local player's side. Example: local
	/// side Defence with bAttackSide false gives true.
	/// </summary>
	private void UIBloodUpdate(float fCurHP, float fSumHP, bool bAttackSide) {
		EActorSide eActorSide = NGlobal.MBattleField.BattleFieldState.ThisActorSide;
		if ((bAttackSide && eActorSide == EActorSide.EAS_Attack) ||
			(!bAttackSide && eActorSide == EActorSide.EAS_Defence)) {
			NContainerGame.Instance.BloodUpdate(fCurHP, fSumHP, true);
		} else {
			NContainerGame.Instance.BloodUpdate(fCurHP, fSumHP, false);
		}
	}
}
