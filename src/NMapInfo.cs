using System;
using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// A level on the map: where it sits (type is a LevelType number, chapter, level, Sequence within
/// its type), its waves (phaseList, NSysPhaseInfo rows), its monsters and boss and their rank,
/// star and quality, what it costs and gives, and its art and music.
/// </summary>
public class NMapInfo : NDataElement
{
    public List<int> monsterList { get; set; }
    public List<int> phaseList { get; set; }
    public List<int> monsterBoss { get; set; }
    /// <summary>The monsters then the bosses.</summary>
    public ArrayList MonsterListBoss { get; set; }
    public List<int> dropInfoList { get; set; }
    public string Name { get; private set; }
    public string Description { get; private set; }
    public int type { get; set; }
    public int LevelSceneID { get; set; }
    public int chapter { get; set; }
    public int level { get; set; }
    public int monsterRank { get; set; }
    public int monsterStar { get; set; }
    public int monsterQuality { get; set; }
    public int bossRank { get; set; }
    public int bossStar { get; set; }
    public int bossQuality { get; set; }
    /// <summary>The boss's weak points, one x;z list each, or null.</summary>
    public int[][] BossWeak { get; set; }
    public string dropInfo { get; set; }
    public string dropInfoReal { get; set; }
    public int rankLimit { get; set; }
    public int heartReq { get; set; }
    public int dailyFreeCount { get; set; }
    public int fastClean { get; set; }
    public string ChapterRes { get; set; }
    public string LevelRes { get; set; }
    public string NormalBGM { get; set; }
    public string BossBGM { get; set; }
    public int Sequence { get; set; }
    public BossType BossType { get; set; }
    public int Exp { get; set; }
    public int Gold { get; set; }
    public int OtherHeartReq { get; set; }
    public int Recommemd_fight_num { get; set; }
    public string RecommentPracticeActor { get; set; }
    public int Is_Demon_Node { get; set; }
    public int Sort_Line { get; set; }
    /// <summary>The boss HP ratios at which it drops.</summary>
    public List<float> HPRatioDrop { get; private set; }
    /// <summary>The boss HP counts at which it drops.</summary>
    public int[] HPCountDrop { get; private set; }

    public NMapInfo()
    {
        monsterList = new List<int>();
        phaseList = new List<int>();
        monsterBoss = new List<int>();
        dropInfoList = new List<int>();
        HPRatioDrop = new List<float>();
        HPCountDrop = new int[0];
        Name = Description = dropInfo = dropInfoReal = string.Empty;
        ChapterRes = LevelRes = NormalBGM = BossBGM = RecommentPracticeActor = string.Empty;
    }

    [NoToLuaAttribute]
    public override void LoadData(NCSVElement pElement)
    {
        base.LoadData(pElement);
        MonsterListBoss = new ArrayList(monsterList);
        MonsterListBoss.AddRange(monsterBoss);
    }
}
