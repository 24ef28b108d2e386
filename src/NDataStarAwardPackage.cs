using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The chapter star chests the player has opened (ChapterStarAwardData: Chapter, EliteOrCommon
/// (the level type), StarAwardType (the chest, 1 to 3)), and each chest's state against the stars
/// earned in its chapter.
/// </summary>
public class NDataStarAwardPackage : NDataPackage
{
    private List<ChapterStarAwardData> m_opened = new List<ChapterStarAwardData>();

    public NDataStarAwardPackage()
    {
    }

    public void InitData(IList<ChapterStarAwardData> datas)
    {
        m_opened = new List<ChapterStarAwardData>(datas);
        NGlobal.MGame.ChapterStarData = m_opened;
        SetData(m_opened);
    }

    private bool IsOpened(int chapter, LevelType levelType, ChapterStarAwardType awardType)
    {
        return m_opened.Exists(d => d.Chapter == chapter && d.EliteOrCommon == (int)levelType && d.StarAwardType == (int)awardType);
    }

    /// <summary>
    /// Records the chest as opened, after the server gave it.
    /// </summary>
    public void ResetIsGetData(int chapter, LevelType levelType, ChapterStarAwardType awardType)
    {
        if (!IsOpened(chapter, levelType, awardType))
        {
            ChapterStarAwardData.Builder builder = ChapterStarAwardData.CreateBuilder();
            builder.Chapter = chapter;
            builder.EliteOrCommon = (int)levelType;
            builder.StarAwardType = (int)awardType;
            m_opened.Add(builder.Build());
        }
    }

    /// <summary>
    /// IsGet once opened, CanGet when the chapter's stars reach the chest's requirement, else
    /// NoComplete.
    /// </summary>
    public EAwardStatus SetBtnState(int chapter, LevelType levelType, ChapterStarAwardType awardType, int starCount)
    {
        if (IsOpened(chapter, levelType, awardType))
        {
            return EAwardStatus.IsGet;
        }
        NSysChapterStarAward award = NGlobal.SysChapterStarAward.GetSingleChapterStarAward(chapter, (int)levelType, (int)awardType);
        if (award == null)
        {
            return EAwardStatus.None;
        }
        return starCount >= award.Star_Req ? EAwardStatus.CanGet : EAwardStatus.NoComplete;
    }

    /// <summary>
    /// Tells the chapter's star chests to redraw after a level was played in it.
    /// </summary>
    public void UpdateChapterStarAward(int chapter, LevelType levelType)
    {
        NIntent intent = new NIntent();
        intent.Push("_chapter", chapter);
        intent.Push("_pveType", (int)levelType);
        NForestRoot.Broadcast("_starBoxData", intent);
    }
}
