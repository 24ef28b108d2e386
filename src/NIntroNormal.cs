/// <summary>
/// The lobby's steps (EIntroType.Normal). They show only outside a battle; the other lobby kinds
/// derive from this one.
/// </summary>
public class NIntroNormal : NIntro
{
    public override bool IntroIsShowCondition(int introId)
    {
        return NContainerGame.Instance == null && base.IntroIsShowCondition(introId);
    }

    /// <summary>
    /// The first step of a chain, the one no other step leads to.
    /// </summary>
    protected static bool IsChainStart(int introId)
    {
        return NGlobal.IntroInfo.IntroPrevIndex(introId) == 0;
    }
}
