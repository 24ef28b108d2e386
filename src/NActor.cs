using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Base of every battle actor: its figures (HP and the attack, defence, crit, penetration and
/// leech pairs), its side, its state machine, its skills (one NSkillAssemble per slot), its buffs,
/// its model, effects and sounds. Damage reaches HP as a negative HP change through Damage, and
/// an actor whose state is Dead is taken off the field by the turn state, which calls Dead.
/// </summary>
public abstract class NActor : MonoBehaviour
{
    /// <summary>
    /// The side shown on the left of the screen is the attack side, the right one the defence.
    /// </summary>
    public static class SideMask
    {
        public const EActorSide LeftSide = EActorSide.EAS_Attack;
        public const EActorSide RightSide = EActorSide.EAS_Defence;
    }

    public delegate void NoParaDelegate();

    /// <summary>
    /// The buffs on one actor. Each applies at most once a turn; TurnBuff opens the next turn.
    /// </summary>
    public sealed class NBuffQueue : List<NBuffObj>
    {
        private readonly NActor m_pOwner;

        public NBuffQueue(NActor pOwner)
        {
            m_pOwner = pOwner;
        }

        /// <summary>
        /// Drops the buffs that ended, then lets the others act again for the new turn.
        /// </summary>
        public void TurnBuff()
        {
            RemoveEnded();
            ForEach(pBuff => pBuff.TurnReset());
            if (Count > 0 && m_pOwner.CurState != EActorState.EAS_Dead)
            {
                m_pOwner.DoBuff();
            }
            RemoveEnded();
        }

        public void SubTurnCount()
        {
            ForEach(pBuff => pBuff.SubTurnCount());
        }

        /// <summary>
        /// Ends the shown buff of every buff, then empties the queue.
        /// </summary>
        public void EndAll()
        {
            ForEach(EndShow);
            Clear();
        }

        private void RemoveEnded()
        {
            foreach (NBuffObj pBuff in FindAll(pBuff => pBuff.End))
            {
                EndShow(pBuff);
                Remove(pBuff);
            }
        }

        private static void EndShow(NBuffObj pBuff)
        {
            if (pBuff.Buff != null && pBuff.Buff.Owner != null)
            {
                pBuff.Buff.BuffEnd();
            }
        }
    }

    public NoParaDelegate DGDead;
    public EActorType m_eType = EActorType.EAT_None;
    public NAnimationController m_pAnimController;

    #region Fields
    protected NActorInfo m_pActorInfo;
    protected NMoveInfo m_pMoveInfo;
    protected NModel m_pModel;
    protected NMoveDynamic m_pMove;
    protected NPhysx m_pPhysx;
    protected NActorGuide m_pActorGuide;
    protected NActor[] m_pActors = new NActor[0];
    protected NActorPoint[] m_pActorPoints = new NActorPoint[0];

    protected EActorSide m_eActorSide = EActorSide.EAS_None;
    protected EActorState m_eCurState = EActorState.EAS_None;
    protected EActorState m_eLastState = EActorState.EAS_None;
    protected EMoveType m_eMoveType = EMoveType.EMT_None;
    protected EPhysxType m_ePhysxType = EPhysxType.EPT_Circle;
    protected ESizeType m_eSizeType = ESizeType.EST_1;
    protected string m_sInstanceID = string.Empty;
    protected int m_iActorIndex;

    protected int m_iLevel = 1;
    protected int m_iStar = 1;
    protected int m_iQuality;
    protected float m_fHP;
    protected float m_fOrigHP;
    protected float m_fStr;
    protected float m_fDex;
    protected float m_fIntel;
    protected float m_fPAttack;
    protected float m_fMAttack;
    protected float m_fPDefence;
    protected float m_fMDefence;
    protected float m_fPCrit;
    protected float m_fMCrit;
    protected float m_fPPenetration;
    protected float m_fMPenetration;
    protected float m_fPLeech;
    protected float m_fMLeech;
    /// <summary>Share of physical and magical damage that gets through (1 = all of it).</summary>
    protected float m_fPRealDamageRatio = 1f;
    protected float m_fMRealDamageRatio = 1f;
    protected float m_fRecoverHP;
    protected float m_fRecoverCD;
    protected float m_fSpeed;
    protected float m_fRadius;
    protected float m_fBearDamage;
    protected int m_iGoldProb;

    protected bool m_bSilence;
    protected bool m_bGrounded;
    protected bool m_bCharm;
    protected bool m_bTaunt;
    protected NActor m_pTauntActor;
    /// <summary>Set by SetState(EAS_Dead, true): Dead frees the actor at once.</summary>
    protected bool m_bDeadNow;

    protected Vector2 m_vSide = Vector2.zero;
    protected Vector2 m_vDir = NConstValue.AttackDir;
    protected Vector3 m_vOrigPos = Vector3.zero;
    protected Quaternion m_qOrigQuat = Quaternion.identity;

    protected Dictionary<int, NSkillAssemble> m_pSADict = new Dictionary<int, NSkillAssemble>();
    protected Dictionary<int, int> m_pSkillCountDict = new Dictionary<int, int>();
    protected Dictionary<string, string> m_pEffectDict = new Dictionary<string, string>();
    protected Dictionary<string, string[]> m_pAudioDict = new Dictionary<string, string[]>();
    protected Dictionary<Renderer, Shader[]> m_pRendererDict = new Dictionary<Renderer, Shader[]>();
    protected NBuffQueue m_pBuffQueue;

    protected GameObject m_pRadiusItem;
    protected NUIBlood3D m_pBloodItem;
    protected UITexture m_pSkillItem;

    private readonly Dictionary<string, List<NEffectAssemble>> m_pPlayingDict = new Dictionary<string, List<NEffectAssemble>>();
    private bool m_bFreed;
    private float m_fMelt;
    #endregion

    #region Property
    public NActorInfo ActorInfo
    {
        get { return m_pActorInfo; }
    }

    public EActorSide ActorSide
    {
        get { return m_eActorSide; }
        set { m_eActorSide = value; }
    }

    public EActorState CurState
    {
        get { return m_eCurState; }
    }

    /// <summary>Position of the actor in its side's list (its card slot).</summary>
    public int ActorIndex
    {
        get { return m_iActorIndex; }
    }

    public string InstanceID
    {
        get { return m_sInstanceID; }
        set { m_sInstanceID = value; }
    }

    public NModel Model
    {
        get { return m_pModel; }
    }

    public GameObject ModelGO
    {
        get { return m_pModel.gameObject; }
    }

    /// <summary>The animated part of the model, which knock-ups lift.</summary>
    public GameObject SubModelGO
    {
        get { return m_pModel.m_pAnim.gameObject; }
    }

    public EMoveType MoveType
    {
        get { return m_eMoveType; }
    }

    public ESizeType SizeType
    {
        get { return m_eSizeType; }
    }

    public float Radius
    {
        get { return m_fRadius; }
    }

    public Quaternion OrigQuat
    {
        get { return m_qOrigQuat; }
    }

    public float HP
    {
        get { return m_fHP; }
        set { m_fHP = value; }
    }

    public float OrigHP
    {
        get { return m_fOrigHP; }
    }

    public int Level
    {
        get { return m_iLevel; }
    }

    public int Star
    {
        get { return m_iStar; }
    }

    public int Quality
    {
        get { return m_iQuality; }
    }

    public float PAttack
    {
        get { return m_fPAttack; }
    }

    public float MAttack
    {
        get { return m_fMAttack; }
    }

    public float PDefence
    {
        get { return m_fPDefence; }
    }

    public float MDefence
    {
        get { return m_fMDefence; }
    }

    public float PCrit
    {
        get { return m_fPCrit; }
    }

    public float MCrit
    {
        get { return m_fMCrit; }
    }

    public float PPenetration
    {
        get { return m_fPPenetration; }
    }

    public float MPenetration
    {
        get { return m_fMPenetration; }
    }

    public float PLeech
    {
        get { return m_fPLeech; }
    }

    public float MLeech
    {
        get { return m_fMLeech; }
    }

    public float PRealDamageRatio
    {
        get { return m_fPRealDamageRatio; }
    }

    public float MRealDamageRatio
    {
        get { return m_fMRealDamageRatio; }
    }

    public float RecoverHP
    {
        get { return m_fRecoverHP; }
    }

    public float RecoverCD
    {
        get { return m_fRecoverCD; }
    }

    public float Speed
    {
        get { return m_fSpeed; }
    }

    public float BearDamage
    {
        get { return m_fBearDamage; }
    }

    public bool Silence
    {
        get { return m_bSilence; }
        set { m_bSilence = value; }
    }

    public bool Grounded
    {
        get { return m_bGrounded; }
        set { m_bGrounded = value; }
    }

    public bool Charm
    {
        get { return m_bCharm; }
        set { m_bCharm = value; }
    }

    public bool Taunt
    {
        get { return m_bTaunt; }
        set { m_bTaunt = value; }
    }

    public NActor TauntActor
    {
        get { return m_pTauntActor; }
        set { m_pTauntActor = value; }
    }

    public NBuffQueue BuffQueue
    {
        get { return m_pBuffQueue; }
    }

    public Dictionary<int, NSkillAssemble> SADict
    {
        get { return m_pSADict; }
    }

    public Dictionary<int, int> SkillCountDict
    {
        get { return m_pSkillCountDict; }
    }

    public NUIBlood3D UIBloodItem
    {
        get { return m_pBloodItem; }
    }

    /// <summary>Cooldowns of the skill slots, in slot order.</summary>
    public virtual float[] CurCDs
    {
        get { return m_pSADict.Values.Select(pSA => pSA.CD).ToArray(); }
        set { }
    }

    protected virtual string RadiusUIPrefabPath
    {
        get { return m_eActorSide == EActorSide.EAS_Attack ? NConstValue.AttackRadiusUIPrefabPath : NConstValue.DefenceRadiusUIPrefabPath; }
    }
    #endregion

    #region Init
    /// <summary>
    /// Makes the actor from its config row: iIndex is its slot on its side, pModel the baked model
    /// it wears. ActorSide must be set before, since the figures depend on it.
    /// </summary>
    public void Init(int iIndex, NActorInfo pInfo, NModel pModel)
    {
        m_iActorIndex = iIndex;
        Init(pInfo, pModel);
    }

    public virtual void Init(NActorInfo pInfo, NModel pModel)
    {
        m_pActorInfo = pInfo;
        m_pModel = pModel;

        InitInfo();
        InitModel();
        InitMoveInfo();
        InitSkill();
        InitEffect();
        InitAudio();
        InitPhysx();
        InitBuffInfo();

        m_eCurState = EActorState.EAS_Sleep;
        m_eLastState = EActorState.EAS_Sleep;
        m_vOrigPos = transform.position;
    }

    protected virtual void InitInfo()
    {
        m_eSizeType = m_pActorInfo.SizeType;
        m_ePhysxType = m_pActorInfo.PhysxType;
    }

    /// <summary>
    /// Takes the animation set and the renderers (with their shaders) of the model.
    /// </summary>
    protected virtual void InitModel()
    {
        m_pAnimController = m_pModel.GetComponent<NAnimationController>();
        if (m_pAnimController == null)
        {
            m_pAnimController = m_pModel.gameObject.AddComponent<NAnimationController>();
        }
        m_pAnimController.m_pAnim = m_pModel.m_pAnim;
        m_pAnimController.m_pAnims = m_pModel.m_pAnims;
        m_pAnimController.m_pAnimModes = m_pModel.m_pAnimModes;
        m_pAnimController.m_pAnimLengths = m_pModel.m_pAnimLengths;

        m_pRendererDict.Clear();
        foreach (Renderer pRenderer in m_pModel.GetComponentsInChildren<Renderer>(true))
        {
            m_pRendererDict[pRenderer] = pRenderer.materials.Select(pMaterial => pMaterial.shader).ToArray();
        }
    }

    protected virtual void InitMoveInfo()
    {
        m_pMoveInfo = NGlobal.MoveInfoList[m_pActorInfo.MoveID];
        if (m_pMoveInfo != null)
        {
            m_eMoveType = m_pMoveInfo.MoveType;
            m_fRadius = m_pMoveInfo.Radius;
            m_vSide = new Vector2(m_pMoveInfo.Side, m_pMoveInfo.Side);
        }
        m_pMove = new NMoveDynamic(this, m_pMoveInfo);
        m_pMove.Radius = m_fRadius;
        m_pMove.Side = m_vSide;
        m_pMove.Speed = m_fSpeed;
    }

    /// <summary>
    /// One skill assemble per slot: pIDDict maps the slot to its NFSkillInfo rows, and the
    /// cooldown and level lists run in step with the dictionary's order.
    /// </summary>
    protected virtual void InitSkill(Dictionary<int, int[]> pIDDict = null, List<float> pCDList = null, List<int> pLevelList = null)
    {
        m_pSADict = new Dictionary<int, NSkillAssemble>();
        if (pIDDict == null)
        {
            return;
        }
        int i = 0;
        foreach (KeyValuePair<int, int[]> kvp in pIDDict)
        {
            m_pSADict.Add(kvp.Key, new NSkillAssemble(this, kvp.Value, pCDList[i], pLevelList[i]));
            i++;
        }
    }

    /// <summary>
    /// Effects by event name ("OnBorn:Effect/x;OnDie:Effect/y"), hung on the actor points of the
    /// model when the effect asks for one.
    /// </summary>
    protected void InitEffect()
    {
        m_pEffectDict = EffectDict(m_pActorInfo.Effect);

        List<NActorPoint> pPoints = new List<NActorPoint>();
        if (m_pModel != null && m_pActorInfo.ActorPoints != null)
        {
            foreach (int iPoint in m_pActorInfo.ActorPoints)
            {
                NActorPointInfo pInfo = NGlobal.ActorPointInfoList[iPoint];
                if (pInfo == null)
                {
                    NDebug.LogError("Can not find id {0} in ActorPointInfoList!", iPoint);
                    continue;
                }
                Transform[] pParents = NExtension.FindChilds(m_pModel.transform, pInfo.ParentName, true);
                NActorPoint pPoint = new GameObject(pInfo.ActorPoint.ToString()).AddComponent<NActorPoint>();
                pPoint.Init(pInfo, pParents.Length > 0 ? pParents[0] : m_pModel.transform);
                pPoints.Add(pPoint);
            }
        }
        m_pActorPoints = pPoints.ToArray();
    }

    protected void InitAudio()
    {
        m_pAudioDict = AudioDict(m_pActorInfo.Audio);
    }

    /// <summary>
    /// The collision shape: the one on the object, or else one of the config's physx type.
    /// </summary>
    protected virtual void InitPhysx()
    {
        m_pPhysx = GetComponent<NPhysx>();
        if (m_pPhysx == null)
        {
            switch (m_ePhysxType)
            {
                case EPhysxType.EPT_Rect:
                    m_pPhysx = gameObject.AddComponent<NPhysxRect>();
                    break;
                case EPhysxType.EPT_Line:
                    m_pPhysx = gameObject.AddComponent<NPhysxLine>();
                    break;
                default:
                    m_pPhysx = gameObject.AddComponent<NPhysxCircle>();
                    break;
            }
        }
        NPhysxCircle pCircle = m_pPhysx as NPhysxCircle;
        if (pCircle != null)
        {
            pCircle.Radius = m_fRadius;
        }
        NPhysxRect pRect = m_pPhysx as NPhysxRect;
        if (pRect != null)
        {
            pRect.Side = m_vSide;
        }
    }

    protected void InitBuffInfo()
    {
        m_pBuffQueue = new NBuffQueue(this);
    }

    /// <summary>
    /// The radius ring under the actor, which holds its 3D blood bar; hidden until EnhanceUI.
    /// </summary>
    protected virtual void InitUI()
    {
        if (m_pRadiusItem != null)
        {
            return;
        }
        GameObject pPrefab = Resources.Load(RadiusUIPrefabPath, typeof(GameObject)) as GameObject;
        m_pRadiusItem = pPrefab != null ? (GameObject)Instantiate(pPrefab) : new GameObject("RadiusUI");
        m_pRadiusItem.transform.parent = transform;
        m_pRadiusItem.transform.localPosition = Vector3.zero;
        m_pRadiusItem.transform.localRotation = Quaternion.identity;
        m_pRadiusItem.SetActive(false);
    }

    /// <summary>
    /// Monster and scene figures: each is its default plus its growth for every level past the
    /// first, the growth scaled by star as hero growth is ((star + 1) / 2).
    /// </summary>
    protected void SecondaryAttr(float fHP, float fHPGrowth, float fPAttack, float fPAttackGrowth,
        float fMAttack, float fMAttackGrowth, float fPDefence, float fPDefenceGrowth,
        float fMDefence, float fMDefenceGrowth, float fPCrit, float fPCritGrowth,
        float fMCrit, float fMCritGrowth, float fPPenetration, float fPPenetrationGrowth,
        float fMPenetration, float fMPenetrationGrowth, float fPLeech, float fPLeechGrowth,
        float fMLeech, float fMLeechGrowth, int iGoldProb)
    {
        m_fHP = Grow(fHP, fHPGrowth);
        m_fOrigHP = m_fHP;
        m_fPAttack = Grow(fPAttack, fPAttackGrowth);
        m_fMAttack = Grow(fMAttack, fMAttackGrowth);
        m_fPDefence = Grow(fPDefence, fPDefenceGrowth);
        m_fMDefence = Grow(fMDefence, fMDefenceGrowth);
        m_fPCrit = Grow(fPCrit, fPCritGrowth);
        m_fMCrit = Grow(fMCrit, fMCritGrowth);
        m_fPPenetration = Grow(fPPenetration, fPPenetrationGrowth);
        m_fMPenetration = Grow(fMPenetration, fMPenetrationGrowth);
        m_fPLeech = Grow(fPLeech, fPLeechGrowth);
        m_fMLeech = Grow(fMLeech, fMLeechGrowth);
        m_iGoldProb = iGoldProb;
    }

    private float Grow(float fDefault, float fGrowth)
    {
        return fDefault + NActorHero.Growth(fGrowth, m_iStar) * Mathf.Max(0, m_iLevel - 1);
    }

    /// <summary>
    /// Sounds by event name, several to pick from: "OnAttack:a,b;OnDie:c".
    /// </summary>
    public static Dictionary<string, string[]> AudioDict(string sAudio)
    {
        Dictionary<string, string[]> pDict = new Dictionary<string, string[]>();
        if (string.IsNullOrEmpty(sAudio))
        {
            return pDict;
        }
        foreach (string sItem in sAudio.Split(';'))
        {
            int iColon = sItem.IndexOf(':');
            if (iColon > 0)
            {
                pDict[sItem.Substring(0, iColon)] = sItem.Substring(iColon + 1).Split(',');
            }
            else if (sItem.Length > 0)
            {
                NDebug.LogWarning("{0} names no event in {1}!", sItem, sAudio);
            }
        }
        return pDict;
    }

    /// <summary>
    /// Effects by event name: "OnBorn:Effect/x;OnDie:Effect/y".
    /// </summary>
    public static Dictionary<string, string> EffectDict(string sEffect)
    {
        return AudioDict(sEffect).ToDictionary(kvp => kvp.Key, kvp => kvp.Value[0]);
    }
    #endregion

    #region State
    /// <summary>
    /// Enters a state: it becomes the current one and its handler runs with pParams.
    /// </summary>
    public void SetState(EActorState eState, params object[] pParams)
    {
        m_eLastState = m_eCurState;
        m_eCurState = eState;
        RunState(eState, pParams);
    }

    /// <summary>
    /// Runs a state's handler without leaving the current state (a hit taken while asleep).
    /// </summary>
    public void SetState2(EActorState eState, params object[] pParams)
    {
        RunState(eState, pParams);
    }

    private void RunState(EActorState eState, object[] pParams)
    {
        switch (eState)
        {
            case EActorState.EAS_Born:
                StateBorn(pParams);
                break;
            case EActorState.EAS_Aim:
                StateAim(pParams);
                break;
            case EActorState.EAS_Run:
                StateRun(pParams);
                break;
            case EActorState.EAS_Hit:
                StateHit(pParams);
                break;
            case EActorState.EAS_FSkill:
                StateFSkill(pParams);
                break;
            case EActorState.EAS_ASkill:
                StateASkill(pParams);
                break;
            case EActorState.EAS_FirstAttack:
                StateFirstAttack(pParams);
                break;
            case EActorState.EAS_Stand:
                StateStand(pParams);
                break;
            case EActorState.EAS_Sleep:
                StateSleep(pParams);
                break;
            case EActorState.EAS_Dead:
                StateDead(pParams);
                break;
        }
    }

    protected virtual void StateBorn(params object[] pParams)
    {
        PlayEffect(NConstValue.OnBorn);
        PlayEffect(NConstValue.OnLive);
        PlayAudio(NConstValue.OnBorn);
    }

    protected virtual void StateAim(params object[] pParams)
    {
    }

    protected virtual void StateRun(params object[] pParams)
    {
    }

    protected virtual void StateHit(params object[] pParams)
    {
    }

    protected virtual void StateFSkill(params object[] pParams)
    {
    }

    protected virtual void StateASkill(params object[] pParams)
    {
    }

    protected virtual void StateFirstAttack(params object[] pParams)
    {
    }

    protected virtual void StateStand(params object[] pParams)
    {
    }

    protected virtual void StateSleep(params object[] pParams)
    {
    }

    /// <summary>
    /// The actor is dead: whatever hangs on its life (rings, summons) is told. An optional true
    /// parameter frees it at once when the turn state takes it off the field.
    /// </summary>
    protected virtual void StateDead(params object[] pParams)
    {
        m_bDeadNow = pParams.Length > 0 && (bool)pParams[0];
        StopEffect(NConstValue.OnLive);
        if (DGDead != null)
        {
            DGDead();
        }
    }
    #endregion

    #region Turn
    public virtual IEnumerator Appear()
    {
        yield return null;
        SetVisible(true);
        SetState(EActorState.EAS_Born);
    }

    /// <summary>
    /// The actor's turn. An actor no player steers acts on its own: it casts the skills that are
    /// ready, or else ends its turn.
    /// </summary>
    public virtual void StartTurn()
    {
        if (this is NActorHero)
        {
            return;
        }
        if (CanSkill())
        {
            SetState(EActorState.EAS_FSkill);
        }
        else
        {
            CalculateTurn();
        }
    }

    /// <summary>
    /// The actor is done acting: it goes to sleep and the turn state checks whether the field is
    /// ready for the next turn.
    /// </summary>
    public virtual void CalculateTurn()
    {
        if (m_eCurState != EActorState.EAS_Dead)
        {
            SetState(EActorState.EAS_Sleep);
        }
        NGlobal.BFTurnState.CalculateTurn(this);
    }

    public virtual void ResetTurn()
    {
    }

    public virtual void OnBeginTurn(NActor pActor)
    {
    }

    public virtual bool CanSkill()
    {
        return false;
    }

    /// <summary>
    /// Back to the state it was made in: full HP at its first position, asleep.
    /// </summary>
    public virtual void Reset()
    {
        m_fHP = m_fOrigHP;
        transform.position = m_vOrigPos;
        m_eCurState = EActorState.EAS_Sleep;
    }

    /// <summary>
    /// Takes the dead actor off the field: its buffs and effects end and its UI hides. It is
    /// freed at once after SetState(EAS_Dead, true); otherwise its own death path frees it.
    /// </summary>
    public virtual void Dead()
    {
        m_pBuffQueue.EndAll();
        ClearEffect();
        if (m_pRadiusItem != null)
        {
            m_pRadiusItem.SetActive(false);
        }
        if (m_bDeadNow)
        {
            AfterDead();
        }
    }

    /// <summary>
    /// Frees the actor once its lose animation has played.
    /// </summary>
    protected void BeforeDead()
    {
        StartCoroutine(WaitDead(m_pAnimController.Length(EAnimState.EAS_Lose)));
    }

    private IEnumerator WaitDead(float fWaitTime)
    {
        yield return new WaitForSeconds(fWaitTime);
        AfterDead();
    }

    /// <summary>
    /// Gives its effects and its model back to their pools and removes the actor.
    /// </summary>
    protected void AfterDead()
    {
        if (m_bFreed)
        {
            return;
        }
        m_bFreed = true;
        ClearEffect();
        foreach (NActorPoint pPoint in m_pActorPoints)
        {
            Destroy(pPoint.gameObject);
        }
        if (m_pModel != null)
        {
            m_pModel.transform.parent = NGlobal.BFBake.m_pModelGroup;
            m_pModel.Active = false;
        }
        Destroy(gameObject);
    }

    /// <summary>
    /// Casts the skills and, when they have played, ends the actor's turn.
    /// </summary>
    protected void ActionFSkillNow(NFSkill[] pFSkills)
    {
        ActionFSkillNow(pFSkills, null, true, false);
    }

    protected void ActionFSkillNow(NFSkill[] pFSkills, NFSkill[] pMoreFSkills)
    {
        float fTime = Mathf.Max(NSkill.Fire(pFSkills, this, null), NSkill.Fire(pMoreFSkills, this, null));
        StartCoroutine(WaitFSkillEnd(fTime));
    }

    protected void ActionFSkillNow(NFSkill[] pFSkills, NActor pTarget)
    {
        ActionFSkillNow(pFSkills, pTarget, true, false);
    }

    /// <summary>
    /// Casts the skills at pTarget (or at the targets they choose when null). bWaitEnd ends the
    /// turn after them; bWeak tells the hit lands on the boss's weak point.
    /// </summary>
    protected void ActionFSkillNow(NFSkill[] pFSkills, NActor pTarget, bool bWaitEnd, bool bWeak)
    {
        float fTime = bWeak ? NSkill.Fire(pFSkills, this, pTarget, true) : NSkill.Fire(pFSkills, this, pTarget);
        if (bWaitEnd)
        {
            StartCoroutine(WaitFSkillEnd(fTime));
        }
    }

    protected virtual IEnumerator WaitFSkillEnd(float fWaitTime)
    {
        yield return new WaitForSeconds(fWaitTime);
        CalculateTurn();
    }

    /// <summary>
    /// The skill assemble holding the skill of that NFSkillInfo ID, or null.
    /// </summary>
    public NSkillAssemble SkillAssemble(int iFSkillID)
    {
        return m_pSADict.Values.FirstOrDefault(pSA => pSA.Contains(iFSkillID));
    }

    public int SkillLevel(int iFSkillID)
    {
        NSkillAssemble pSA = SkillAssemble(iFSkillID);
        return pSA != null ? pSA.Level : 0;
    }
    #endregion

    #region Buff
    /// <summary>
    /// Puts a buff on the actor. Null when an immune buff keeps it off. A buff whose type carries
    /// the replace flag takes the place of the same buff still running, undoing what it changed.
    /// </summary>
    public NBuffObj AddBuff(NBuffInfo pBuffInfo, NActor pFrom, int iFSkillID, Vector3 vPos)
    {
        int iType = (int)pBuffInfo.Type;
        if ((iType & ((int)EBuffCalc.EBC_Odd | (int)EBuffCalc.EBC_TypeImmune)) != 0)
        {
            NBuffObj pImmune = m_pBuffQueue.Find(pBuff => pBuff.BuffType == EBuffType.EBT_Immune && !pBuff.End);
            if (pImmune != null)
            {
                if (pImmune.Buff != null)
                {
                    pImmune.Buff.OnBuffType(EBuffType.EBT_Immune);
                }
                return null;
            }
        }
        if ((iType & (int)EBuffCalc.EBC_Relpace) != 0)
        {
            NBuffObj pOld = m_pBuffQueue.Find(pBuff => pBuff.BuffID == pBuffInfo.ID && !pBuff.End);
            if (pOld != null)
            {
                if ((iType & (int)EBuffCalc.EBC_Revert) != 0)
                {
                    pOld.Revert = true;
                    ApplyBuffs(new[] { pOld }, true, new object[0]);
                }
                m_pBuffQueue.Remove(pOld);
                if (pOld.Buff != null && pOld.Buff.Owner != null)
                {
                    pOld.Buff.BuffEnd();
                }
            }
        }
        NBuffObj pBuffObj = new NBuffObj(pFrom, this, pBuffInfo, iFSkillID, vPos);
        m_pBuffQueue.Add(pBuffObj);
        return pBuffObj;
    }

    /// <summary>
    /// Lets every buff that has not acted this turn act: their damage, healing and figure changes
    /// are summed and applied once. pParams go on to Damage (a weak-point hit flag).
    /// </summary>
    public void DoBuff(params object[] pParams)
    {
        if (m_eCurState == EActorState.EAS_Dead)
        {
            return;
        }
        ApplyBuffs(m_pBuffQueue.ToArray(), false, pParams);
    }

    private void ApplyBuffs(NBuffObj[] pBuffs, bool bRevert, object[] pParams)
    {
        float fDamage = 0f, fPOffDamage = 0f, fMOffDamage = 0f, fCure = 0f;
        float fPAttack = m_fPAttack, fMAttack = m_fMAttack, fPDefence = m_fPDefence, fMDefence = m_fMDefence;
        float fPRatio = m_fPRealDamageRatio, fMRatio = m_fMRealDamageRatio;
        float fPCrit = m_fPCrit, fMCrit = m_fMCrit, fPPenetration = m_fPPenetration, fMPenetration = m_fMPenetration;
        float fPLeech = m_fPLeech, fMLeech = m_fMLeech, fSpeed = m_fSpeed;
        float[] pCDs = new float[6];
        EBuffType eBuffType = EBuffType.EBT_None;
        ENumType eNumType = ENumType.ENT_Normal;

        foreach (NBuffObj pBuff in pBuffs)
        {
            pBuff.DoBuff(bRevert, ref fDamage, ref fPOffDamage, ref fMOffDamage, ref fCure,
                ref fPAttack, ref fMAttack, ref fPDefence, ref fMDefence, ref fPRatio, ref fMRatio,
                ref fPCrit, ref fMCrit, ref fPPenetration, ref fMPenetration, ref fPLeech, ref fMLeech, ref fSpeed,
                ref pCDs[0], ref pCDs[1], ref pCDs[2], ref pCDs[3], ref pCDs[4], ref pCDs[5],
                ref eBuffType, ref eNumType);
        }

        m_fPAttack = fPAttack;
        m_fMAttack = fMAttack;
        m_fPDefence = fPDefence;
        m_fMDefence = fMDefence;
        m_fPRealDamageRatio = fPRatio;
        m_fMRealDamageRatio = fMRatio;
        m_fPCrit = fPCrit;
        m_fMCrit = fMCrit;
        m_fPPenetration = fPPenetration;
        m_fMPenetration = fMPenetration;
        m_fPLeech = fPLeech;
        m_fMLeech = fMLeech;
        if (!fSpeed.NEquals(m_fSpeed))
        {
            ChangeSpeed(fSpeed);
        }
        // An actor without skills has no cooldown to change.
        for (int i = 0; i < pCDs.Length && m_pSADict.Count > 0; i++)
        {
            if (!pCDs[i].NEquals(0f))
            {
                ChangeCD(pCDs[i], i);
            }
        }
        if (fDamage > 0f && !m_pBuffQueue.Exists(pBuff => pBuff.BuffType == EBuffType.EBT_Invincible && !pBuff.End))
        {
            Damage(-fDamage, eNumType, eBuffType, fPOffDamage, fMOffDamage, pParams);
        }
        if (fCure > 0f)
        {
            Heal(fCure);
        }
    }

    /// <summary>
    /// pParams: the HP change (negative), ENumType, EBuffType, the physical and the magical
    /// damage the real-damage ratios kept off, and the extra action parameters (object[]).
    /// </summary>
    protected virtual void Damage(params object[] pParams)
    {
        ChangeHP(pParams);
        if (m_eActorSide == EActorSide.EAS_Defence)
        {
            NContainerGame.Instance.hitAllNumber += Mathf.Abs((int)(float)pParams[0]);
        }
    }

    /// <summary>
    /// pParams[0]: the HP gained.
    /// </summary>
    protected virtual void Heal(params object[] pParams)
    {
        ChangeHP(pParams);
    }

    /// <summary>
    /// pParams[0]: the HP change, kept between 0 and the original HP.
    /// </summary>
    protected virtual void ChangeHP(params object[] pParams)
    {
        m_fHP = Mathf.Clamp(m_fHP + (float)pParams[0], 0f, m_fOrigHP);
    }

    /// <summary>
    /// pParams[0]: the change of the cooldown, pParams[1]: the skill slot.
    /// </summary>
    protected virtual void ChangeCD(params object[] pParams)
    {
    }

    /// <summary>
    /// pParams[0]: the new speed.
    /// </summary>
    protected virtual void ChangeSpeed(params object[] pParams)
    {
        m_fSpeed = (float)pParams[0];
    }

    protected virtual void RefreshHP()
    {
    }

    public void Leech(float fHP)
    {
        Heal(fHP);
    }

    /// <summary>
    /// Drops an anger orb for the acting hero.
    /// </summary>
    public virtual void DropAnger()
    {
        NActor pActive = NGlobal.MPhase.ActiveActor;
        if (pActive != null)
        {
            NGlobal.MDrop.DropItem(NConstValue.AngerID, transform.position, pActive);
        }
    }
    #endregion

    #region Move
    /// <summary>
    /// Turns the actor's model to face the field direction.
    /// </summary>
    public void ChangeDir(Vector2 vDir)
    {
        if (vDir.sqrMagnitude < NConstValue.Epsilon)
        {
            return;
        }
        m_vDir = vDir.normalized;
        if (m_pModel != null)
        {
            m_pModel.transform.rotation = Quaternion.LookRotation(m_vDir.ToV3());
        }
    }

    public virtual void Teleport(Vector2 vDir, Vector3 vPos, float fTweenTime)
    {
        transform.position = vPos;
    }

    /// <summary>
    /// Whether the actor's shape touches a circle on the field, with the push-out normal and the
    /// touching point. An actor without shape is a circle of its radius.
    /// </summary>
    public bool Touch(Vector2 vCenter, float fRadius, out Vector2 vNormal, out Vector2 vPoint)
    {
        if (m_pPhysx != null)
        {
            return m_pPhysx.Touch(vCenter, fRadius, out vNormal, out vPoint);
        }
        return NPhysxCircle.TouchCircle(FieldPos, m_fRadius, vCenter, fRadius, out vNormal, out vPoint);
    }

    /// <summary>The actor's position on the ground plane (x, z).</summary>
    public Vector2 FieldPos
    {
        get { return new Vector2(transform.position.x, transform.position.z); }
    }

    protected virtual void FixedUpdate()
    {
        if (m_pMove != null)
        {
            m_pMove.FixedUpdate(Time.deltaTime);
        }
        UpdateAnimation();
        UpdateRenderers();
    }

    protected virtual void UpdateAnimation()
    {
    }

    protected virtual void UpdateRenderers()
    {
    }

    /// <summary>
    /// A dead actor melts away over a second.
    /// </summary>
    protected void UpdateMeltRenderers()
    {
        if (m_eCurState != EActorState.EAS_Dead || m_fMelt >= 1f)
        {
            return;
        }
        m_fMelt = Mathf.Min(1f, m_fMelt + Time.deltaTime);
        foreach (Renderer pRenderer in m_pRendererDict.Keys)
        {
            pRenderer.material.SetFloat("_Melt", m_fMelt);
        }
    }

    protected virtual void OnDestroy()
    {
        DGDead = null;
    }
    #endregion

    #region Show
    public void SetVisible(bool bVisible)
    {
        foreach (Renderer pRenderer in m_pRendererDict.Keys)
        {
            pRenderer.enabled = bVisible;
        }
    }

    /// <summary>
    /// Shows or hides the radius ring and the figures under the actor.
    /// </summary>
    public virtual void EnhanceUI(bool bEnhance)
    {
        if (m_pRadiusItem != null)
        {
            m_pRadiusItem.SetActive(bEnhance);
        }
    }

    protected NEffectAssemble PlayEffect(string sKey)
    {
        return PlayEffect(sKey, null);
    }

    /// <summary>
    /// Plays the actor's effect for an event, hung on pParent (the actor when null).
    /// </summary>
    protected NEffectAssemble PlayEffect(string sKey, Transform pParent)
    {
        string sEffect;
        if (!m_pEffectDict.TryGetValue(sKey, out sEffect))
        {
            return null;
        }
        Transform pTarget = pParent != null ? pParent : transform;
        return Playing(sKey, NGlobal.MEffect.PlayEffect(pTarget, sEffect, m_eSizeType, pTarget.rotation, m_pActorPoints));
    }

    protected NEffectAssemble PlayEffect(string sKey, Vector3 vPos, Quaternion qQuat)
    {
        string sEffect;
        if (!m_pEffectDict.TryGetValue(sKey, out sEffect))
        {
            return null;
        }
        return Playing(sKey, NGlobal.MEffect.PlayEffect(transform, sEffect, m_eSizeType, vPos, qQuat, m_pActorPoints));
    }

    private NEffectAssemble Playing(string sKey, NEffectAssemble pEA)
    {
        if (pEA != null)
        {
            if (!m_pPlayingDict.ContainsKey(sKey))
            {
                m_pPlayingDict.Add(sKey, new List<NEffectAssemble>());
            }
            m_pPlayingDict[sKey].Add(pEA);
        }
        return pEA;
    }

    protected void StopEffect(string sKey, bool bImmediate = false)
    {
        List<NEffectAssemble> pList;
        if (m_pPlayingDict.TryGetValue(sKey, out pList))
        {
            pList.ForEach(pEA => NGlobal.MEffect.StopEffect(pEA, bImmediate));
            m_pPlayingDict.Remove(sKey);
        }
    }

    protected void StopEffect(NEffectAssemble pEA)
    {
        if (pEA == null)
        {
            return;
        }
        NGlobal.MEffect.StopEffect(pEA, false);
        foreach (List<NEffectAssemble> pList in m_pPlayingDict.Values)
        {
            pList.Remove(pEA);
        }
    }

    protected void ClearEffect()
    {
        foreach (string sKey in m_pPlayingDict.Keys.ToArray())
        {
            StopEffect(sKey, true);
        }
    }

    protected void PlayAudio(string sKey)
    {
        PlayAudio(m_pAudioDict, sKey);
    }

    /// <summary>
    /// Plays one of the sounds for an event, picked at random.
    /// </summary>
    public static void PlayAudio(Dictionary<string, string[]> pAudioDict, string sKey)
    {
        string[] pAudios;
        if (pAudioDict.TryGetValue(sKey, out pAudios) && pAudios.Length > 0)
        {
            NGlobal.MAudio.PlayAudio(pAudios[(int)NGlobal.CustomRandom.Range(0f, pAudios.Length - NConstValue.Epsilon)], EAudioType.EAT_AudioClip);
        }
    }

    /// <summary>
    /// A damage number over the actor; the damage dealt to the defence side adds to the combo
    /// total.
    /// </summary>
    protected void ShowDamageNum(int iDamage, ENumType eNumType, int iPDamage, int iMDamage, EActorSide eActorSide, EBuffType eBuffType)
    {
        ShowNum();
    }

    protected void ShowHealNum(int iHeal)
    {
        ShowNum();
    }

    private void ShowNum()
    {
        NNumItem pItem = NContainerGame.Instance.GetHitNum();
        if (pItem == null)
        {
            return;
        }
        pItem.transform.position = NContainerGame.Instance.WorldToNGUIPoint(transform.position);
        pItem.gameObject.SetActive(true);
        StartCoroutine(RecoverNum(pItem));
    }

    private IEnumerator RecoverNum(NNumItem pItem)
    {
        yield return new WaitForSeconds(1f);
        NContainerGame.Instance.RecoverHitNum(pItem);
    }
    #endregion

    void Awake()
    {
        m_eType = TypeOf(this);
        m_pBuffQueue = new NBuffQueue(this);
    }

    private static EActorType TypeOf(NActor pActor)
    {
        if (pActor is NActorEmpty)
        {
            return EActorType.EAT_Empty;
        }
        if (pActor is NActorHero)
        {
            return EActorType.EAT_Hero;
        }
        if (pActor is NActorMonster)
        {
            return EActorType.EAT_Monster;
        }
        if (pActor is NActorScene)
        {
            return EActorType.EAT_Scene;
        }
        if (pActor is NActorProp)
        {
            return EActorType.EAT_Prop;
        }
        if (pActor is NActorBolt)
        {
            return EActorType.EAT_Bolt;
        }
        if (pActor is NActorRing)
        {
            return EActorType.EAT_Ring;
        }
        return pActor is NActorSummon ? EActorType.EAT_Summon : EActorType.EAT_None;
    }
}
