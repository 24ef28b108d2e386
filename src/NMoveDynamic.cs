using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The move of a launched actor: it sets off at Speed (field units a second), keeps its move
/// info's Friction of its speed each 1/30 second, bounces off scene walls, and meets the actors
/// on its way (its crossing points): allies and props are passed, enemies are passed through,
/// bounced off or stuck to as its move type says (each hit keeps RatioSpeedFallOff of the
/// speed), barriers always bounce it. It stops once slower than RatioSpeedThreshold of its start
/// speed, or after MaxTime seconds.
/// CalculateTrack lays out the same path ahead without touching anyone; Run makes the move, one
/// step per FixedUpdate while the owner is in its Run state (another state holds it).
/// </summary>
public class NMoveDynamic
{
    public delegate void NoParaDelegate();
    public delegate bool CPDelegate(NActor pCPOwner, params object[] pParams);
    public delegate void CDDelegate(Vector2 vDir);

    /// <summary>
    /// A point of the path where the mover meets something (or starts and ends).
    /// </summary>
    public sealed class CrossPoint
    {
        public ECrossPointType Type;
        public Vector2 Pos;
        public Vector2 Dir;
        public NActor Owner;
        /// <summary>The mover hits the boss's weak point there.</summary>
        public bool WeakPoint;
    }

    private sealed class Track
    {
        public Vector2 Pos;
        public Vector2 Dir;
        public float Speed;
        public float Time;
        public bool Finished;
        public readonly HashSet<NActor> Touching = new HashSet<NActor>();
    }

    private const float FramesPerSecond = 30f;
    private const float TrackStep = 1f / FramesPerSecond;
    private const float MaxTime = 10f;

    public NoParaDelegate FinishCP;
    public CPDelegate CPSame;
    public CPDelegate CPDiff;
    public CPDelegate CPProp;
    public CPDelegate CPRing;
    public CPDelegate CPScene;
    public CDDelegate CDChangeDir;

    public float Speed;
    public float Radius;
    public Vector2 Side;

    private readonly NActor m_pOwner;
    private readonly NMoveInfo m_pInfo;
    private NActor[] m_pActors = new NActor[0];
    private CrossPoint[] m_pCrossPoints = new CrossPoint[0];
    private Track m_pRun;

    public NMoveDynamic(NActor pOwner, NMoveInfo pInfo)
    {
        m_pOwner = pOwner;
        m_pInfo = pInfo;
    }

    /// <summary>The path laid out by the last CalculateTrack.</summary>
    public CrossPoint[] CrossPoints
    {
        get { return m_pCrossPoints; }
    }

    /// <summary>
    /// A new turn: the actors the mover may meet, and no path yet.
    /// </summary>
    public void Reset(NActor[] pActors)
    {
        m_pActors = pActors;
        m_pRun = null;
        m_pCrossPoints = new CrossPoint[0];
    }

    /// <summary>
    /// Lays out the path a launch in vDir would take (eType is the mover's kind).
    /// </summary>
    public void CalculateTrack(Vector2 vDir, EActorType eType)
    {
        List<CrossPoint> pPoints = new List<CrossPoint>();
        Track pTrack = NewTrack(vDir);
        pPoints.Add(new CrossPoint { Type = ECrossPointType.ECPT_Start, Pos = pTrack.Pos, Dir = pTrack.Dir });
        if (NGlobal.MPhase.ActiveBoss != null)
        {
            NGlobal.MPhase.ActiveBoss.ResetWeakCircle();
        }
        while (!pTrack.Finished)
        {
            Advance(pTrack, TrackStep, pPoints, false);
        }
        pPoints.Add(new CrossPoint { Type = ECrossPointType.ECPT_End, Pos = pTrack.Pos, Dir = pTrack.Dir });
        m_pCrossPoints = pPoints.ToArray();
    }

    /// <summary>
    /// Launches the owner in vDir; a move that was held goes on where it stopped.
    /// </summary>
    public void Run(Vector2 vDir)
    {
        if (m_pRun == null || m_pRun.Finished)
        {
            m_pRun = NewTrack(vDir);
        }
    }

    public void FixedUpdate(float fDeltaTime)
    {
        if (m_pRun == null || m_pOwner.CurState != EActorState.EAS_Run)
        {
            return;
        }
        Track pTrack = m_pRun;
        Advance(pTrack, fDeltaTime, null, true);
        m_pOwner.transform.position = pTrack.Pos.ToV3(m_pOwner.transform.position.y);
        if (pTrack.Finished && m_pRun == pTrack)
        {
            m_pRun = null;
            if (FinishCP != null)
            {
                FinishCP();
            }
        }
    }

    private Track NewTrack(Vector2 vDir)
    {
        Track pTrack = new Track();
        pTrack.Pos = m_pOwner.FieldPos;
        pTrack.Dir = vDir.normalized;
        pTrack.Speed = Speed;
        // Whoever the mover already touches at the start is not met again until it has left them.
        foreach (NActor pActor in m_pActors)
        {
            Vector2 vNormal, vPoint;
            if (Meetable(pActor) && pActor.Touch(pTrack.Pos, Radius, out vNormal, out vPoint))
            {
                pTrack.Touching.Add(pActor);
            }
        }
        return pTrack;
    }

    private float Friction
    {
        get { return m_pInfo != null ? m_pInfo.Friction : 1f; }
    }

    private float StopSpeed
    {
        get { return m_pInfo != null ? Speed * m_pInfo.RatioSpeedThreshold : 0f; }
    }

