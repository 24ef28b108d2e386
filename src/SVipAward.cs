/// <summary>
/// One award of a VIP level's gift: its CommonAwardType number, the item id and the count.
/// </summary>
public class SVipAward
{
    public int AwardType;
    public int AwardId;
    public int AwardCount;
}
