/// <summary>
/// The steps on the state of a running battle (EIntroType.GameStatus): a charged skill, a boss,
/// a drop... They do not show once the battle is over.
/// </summary>
public class NIntroGameStatus : NIntroGame
{
    public override bool IntroIsShowCondition(int introId)
    {
        return base.IntroIsShowCondition(introId) && !NContainerGame.Instance.GameEnd;
    }
}
