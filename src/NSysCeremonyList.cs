/*
 * Answers lookups over the NSysCeremony entries in the inherited _List by scanning it front to
 * back and filtering on DayOpen, Index and Type. The summary queries keep only entries whose Index
 * is 0. Type 1 marks the end-reward entries, and Type 0 marks the entries GetCeremonys returns.
 * Results come back as a new ArrayList, a count or a single entry. When nothing matches, the
 * result is an empty list, 0 or null.
 */
using System.Collections;

public partial class NSysCeremonyList : NData<NSysCeremony>
{
    
    public NSysCeremony GetItemByIndex(int index)
    {
        // Only the upper bound is checked, so an index equal to or past Count gives null: with
        // Count 3, index 3 returns null.
        if (index < _List.Count)
        {
            return this._List[index] as NSysCeremony;
        }
        return null;
    }


    //取得某天的列表
    public System.Collections.ArrayList GetItemsByDayAndIndex(int day,int index)
    {
        ArrayList tempList = new ArrayList();

        for (int i = 0;i < _List.Count;i++)
        {
            NSysCeremony temp = _List[i] as NSysCeremony;
            // An entry must match both day and index, and each call builds a new ArrayList, so a
            // caller changing it does not touch _List.
            if (temp.DayOpen != day)
                continue;

            if(temp.Index != index)
                continue;

            tempList.Add(temp);
        }

        return tempList;
    }

    //一共有多少个
    public int GetDayIndexCount(int day)
    {
        ArrayList tempList = new ArrayList();
        for (int i = 0; i < _List.Count; i++)
        {
            NSysCeremony temp = _List[i] as NSysCeremony;
            if (temp.DayOpen != day)
                continue;
            // Only entries with Index 0 are counted: for day 2 with entries of Index 0, 0 and 1,
            // the result is 2.
            if (temp.Index != 0)
                continue;
            tempList.Add(temp);
        }
        return tempList.Count;
    }

    //取得结算奖励
    public NSysCeremony GetMaxEndReward()
    {  

        for (int i = 0; i < _List.Count; i++)
        {
            NSysCeremony nsysCeremony = _List[i] as NSysCeremony;
            // Returns the first Type 1 entry in list order whatever its Index is, so later Type 1
            // entries are never reached.
            if (nsysCeremony.Type == 1)
            {
                return nsysCeremony;
            }
        }

        return null;
    }

    //取得结算列表，这个购买多笔的索引为0
    public System.Collections.ArrayList GetEndRewards()
    {
        ArrayList tempList = new ArrayList();
        for (int i = 0; i < _List.Count; i++)
        {
            NSysCeremony nsysCeremony = _List[i] as NSysCeremony;
            if (nsysCeremony.Index != 0)
                continue;

            if (nsysCeremony.Type != 1)
                continue;

            tempList.Add(nsysCeremony);
        }
        return tempList;
    }

    //取得首冲
    public System.Collections.ArrayList GetCeremonys()
    {
        ArrayList tempList = new ArrayList();
        for (int i = 0; i < _List.Count; i++)
        {
            NSysCeremony nsysCeremony = _List[i] as NSysCeremony;
            if (nsysCeremony.Index != 0)
                continue;

            if (nsysCeremony.Type != 0)
                continue;

            tempList.Add(nsysCeremony);
        }
        return tempList;
    }

}
