using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// One award of a lotto draw in its slot of the awards screen, pushed under its key
/// ("_lottoAwardData_N"): an item shows in the slot; a hero opens its screen with its stone value
/// (the soul stones a hero already held came as). The screen reveals the next award once this one
/// is shown (NManagerGame.IsBreak cleared), for a hero when its screen closes.
/// </summary>
public class NEventLottoAward : NTreeLeaf
{
    public NUIWidgetStuff m_stuff;

    protected override void TreeData(string eventKey, object data)
    {
        LottoAwardsListData award = (LottoAwardsListData)data;
        if (award._type == 1)
        {
            NContainerLobby.Instance.ShowGetNewActor(ShowNewCard.CreateBuilder().SetActorId(award._itemId).SetStoneValue(award._count).Build());
            return;
        }
        m_stuff.SetItemId(award._itemId, award._count);
        NGlobal.MGame.IsBreak = false;
    }
}
