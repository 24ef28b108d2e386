public partial class NSysCloisterDropItemList : NData<NSysCloisterDropItem>
{
    /// <summary>
    /// 按章节和级别获取道具
    /// </summary>
    public NSysCloisterDropItem GetDropItem(int chapter,int level)
    {
        for (int i = 0; i < _List.Count; i++)
        {
            NSysCloisterDropItem item = _List[i] as NSysCloisterDropItem;
            // The first entry in list order whose Chapter and Level both match is returned; the
            // null below means none matched.
            if (item.Chapter == chapter && item.Level == level)
                return item;
        }

        return null;
    }

    public int GetDropCount(int type)
    { 
        int result =0;
        for (int i = 0; i < _List.Count; i++)
        {
            NSysCloisterDropItem item = _List[i] as NSysCloisterDropItem;
            // Counts entries whose AwardList.Type equals type, so an empty list gives 0.
            if(item.AwardList.Type==type )
                result++;
        }
        return result;
    }
}
