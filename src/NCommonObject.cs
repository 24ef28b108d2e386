using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// The icon of one award of any type: an item is drawn by the stuff widget, a currency by the
/// currency widget; a hero card has no icon here and gives only its name.
/// </summary>
public class NCommonObject : MonoBehaviour
{
    public NUIWidgetStuff m_stuffItem;
    public NUICurrencyItem m_currencyItem;

    private static bool IsItem(CommonAwardType awardType)
    {
        return awardType == CommonAwardType.CommonAwardType_Item || awardType == CommonAwardType.Stuff;
    }

    /// <summary>
    /// Shows the award and returns its name.
    /// </summary>
    public string CommonObject(CommonAwardType awardType, int itemId, int count)
    {
        m_stuffItem.gameObject.SetActive(false);
        m_currencyItem.gameObject.SetActive(false);
        if (IsItem(awardType))
        {
            m_stuffItem.gameObject.SetActive(true);
            m_stuffItem.SetItemId(itemId, count);
            return m_stuffItem.SetItemName(itemId);
        }
        if (awardType == CommonAwardType.CommonAwardType_ActorCard)
        {
            return NManagerLanguage.TextByKeyAndValue(NUtils.NumberOffset(itemId, 1) + itemId);
        }
        m_currencyItem.gameObject.SetActive(true);
        m_currencyItem.SetCurrencyIcon(awardType, count);
        return m_currencyItem.SetCurrencyName(awardType);
    }

    public void SetIconShader(CommonAwardType awardType, bool isGray)
    {
        if (IsItem(awardType))
        {
            m_stuffItem.SetIconShader(isGray);
        }
        else if (awardType != CommonAwardType.CommonAwardType_ActorCard)
        {
            m_currencyItem.SetIconShader(isGray);
        }
    }
}
