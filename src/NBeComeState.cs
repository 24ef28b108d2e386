/*
 * Ends a BeCome level after the user guide update callback fires. It sends BecomeEnd with an MD5
 * tag built from the result, the current round and the total turn count, then exits with the
 * returned level data.
 */
using com.norbelio.common.proto.client;
using UnityEngine;

public sealed class NBeComeState : NPVEState
{
    public NBeComeState()
    {

    }

    protected override void RequestEndLevel(EBattleRes eBR)
    {
        NGlobal.MIntro.GameEndUpdateUserGuide(() =>
        {
            // Round and turn count are joined without a separator: round 3 with 12 turns gives
            // "312".
            string tag = CreateMD5(eBR, string.Format("{0}{1}", NContainerGame.Instance.CurrentRound, NGlobal.MBattleField.SumTurnCount));
            NRequest.BecomeEnd(eBR, tag, (LevelEndData data) =>
            {
                ExitLevel(data);
            });
        });
    }
}
