/// <summary>
/// A hero card's row: it pushes the hero's actor id as "_cardId" into the row's own tree, whose
/// leaves show the hero. A click opens the card's info when the player owns the hero, summons it
/// when its soul stones are enough, and else shows the ways to get it.
/// </summary>
public class NCardTableCell : NTableCell2
{
    private int m_actorId;

    public override void DrawCell(int index, object data)
    {
        m_actorId = System.Convert.ToInt32(data);
        GetComponent<NTreeRoot>().Push("_cardId", m_actorId);
    }

    protected override void OnClick()
    {
        NIntent intent = new NIntent();
        if (NGlobal.MGame.CardInfoPackage.IsOwnedCard(m_actorId))
        {
            intent.Push("CardInfoData", m_actorId);
            NContainerLobby.Instance.ReplaceView("UICardInfo", intent);
        }
        else if (NGlobal.MGame.CardInfoPackage.CanCallCard(m_actorId))
        {
            NRequest.RequestCallCard(m_actorId);
        }
        else
        {
            intent.Push("ActorId", m_actorId);
            NContainerLobby.Instance.OverLayerView("UIGetHeroWay", intent);
        }
    }
}
