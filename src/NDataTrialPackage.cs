using com.norbelio.common.proto.client;

/// <summary>
/// The trial levels: the package data is the List&lt;NMapInfo&gt; of the levels of the trial
/// type, taken from the level table.
/// </summary>
public class NDataTrialPackage : NDataPackage
{
    public NDataTrialPackage()
    {
    }

    protected override void RequestData()
    {
        SetData(NGlobal.MapInfoList.GetMapListByType((int)LevelType.Trial));
    }
}
