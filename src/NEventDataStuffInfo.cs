/// <summary>
/// The details of an owned stuff (by its id): icon with count, name and description.
/// </summary>
public class NEventDataStuffInfo : NTreeLeaf
{
    public NUIWidgetStuff m_stuff;
    public UILabel m_nameLabel;
    public UILabel m_descLabel;

    protected override void TreeData(string eventKey, object data)
    {
        Event(System.Convert.ToInt32(data));
    }

    public void Event(int stuffId)
    {
        com.norbelio.common.proto.client.StuffInfo stuff = NGlobal.MGame.StuffInfoPackage.GetStuffInfo(stuffId);
        NSysItemInfo info = NGlobal.SysItemInfoList[stuff.ItemId];
        m_stuff.SetItemId(stuff.ItemId, stuff.Count);
        m_nameLabel.text = info.Name;
        m_descLabel.text = info.Description;
    }
}
