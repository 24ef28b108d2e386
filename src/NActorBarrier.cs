/*
 * A monster that never loses HP, has no UI and drops no anger. InitModel caches the names of its
 * bounce, intersect and stick clips. Each time another actor begins a turn, OnBeginTurn picks the
 * clip that matches that actor's MoveType. m_sLastAnim records the clip last played, so the same
 * clip is not restarted. On death it plays the lose animation and goes straight to AfterDead.
 */
using UnityEngine;
using System.Collections;

public sealed class NActorBarrier : NActorMonster
{
    public override void DropAnger()
    {
    }

    protected override IEnumerator WaitAppear()
    {
        // Yields once, so the spawn animation, visibility and Born state are applied on a later
        // frame.
        yield return true;
        m_pAnimController.SetState(EAnimState.EAS_Spawn, false);

        SetVisible(true);
        SetState(EActorState.EAS_Born);
    }


    protected override void InitUI()
    {
        return;
    }

    string m_sAnimBounce = string.Empty;
    string m_sAnimIntersect = string.Empty;
    string m_sAnimStick = string.Empty;
    /// <summary>
    /// Starts empty, so the first move type seen on a turn starts its clip.
    /// </summary>
    string m_sLastAnim = string.Empty;

    protected override void InitModel()
    {
        base.InitModel();
        m_sAnimBounce = m_pAnimController.m_pAnims[(int)EAnimState.EAS_Bounce];
        m_sAnimIntersect = m_pAnimController.m_pAnims[(int)EAnimState.EAS_Intersect];
        m_sAnimStick = m_pAnimController.m_pAnims[(int)EAnimState.EAS_Stick];
    }

    public override void OnBeginTurn(NActor pActor)
    {
        base.OnBeginTurn(pActor);

        switch(pActor.MoveType)
        {
            case EMoveType.EMT_Bounce:
                OnBounce();
                break;
            case EMoveType.EMT_Intersect:
                OnIntersect();
                break;
            case EMoveType.EMT_Stick:
                OnStick();
                break;
        }
    }

    protected override void StateDead(params object[] pParams)     //进入死亡状态
    {
        m_pAnimController.SetState(EAnimState.EAS_Lose, false);

        AfterDead();
    }

    protected override void ChangeHP(params object[] pParams)
    {
        //不会掉血
        return;
    }

    private void OnBounce()
    {
        // Only switches when the clip differs from the last one, so repeated turns of the same
        // move type leave the playing clip running; StopAll cuts any other clip.
        if (m_sAnimBounce != m_sLastAnim)
        {
            m_pAnimController.m_pAnim.Play(m_sAnimBounce, PlayMode.StopAll);
            m_sLastAnim = m_sAnimBounce;
        }
    }

    private void OnIntersect()
    {
        if (m_sAnimIntersect != m_sLastAnim)
        {
            m_pAnimController.m_pAnim.Play(m_sAnimIntersect, PlayMode.StopAll);
            m_sLastAnim = m_sAnimIntersect;
        }
    }

    private void OnStick()
    {
        if (m_sAnimStick != m_sLastAnim)
        {
            m_pAnimController.m_pAnim.Play(m_sAnimStick, PlayMode.StopAll);
            m_sLastAnim = m_sAnimStick;
        }
    }
}
