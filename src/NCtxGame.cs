/// <summary>
/// Game-wide context values that several screens share.
/// </summary>
public static class NCtxGame
{
    /// <summary>
    /// Ranking lists, numbered as the server's RankingType: arena, demon tower, sign-in.
    /// </summary>
    public enum ERankingType
    {
        Arena = 1,
        DemonTower = 2,
        Signin = 3,
    }
}
