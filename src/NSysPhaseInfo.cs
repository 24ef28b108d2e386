using System;
using System.Collections.Generic;

/// <summary>
/// One wave of a level: its monsters (the Monster* arrays run in parallel, one entry per monster;
/// a position is x;z), scene actors and props. PropIDs and PropTurns are null when the wave has
/// no props.
/// </summary>
public class NSysPhaseInfo : NDataElement
{
    public EPhaseType PhaseType { get; private set; }
    public int BossHPCount { get; private set; }
    public float DamageRatio { get; private set; }
    public int[] MonsterIDs { get; private set; }
    public float[] MonsterHPRatios { get; private set; }
    public EMonsterType[] MonsterTypes { get; private set; }
    public ESizeType[] MonsterSizes { get; private set; }
    public float[] MonsterRadius { get; private set; }
    public float[] MonsterSides { get; private set; }
    public float[] MonsterDirs { get; private set; }
    public float[] MonsterScales { get; private set; }
    public int[] MonsterSubWaitCounts { get; private set; }
    public float[][] MonsterPositions { get; private set; }
    public int[] SceneIDs { get; private set; }
    public int[] PropIDs { get; private set; }
    public int[] PropTurns { get; private set; }
    public int[] PropWeights { get; private set; }
    /// <summary>Per attacker, defender and scene actor, the NFSkillInfo rows run on it when the
    /// wave starts; null when the column is absent.</summary>
    public int[][] AttackTalents { get; private set; }
    public int[][] DefenceTalents { get; private set; }
    public int[][] SceneTalents { get; private set; }

    public NSysPhaseInfo()
    {
        DamageRatio = 1f;
        MonsterIDs = new int[0];
        SceneIDs = new int[0];
    }

    /// <summary>
    /// Leaves the monster at this index out of the wave: its slot becomes empty, so the arrays
    /// that run in parallel keep their places.
    /// </summary>
    public void Remove(int iIndex)
    {
        int[] pIDs = (int[])MonsterIDs.Clone();
        pIDs[iIndex] = NConstValue.EmptyActorID;
        MonsterIDs = pIDs;
    }
}
