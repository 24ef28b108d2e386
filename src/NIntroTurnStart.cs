/// <summary>
/// The steps at the start of the player's turn (EIntroType.TurnStart): they show only during the
/// player's turn.
/// </summary>
public class NIntroTurnStart : NIntroGame
{
    /// <summary>
    /// NContainerGame.GameTurnState in the player's turn.
    /// </summary>
    private const int TurnMe = 1;

    public override bool IntroIsShowCondition(int introId)
    {
        return base.IntroIsShowCondition(introId) && NContainerGame.Instance.GameTurnState == TurnMe;
    }
}
