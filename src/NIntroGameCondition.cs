/// <summary>
/// The battle's steps that wait for a moment of play (EIntroType.GameCondition): a collision, a
/// phase and round, a hero's turn... as their table conditions (NIntroCondition) say.
/// </summary>
public class NIntroGameCondition : NIntroGame
{
}
