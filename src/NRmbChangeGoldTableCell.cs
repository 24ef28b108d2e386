/*
 * Draws one gold purchase record. The cost is shown as a currency award and the gold received as a
 * currency-effect award, with a combo label added when comboNum is above 1.
 */
using UnityEngine;

public class NRmbChangeGoldTableCell : NTableCell2
{
    public AwardItem m_costPrice;
    public AwardItem m_getValue;
    public UILabel m_knockingLabel;
    private NBuyGoldData m_mDatas = new NBuyGoldData();

    public override void DrawCell(int index, object data)
    {
        m_mDatas = data as NBuyGoldData;

        m_costPrice.SetAward(com.norbelio.common.proto.client.CommonAwardType.COMMON_AWARD_TYPE_CURRENCY, m_mDatas.costPrice);
        m_getValue.SetAward(com.norbelio.common.proto.client.CommonAwardType.COMMON_AWARD_TYPE_CURRENCY_EFFECT, m_mDatas.getGold);

        // A comboNum of 3 fills text key 351 with 3; a value of 1 or less leaves a single space.
        if (m_mDatas.comboNum > 1)
        {
            m_knockingLabel.text = NManagerLanguage.TextByKeyAndValue(351,m_mDatas.comboNum);
        }
        else
        {
            m_knockingLabel.text = " ";
        }
    }
}