    private bool Meetable(NActor pActor)
    {
        return pActor != null && pActor != m_pOwner && pActor.CurState != EActorState.EAS_Dead;
    }

    private void Advance(Track pTrack, float fDeltaTime, List<CrossPoint> pPoints, bool bLive)
    {
        pTrack.Time += fDeltaTime;
        pTrack.Speed *= (float)System.Math.Pow(Friction, fDeltaTime * FramesPerSecond);
        if (pTrack.Speed <= StopSpeed || pTrack.Speed <= 0f || pTrack.Time >= MaxTime)
        {
            pTrack.Finished = true;
            return;
        }
        pTrack.Pos += pTrack.Dir * (pTrack.Speed * fDeltaTime);
        foreach (NActor pActor in m_pActors)
        {
            if (!Meetable(pActor))
            {
                continue;
            }
            Vector2 vNormal, vPoint;
            if (!pActor.Touch(pTrack.Pos, Radius, out vNormal, out vPoint))
            {
                pTrack.Touching.Remove(pActor);
                continue;
            }
            if (pTrack.Touching.Add(pActor))
            {
                Meet(pTrack, pActor, vNormal, vPoint, pPoints, bLive);
                if (pTrack.Finished)
                {
                    return;
                }
            }
        }
    }

    private void Meet(Track pTrack, NActor pActor, Vector2 vNormal, Vector2 vPoint, List<CrossPoint> pPoints, bool bLive)
    {
        CrossPoint pPoint = new CrossPoint { Pos = vPoint, Owner = pActor };
        switch (pActor.m_eType)
        {
            case EActorType.EAT_Scene:
                pPoint.Type = ECrossPointType.ECPT_Scene;
                Bounce(pTrack, vNormal, vPoint);
                if (bLive)
                {
                    CPScene(pActor, vPoint, pTrack.Dir);
                    ChangeDir(pTrack.Dir);
                }
                break;
            case EActorType.EAT_Prop:
                pPoint.Type = ECrossPointType.ECPT_Prop;
                if (bLive)
                {
                    CPProp(pActor);
                }
                break;
            case EActorType.EAT_Ring:
                pPoint.Type = ECrossPointType.ECPT_Ring;
                if (bLive && !CPRing(pActor))
                {
                    return;
                }
                break;
            case EActorType.EAT_Hero:
            case EActorType.EAT_Monster:
            case EActorType.EAT_Summon:
                if (pActor.ActorSide == m_pOwner.ActorSide)
                {
                    pPoint.Type = ECrossPointType.ECPT_Same;
                    if (bLive)
                    {
                        CPSame(pActor);
                    }
                }
                else
                {
                    MeetEnemy(pTrack, pActor, vNormal, vPoint, pPoint, bLive);
                }
                break;
            default:
                return;
        }
        pPoint.Dir = pTrack.Dir;
        if (pPoints != null)
        {
            pPoints.Add(pPoint);
        }
    }

    /// <summary>
    /// An enemy is hit (CPDiff gets: it takes damage, the mover's direction, the weak-point
    /// flag), then the move goes on as the move type says.
    /// </summary>
    private void MeetEnemy(Track pTrack, NActor pActor, Vector2 vNormal, Vector2 vPoint, CrossPoint pPoint, bool bLive)
    {
        NActorBoss pBoss = NGlobal.MPhase.ActiveBoss;
        if (pActor == pBoss)
        {
            if (bLive)
            {
                pBoss.ResetWeakCircle();
            }
            pPoint.WeakPoint = pBoss.IsWillHitWeakCircle(vPoint, Radius);
            if (bLive && pPoint.WeakPoint)
            {
                pBoss.WeakNow(vPoint);
            }
        }
        if (bLive)
        {
            CPDiff(pActor, true, pTrack.Dir, pPoint.WeakPoint);
        }

        bool bStiff = pActor is NActorBarrier;
        pPoint.Type = bStiff ? ECrossPointType.ECPT_Stiff : ECrossPointType.ECPT_Diff;
        if (bStiff || m_pOwner.MoveType == EMoveType.EMT_Bounce)
        {
            Bounce(pTrack, vNormal, vPoint);
            if (bStiff && m_pInfo != null && m_pInfo.StiffBounceSpeed > 0f)
            {
                pTrack.Speed = Mathf.Min(pTrack.Speed, m_pInfo.StiffBounceSpeed);
            }
            if (bLive)
            {
                ChangeDir(pTrack.Dir);
            }
        }
        else if (m_pOwner.MoveType == EMoveType.EMT_Stick)
        {
            pTrack.Finished = true;
            return;
        }
        if (m_pInfo != null && m_pInfo.RatioSpeedFallOff > 0f)
        {
            pTrack.Speed *= m_pInfo.RatioSpeedFallOff;
        }
    }

    /// <summary>
    /// Reflects the direction on the surface met, and puts the mover just off it.
    /// </summary>
    private void Bounce(Track pTrack, Vector2 vNormal, Vector2 vPoint)
    {
        float fDot = pTrack.Dir.x * vNormal.x + pTrack.Dir.y * vNormal.y;
        if (fDot < 0f)
        {
            pTrack.Dir = (pTrack.Dir - vNormal * (2f * fDot)).normalized;
        }
        pTrack.Pos = vPoint + vNormal * (Radius + NConstValue.Epsilon);
    }

    private void ChangeDir(Vector2 vDir)
    {
        if (CDChangeDir != null)
        {
            CDChangeDir(vDir);
        }
    }
}
