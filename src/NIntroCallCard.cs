/// <summary>
/// The summon steps (EIntroType.CallCard): their chain starts only when a wanted hero can be
/// summoned; its later steps follow on once the hero is summoned.
/// </summary>
public class NIntroCallCard : NIntroNormal
{
    public override bool IntroIsShowCondition(int introId)
    {
        return base.IntroIsShowCondition(introId) && (!IsChainStart(introId) || NGlobal.MGame.CardInfoPackage.CanCallCard());
    }
}
