/// <summary>
/// Item kinds as the server numbers StuffInfo.Type.
/// </summary>
public class NItemBase
{
    public enum EItemKind
    {
        Gem = 6,
        RuneStone = 7,
        ResChapterReward = 8,
    }
}
