/*
 * A guard monster that calls BeforeDead after the base Dead and plays its lose animation on
 * entering the dead state.
 */
using UnityEngine;

public sealed class NActorGuard : NActorMonster
{
    public override void Dead()
    {
        base.Dead();

        BeforeDead();
    }

    protected override void StateDead(params object[] pParams)     //进入死亡状态
    {
        base.StateDead(pParams);
        m_pAnimController.SetState(EAnimState.EAS_Lose, false);
    }
}
