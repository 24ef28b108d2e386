/*
 * Shows the card collection. Each open or refresh sorts the owned and wanted card lists in the
 * actor card package and hands both lists to the widget, which receives a back reference to this
 * panel on open.
 */
using UnityEngine;
using com.norbelio.common.proto.client;
using System.Collections.Generic;

public class UICardPackage : NViewBase {
    private List<OwnedCardInfo> m_pOwnedData = new List<OwnedCardInfo>();
    private List<WantedCardInfo> m_pWantedData = new List<WantedCardInfo>();
    public NUIWidgetCardPackage m_pUICardPackage;

    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
        m_pUICardPackage.cardPackage = this;
        DirtyData();
    }

    public override void RefreshPanel()
    {
       base.RefreshPanel();
       DirtyData();
    }

    public void DirtyData()
    {
        NGlobal.MActor.CardInfoPackage.SortOwnedCardInfo();
        NGlobal.MActor.CardInfoPackage.SortWantedCardInfo();
        // GetData returns a two-element object array, with the owned list at index 0 and the
        // wanted list at index 1.
        object[] cardData = NGlobal.MActor.CardInfoPackage.GetData(null) as object[];
        m_pOwnedData = cardData[0] as List<OwnedCardInfo>;
        m_pWantedData = cardData[1] as List<WantedCardInfo>;
        m_pUICardPackage.SetData(m_pOwnedData, m_pWantedData);
    }
}
