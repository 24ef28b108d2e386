/// <summary>
/// N make dream state.
/// </summary>
public class NMakeDreamState : NPVEState
{
    public NMakeDreamState()
    {
    }

    public override void Attack(UnityEngine.Vector2 vDir, bool bRun)
    {
        base.Attack(vDir, bRun);
        // Only running attacks are recorded, together with whether the active actor, cast to a
        // hero, can use its skill.
        if (bRun)
        {
            m_pVideo.RecordDir(vDir, (NGlobal.MPhase.ActiveActor as NActorHero).CanASkill);
        }
    }

    protected override void RequestEndLevel(EBattleRes eBR)
    {
        // The base end-level request is not called; the recording is only saved to file.
        m_pVideo.SaveRecord2File();
    }
}
