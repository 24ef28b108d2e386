/// <summary>
/// Holds three integers for one gold purchase: cost price, gold received and comboNum.
/// </summary>
public class NBuyGoldData
{
    public int costPrice;
    public int getGold;
    public int comboNum;
}
