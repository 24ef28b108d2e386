/*
 * One row of battle tuning: placement, timing, boss and skill-cooldown values, buff constants,
 * per-mode ratios and VIP limits. Every property has a private setter, so other code can only read
 * these values.
 */
using System;
using UnityEngine;

/// <summary>
/// The battle's tuning values: one row named NConstValue.ParameterElement. Times are in seconds;
/// positions are x;z lists, one per slot.
/// </summary>
public class NParameterInfo : NDataElement
{
    /// <summary>
    /// Jagged arrays: the outer index is the slot and each inner array holds that slot's x and z,
    /// so AttackPoss[0] is the first attack slot's {x, z}.
    /// </summary>
    public float[][] AttackPoss { get; private set; }
    public float[][] DefencePoss { get; private set; }
    /// <summary>
    /// Distances here sit among the time fields; only the fields named Time or Wait are in seconds.
    /// </summary>
    public float EnterDistance { get; private set; }
    public float StepDistance { get; private set; }
    public float LevelEnterTime { get; private set; }
    public float AppearDelayTime { get; private set; }
    public float PVEAppearIntervalTime { get; private set; }
    public float PVPAppearIntervalTime { get; private set; }
    public string AppearEffect { get; private set; }
    public string AppearAudio { get; private set; }
    public string WarningAudio { get; private set; }
    /// <summary>
    /// A plain switch rather than a tuning number.
    /// </summary>
    public bool IsPVPAttackFirst { get; private set; }
    public float TurnAttackTime { get; private set; }
    public float TurnDefenceTime { get; private set; }
    public float TurnWait { get; private set; }
    public float DefenceFSkillIntervalTime { get; private set; }
    public float WaitBossDeadTime { get; private set; }
    public float SpellTime { get; private set; }
    public float AimWaitForTarget { get; private set; }
    public float ArrowWaitForTarget { get; private set; }
    public float ShowArrowStrength { get; private set; }
    public float MinScreenDistance { get; private set; }
    public float DirRotateTime { get; private set; }
    public float ShakeAmplitude { get; private set; }
    /// <summary>
    /// The one field of a UnityEngine type, which is why this file imports UnityEngine.
    /// </summary>
    public Color SilhouetteColor { get; private set; }
    public float BGMPauseVolume { get; private set; }
    public float BlowAwayTime { get; private set; }
    /// <summary>
    /// An array, so this value has one entry per case rather than a single number.
    /// </summary>
    public float[] BlowAwayDistances { get; private set; }
    /// <summary>
    /// Whole numbers, unlike the float distances above.
    /// </summary>
    public int[] SizeDropAngers { get; private set; }
    public float BossAppearTime { get; private set; }
    public float BossDropTime { get; private set; }
    public float BossDropAppearTime { get; private set; }
    public float BossWeakDamage { get; private set; }
    public float PhaseBossWarmUpEndTime { get; private set; }
    public float PhaseBossWarmUpUITime { get; private set; }
    public int PropGrowUpPerTurn { get; private set; }
    /// <summary>
    /// The fields from here to SkillCDBeHitID are row ids rather than amounts; SkillCDPerTurn is a
    /// count.
    /// </summary>
    public int GlobalHPSkillID { get; private set; }
    public int SkillCDRoundID { get; private set; }
    public int SkillCDPhaseID { get; private set; }
    public int SkillCDAttackID { get; private set; }
    public int SkillCDBeHitID { get; private set; }
    public int SkillCDPerTurn { get; private set; }
    /// <summary>
    /// Nine numbered plain floats; this class gives them no meaning beyond their names.
    /// </summary>
    public float BuffConst1 { get; private set; }
    public float BuffConst2 { get; private set; }
    public float BuffConst3 { get; private set; }
    public float BuffConst4 { get; private set; }
    public float BuffConst5 { get; private set; }
    public float BuffConst6 { get; private set; }
    public float BuffConst7 { get; private set; }
    public float BuffConst8 { get; private set; }
    public float BuffConst9 { get; private set; }
    /// <summary>
    /// The ratios come in HP and heal pairs for each mode, except PVP, which has only an HP ratio.
    /// </summary>
    public float PVPHPRatio { get; private set; }
    public float GodRoadHPRatio { get; private set; }
    public float GodRoadHealRatio { get; private set; }
    public float DemonTowerHPRatio { get; private set; }
    public float DemonTowerHealRatio { get; private set; }
    public float CloisterHPRatio { get; private set; }
    public float CloisterHealRatio { get; private set; }
    public float MPVPHPRatio { get; private set; }
    public float MPVPHealRatio { get; private set; }
    /// <summary>
    /// The auto-attack gate is held three ways here: a level id, and a chapter and level pair.
    /// </summary>
    public int AutoAttackLevelID { get; private set; }
    public int AutoAttackChapter { get; private set; }
    public int AutoAttackLevel { get; private set; }
    /// <summary>
    /// A rank limit followed by two speed-up ratios, a high one and a low one.
    /// </summary>
    public int VIPRankLimit { get; private set; }
    public float VIPHighSpeedUpRatio { get; private set; }
    public float VIPLowSpeedUpRatio { get; private set; }
}
