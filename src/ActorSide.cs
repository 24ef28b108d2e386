/// <summary>
/// Names of the battle sides as the HUD sees them: the local player always fights on the attack side.
/// </summary>
public static class ActorSide
{
    public const EActorSide Player = EActorSide.EAS_Attack;
}
