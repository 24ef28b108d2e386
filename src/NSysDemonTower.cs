/*
 * Holds one row of tower configuration. Parse reads a sort line, a level id and a type as
 * integers, an award list, and a VIP award string that it breaks into nested lists. The lists
 * start out empty, so the getters do not return null before Parse runs. NSysDemonTowerList looks
 * rows up by SortLine, and NSysDemonTowerWrap exposes each property to Lua.
 */
using System.Collections;
using System;
using NDataHelper;

public class NSysDemonTower : NDataElement
{
    private int _iSortLine;
    public int SortLine
    {
        get
        {
            return _iSortLine;
        }
    }

    private int _iLevelId;
    public int LevelId
    {
        get
        {
            return _iLevelId;
        }
    }

    private int _iType;
    public int Type
    {
        get
        {
            return _iType;
        }
    }

    private ArrayList _AwardList = new ArrayList();
    public ArrayList AwardList
    {
        get
        {
            return _AwardList;
        }
    }

    private ArrayList _VipList = new ArrayList();
    public ArrayList VipList
    {
        get
        {
            return _VipList;
        }
    }

    private ArrayList _VipAwardList = new ArrayList();
    public ArrayList VipAwardList
    {
        get
        {
            return _VipAwardList;
        }
    }

    public override bool Parse(ref ElementInfo elementInfo)
    {
        try
        {
            // The row is kept in the inherited value field, and every key below is read from it. A
            // value that Convert.ToInt32 cannot read throws FormatException and lands in the
            // catch.
            value = elementInfo;

            _iSortLine = Convert.ToInt32(value["sortLine"]);
            _iLevelId = Convert.ToInt32(value["levelId"]);
            _iType = Convert.ToInt32(value["type"]);
            _AwardList = DataUtility.PaseStrToList(value["awardList"], '|');
            // VipList keeps the '|' pieces of vipAwardList. The loop turns each piece into one
            // VipAwardList entry, so after a single Parse both lists have the same count, which
            // GetDemonTowerVipAwards relies on.
            _VipList = DataUtility.PaseStrToList(value["vipAwardList"], '|');

            for (int i = 0; i < _VipList.Count; i++)
            {
                ArrayList list = DataUtility.PaseStrToList(_VipList[i], ';');
                ArrayList vipAwardlist = new ArrayList();
                for (int j = 0; j < list.Count; j++)
                {
                    // This gives three levels of nesting: VipAwardList[vip][part] is the ':' list
                    // of that ';' part.
                    vipAwardlist.Add(DataUtility.PaseStrToList(list[j], ':'));
                }
                _VipAwardList.Add(vipAwardlist);
            }
        }
        catch (Exception e)
        {
            // Any failure is logged and reported as false. Fields assigned before the throw keep
            // their new values.
            LogModule.ErrorLogWarning("Parse demonTower error, {0:G}", e);
            return false;
        }

        return true;
    }
}
