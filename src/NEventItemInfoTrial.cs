using com.norbelio.common.proto.client;

/// <summary>
/// The tips of an award on the trial screens: its icon and name, from the intent's award type
/// ("_awardtype") and id ("tipObjectId").
/// </summary>
public class NEventItemInfoTrial : NTreeLeaf
{
    public NCommonObject m_object;
    public UILabel m_nameLabel;

    protected override void TreeData(string eventKey, object data)
    {
        Data(data as NIntent);
    }

    public void Data(NIntent data)
    {
        CommonAwardType awardType = (CommonAwardType)data.Value<int>(NAgreement.KAwardType);
        m_nameLabel.text = m_object.CommonObject(awardType, data.Value<int>(NAgreement.kTipObjectId), 0);
    }
}
