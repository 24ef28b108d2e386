using UnityEngine;

/// <summary>
/// Sells one of the player's item "_dataId" (a player's item id): the item shown with the count
/// held, and the button that sells one for the item's price.
/// </summary>
public class UISoldPanel : NViewBase
{
    public SellItem m_sellItem;

    private int m_dataId;

    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);

        m_dataId = data.Value<int>("_dataId");
        m_sellItem.SetSellItem(NGlobal.MGame.StuffInfoPackage.GetStuffInfo(m_dataId).ItemId);
    }

    // The sell button: the answer brings the player's gold and what is left of the item.
    public void OnClickSell()
    {
        NRequest.RequestSellPlayerItem(m_dataId, 1, delegate
        {
            NForestRoot.Broadcast("_stuffUpdate");
            NContainerLobby.Instance.BackView();
        });
    }
}
