/// <summary>
/// The steps at the end of a battle (EIntroType.GameEnd): they show only once the battle is over.
/// </summary>
public class NIntroGameEnd : NIntroGame
{
    public override bool IntroIsShowCondition(int introId)
    {
        return base.IntroIsShowCondition(introId) && NContainerGame.Instance.GameEnd;
    }
}
