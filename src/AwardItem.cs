using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// One award shown as its currency icon and count, as in prices, mail attachments and chests; as a
/// leaf of "_awardItem", a shop page's coins and the player's count of them.
/// </summary>
public class AwardItem : NTreeLeaf
{
    public UISprite m_icon;
    public UILabel m_count;

    /// <summary>
    /// withX writes the count as "x5", the way a received amount is shown; a price is plain.
    /// </summary>
    public void SetAward(CommonAwardType awardType, int count, bool withX = false)
    {
        m_icon.spriteName = NGlobal.MGame.SetAwardIcon(awardType);
        m_count.text = withX ? string.Format("x{0}", count) : count.ToString();
    }

    protected override void TreeData(string eventKey, object data)
    {
        NIntent item = (NIntent)data;
        SetAward(item.Value<CommonAwardType>("_shopAwardType"), item.Value<int>("_shopAwardPrice"));
    }
}
