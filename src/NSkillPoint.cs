using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// Gives the player's skill points back over time in the lobby: one each HeartCDSkillTime
/// seconds, counted back from the server time at which they will all be back (SkillFullTime).
/// </summary>
public class NSkillPoint : MonoBehaviour
{
    private float m_fNextCheck;

    void Update()
    {
        if (Time.realtimeSinceStartup < m_fNextCheck)
        {
            return;
        }
        m_fNextCheck = Time.realtimeSinceStartup + 1f;

        SyncSkillPoint pSync = NGlobal.MGame.syncSkill;
        if (pSync == null)
        {
            return;
        }
        int iNow = NGlobal.MGame.syncSkillTimer.NowServerTime(pSync.CurrentTime);
        int iBack = Missing(pSync, pSync.CurrentTime) - Missing(pSync, iNow);
        if (iBack > 0)
        {
            SyncSkillPoint.Builder pBuilder = pSync.ToBuilder();
            pBuilder.SkillPoint += iBack;
            pBuilder.CurrentTime = iNow;
            NGlobal.MGame.syncSkill = pBuilder.Build();
        }
    }

    /// <summary>
    /// The points still to come back at a server time.
    /// </summary>
    private static int Missing(SyncSkillPoint pSync, int iTime)
    {
        int iLeft = pSync.SkillFullTime - iTime;
        return iLeft > 0 ? (iLeft + NConstValue.HeartCDSkillTime - 1) / NConstValue.HeartCDSkillTime : 0;
    }
}
