/*
 * Pawn monster without the timed boss entrance: it appears and enters Born at once, runs
 * BeforeDead on death, and plays lose and dead-hit animations once dead.
 */
using UnityEngine;
using System.Collections;

public sealed class NActorPawn : NActorMonster
{
    protected override IEnumerator WaitAppear()
    {
        yield return true;

        SetVisible(true);
        SetState(EActorState.EAS_Born);
    }

    public override void Dead()
    {
        base.Dead();

        BeforeDead();
    }

    protected override void StateDead(params object[] pParams)
    {
		base.StateDead(pParams);

        m_pAnimController.SetState(EAnimState.EAS_Lose, false);
    }

    protected override void DeadAnim()
    {
        m_pAnimController.PlayDeadHit();
    }
}
