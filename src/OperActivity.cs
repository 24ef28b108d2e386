using System.Collections;

/// <summary>
/// An operation activity the server runs: its texts, its time span and the ids of its items. The
/// items themselves (ActivityItemInfo, with the player's progress) are kept by the behaviour
/// package, which counts the player's actions toward them.
/// </summary>
public class OperActivity
{
    public int Id { get; set; }
    public string Caption { get; set; }
    public string Title { get; set; }
    public string Content { get; set; }
    public string CaptionResource { get; set; }
    public int StartTime { get; set; }
    public int EndTime { get; set; }
    public ArrayList activityItemIds { get; set; }

    public OperActivity()
    {
        activityItemIds = new ArrayList();
    }

    /// <summary>
    /// The items of activityItemIds, in that order; an id the behaviour package does not hold is
    /// left out.
    /// </summary>
    public ArrayList GetAllActivityItemInfo()
    {
        ArrayList items = new ArrayList();
        foreach (object id in activityItemIds)
        {
            ActivityItemInfo item = NGlobal.MGame.BehaviorPackage.GetActivityItemInfoByItemId(System.Convert.ToInt32(id));
            if (item != null)
            {
                items.Add(item);
            }
        }
        return items;
    }
}
