using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// An event of the activity screen: its page (Template_Id 1-4), texts and picture, who may take
/// part, its goal, when it runs (seconds since 1970) and its awards; RewardItems are the reward
/// lines shown in its list.
/// </summary>
public class NSysEventList : NDataElement
{
    public string Event_Name { get; private set; }
    public string Event_Model { get; private set; }
    public int Rank_Limit { get; private set; }
    public int type { get; private set; }
    public int Sub_Type { get; private set; }
    public int Target { get; private set; }
    public int Reward { get; private set; }
    public int RewardCount { get; private set; }
    public List<string> RewardItems { get; private set; }
    public int Start_Time { get; private set; }
    public int End_Time { get; private set; }
    public bool IsDeleted { get; private set; }
    public int Template_Id { get; private set; }
    public int Event_Index { get; private set; }
    public string Resource_Name { get; private set; }
    public int FunctionId { get; private set; }
    public int SubFunctionId { get; private set; }
    public int Sort_Line { get; private set; }
    public ArrayList AwardList { get; private set; }

    public NSysEventList()
    {
        Event_Name = Event_Model = Resource_Name = string.Empty;
        RewardItems = new List<string>();
        AwardList = new ArrayList();
    }

    [NoToLuaAttribute]
    public override void LoadData(NCSVElement pElement)
    {
        base.LoadData(pElement);
        AwardList = NCSVHelper.ReadAwards("AwardList", pElement);
    }
}
