/// <summary>
/// 月卡奖励
/// </summary>
public class LottoAwardsListData
{
    /// <summary>
    /// One monthly-card reward: item, count and type.
    /// </summary>
    public int _itemId;
    public int _count;
    public int _type;
}
