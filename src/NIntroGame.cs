/// <summary>
/// The battle's steps (EIntroType.GameNormal). They show only in a battle, where
/// NContainerGame holds the battle at each guide moment while one of them shows; the other
/// battle kinds derive from this one.
/// </summary>
public class NIntroGame : NIntro
{
    public override bool IntroIsShowCondition(int introId)
    {
        return NContainerGame.Instance != null && base.IntroIsShowCondition(introId);
    }
}
