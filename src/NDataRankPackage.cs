/// <summary>
/// The ranking lists the server keeps. The lists themselves are held by NDataRankingPackage,
/// one per RankingType value.
/// </summary>
public class NDataRankPackage : NDataPackage
{
    /// <summary>
    /// The kinds of ranking a RankingRequest asks for.
    /// </summary>
    public enum RankingType
    {
        Level = 1,
        FightPower = 2,
        ContinuousLogin = 3,
        DungeonPower = 4,
        Exp = 5,
        Guild = 6,
    }
}
