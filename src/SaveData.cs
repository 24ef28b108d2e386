using System.Collections.Generic;

// 保存 活动的数据
public class SaveActivitySessionData {
    /// <summary>
    /// 对应 N 活动的 活动ID
    /// </summary>
    public List<int> id;

    /// <summary>
    /// 对应 N活动进度
    /// </summary>
    public List<int> curTarget;
}


// 保存 全部活动的数据
public class SaveAllActivityData  {

    /// <summary>
    /// 主线任务
    /// </summary>
    public List<NIntent> mainActivity;

    /// <summary>
    /// 日常
    /// </summary>
    public List<NIntent> dailyActivity;

    /// <summary>
    /// 时间限定
    /// </summary>
    public List<NIntent> timeActivity;
}
