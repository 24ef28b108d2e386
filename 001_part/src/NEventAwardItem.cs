using com.norbelio.common.proto.client;

/// <summary>
/// The coins of a shop page, as the view and the purchase answer push them under m_eventKey (an
/// NIntent of "_shopAwardType" and "_shopAwardPrice", the player's count): their icon and count.
/// </summary>
public class NEventAwardItem : NTreeLeaf
{
    public UITexture m_icon;
    public UILabel m_count;

    protected override void TreeData(string eventKey, object data)
    {
        NIntent item = data as NIntent;
        m_icon.mainTexture = NManagerGame.LoadCurrencyIcon(item.Value<CommonAwardType>("_shopAwardType"));
        m_count.text = item.Value<int>("_shopAwardPrice").ToString();
    }
}
