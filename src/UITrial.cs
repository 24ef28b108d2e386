using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// The trials: a card per trial chapter (NUIWidgetTrial, with its windows) showing the heroes that
/// suit it and its tries. A chapter is open when the server opens it today (PracticeParameter) and
/// the player has the level of its easiest level; a card's click opens the difficulties of its
/// chapter, the trial levels of that chapter.
/// </summary>
public class UITrial : NViewBase
{
    public NUIWidgetTrial[] widgetTrials;
    public NSetTrialWindows[] trialWindows;
    public Color openColor;
    public Color closeColor;
    // The text of a chapter closed today.
    public int closedTextId;

    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
        Dictionary<int, List<NMapInfo>> chapters = new Dictionary<int, List<NMapInfo>>();
        Dictionary<int, string> heroes = new Dictionary<int, string>();
        foreach (NMapInfo mapInfo in NGlobal.MapInfoList.GetMapListByType((int)LevelType.Trial))
        {
            if (!chapters.ContainsKey(mapInfo.chapter))
            {
                chapters[mapInfo.chapter] = new List<NMapInfo>();
                heroes[mapInfo.chapter] = mapInfo.RecommentPracticeActor;
            }
            chapters[mapInfo.chapter].Add(mapInfo);
        }
        for (int i = 0; i < widgetTrials.Length; i++)
        {
            NUIWidgetTrial trial = widgetTrials[i];
            List<NMapInfo> levels = chapters[(int)trial.trailChapter];
            int rankLimit = levels[0].rankLimit;
            foreach (NMapInfo mapInfo in levels)
            {
                rankLimit = Mathf.Min(rankLimit, mapInfo.rankLimit);
            }
            bool isOpen = IsOpenToday(trial.trailChapter) && rankLimit <= NGlobal.MGame.playerInfo.Level;
            trial.SetData(chapters);
            trial.SetItem(isOpen, openColor, closeColor, closedTextId, rankLimit);
            trial.trailAdvice.AdviceHeroName(heroes, isOpen);
            trialWindows[i].SetWindows(isOpen);
        }
    }

    private static bool IsOpenToday(TrailEnumChapter chapter)
    {
        PracticeParameter practice = NGlobal.MGame.sync_practiceParameter;
        switch (chapter)
        {
            case TrailEnumChapter.Physic:
                return practice.PhysicOpen;
            case TrailEnumChapter.Magic:
                return practice.MagicOpen;
            case TrailEnumChapter.Gold:
                return practice.GoldOpen;
            default:
                return practice.ExpOpen;
        }
    }
}
