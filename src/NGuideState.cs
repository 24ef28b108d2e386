/*
 * Ends a guide level by waiting for the user guide update and then exiting with no level data; no
 * end request is sent.
 */
using com.norbelio.common.proto.client;
using UnityEngine;

public class NGuideState : NPVEState
{
    public NGuideState()
    {
    }

    protected override void RequestEndLevel(EBattleRes eBR)
    {
        NGlobal.MIntro.GameEndUpdateUserGuide(() =>
        {
            ExitLevel(null);
        });
    }
}
