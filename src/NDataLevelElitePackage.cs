/*
 * Elite variant of the level package: same storage, with the level type fixed to elite and a
 * stricter chapter-finish test.
 */
using com.norbelio.common.proto.client;
/// <summary>
/// 精英关卡
/// </summary>
public class NDataLevelElitePackage: NDataLevelPackage
{
    public override LevelType levelType
    {
        get { return LevelType.LEVEL_TYPE_ELITE; }
    }

    protected override void RequestData()
    {
        NRequest.RequestMapData(levelType);
    }

    /// <summary>
    /// Finished only if the level-info package reports chapter+1 finished and the current elite
    /// level's chapter has reached this one.
    /// </summary>
    public override bool IsChapterFinish(int chapter)
    {
        if(NGlobal.MGame.LevelInfoPackage.IsChapterFinish(chapter+1))
        {
            int cLId = GetCurLevelId();
            var cNMap = NGlobal.MapInfoList[cLId];
            if(cNMap.chapter >= chapter)
            {
                return true;
            }
        }
        return false;
    }

}
