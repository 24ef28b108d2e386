using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// The card list of the team picker. m_pOwnedData is every card the team may take: the player's
/// own and the mercenaries offered to the team. Tab 0 lists the own cards, the last tab the
/// mercenaries (in wider cells, so fewer per row), and each other tab the own cards whose move
/// type is the tab's number, as the card package's tabs do.
/// </summary>
public class NUIWidgetSelectActor : NUIWidgetToggle
{
    private const int CardColumns = 5;
    private const int MercenaryColumns = 3;

    public NSelectActorTableData tableData;
    public GameObject tableMercenaryObj;
    [HideInInspector]
    public List<OwnedCardInfo> m_pOwnedData = new List<OwnedCardInfo>();

    private UISelectActor m_pView;

    private UISelectActor View
    {
        get
        {
            if (m_pView == null)
            {
                m_pView = NGUITools.FindInParents<UISelectActor>(gameObject);
            }
            return m_pView;
        }
    }

    public override void InitItem()
    {
        m_pOwnedData.Clear();
        m_pOwnedData.AddRange(NGlobal.MGame.CardInfoPackage.GetOwnedCards());
        if (View.mercenaryList != null)
        {
            foreach (MercenaryInfo mercenary in View.mercenaryList)
            {
                m_pOwnedData.Add(mercenary.OwnedCardInfo);
            }
        }
    }

    /// <summary>
    /// Own cards that can go into the team: all of them, the unfrozen ones, or the ones with blood
    /// left in the picker's mode.
    /// </summary>
    public int GetOwnedCardCount(OwnedCardType type)
    {
        int count = 0;
        foreach (OwnedCardInfo card in m_pOwnedData)
        {
            if (card.IsMercenary)
            {
                continue;
            }
            if (type == OwnedCardType.OCT_NOFREEZE && card.IsFreeze)
            {
                continue;
            }
            if (type == OwnedCardType.OCT_NODEAD)
            {
                float power;
                float blood;
                View.SetPowerAndBlood(card, out power, out blood);
                if (blood <= 0f)
                {
                    continue;
                }
            }
            count++;
        }
        return count;
    }

    protected override void TabChanged(int iCurrentTab)
    {
        bool mercenaryTab = iCurrentTab == m_pTabs.Length - 1;
        SelectActorTableInfo info = new SelectActorTableInfo();
        info.cardList = new List<OwnedCardInfo>();
        info.columnNumber = mercenaryTab ? MercenaryColumns : CardColumns;
        foreach (OwnedCardInfo card in m_pOwnedData)
        {
            if (card.IsMercenary ? mercenaryTab : !mercenaryTab && InTab(card, iCurrentTab))
            {
                info.cardList.Add(card);
            }
        }
        tableData.Push("_selectActorInit", info);
        tableData.InitData(info);
    }

    protected override void TabRefrush(int iCurrentTab)
    {
        TabChanged(iCurrentTab);
    }

    private static bool InTab(OwnedCardInfo card, int tab)
    {
        NHeroInfo hero = NGlobal.HeroInfoList[card.ActorId];
        return tab == 0 || (int)NGlobal.MoveInfoList[hero.MoveID].MoveType == tab;
    }
}
