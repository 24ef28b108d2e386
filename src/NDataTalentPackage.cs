using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The player's talents: the package data is the List&lt;PlayerTalentInfo0&gt; the talent sync
/// gives (one per talent of the attack and defence trees: its quality, its level (Rank) and its
/// values). It answers what a talent costs to raise and whether the player can pay it, and how
/// the talents change the damage of the player's heroes in battle.
/// </summary>
public class NDataTalentPackage : NDataPackage
{
    private const int kAttackTree = 1;
    private const int kDefenceTree = 2;

    public NDataTalentPackage()
    {
    }

    private List<PlayerTalentInfo0> Talents
    {
        get
        {
            List<PlayerTalentInfo0> talents = m_pData as List<PlayerTalentInfo0>;
            return talents != null ? talents : new List<PlayerTalentInfo0>();
        }
    }

    public PlayerTalentInfo0 GetPlayerTalentInfoBySysTalentID(int sysTalentId)
    {
        return Talents.Find(t => t.SysTalentId == sysTalentId);
    }

    public void ReplacePlayerTalentInfo(PlayerTalentInfo0 talent)
    {
        if (!(m_pData is List<PlayerTalentInfo0>))
        {
            m_pData = new List<PlayerTalentInfo0>();
        }
        List<PlayerTalentInfo0> talents = (List<PlayerTalentInfo0>)m_pData;
        int index = talents.FindIndex(t => t.SysTalentId == talent.SysTalentId);
        if (index >= 0)
        {
            talents[index] = talent;
        }
        else
        {
            talents.Add(talent);
        }
    }

    /// <summary>
    /// The talent at that place of the tree (type 1 attack, 2 defence), or null.
    /// </summary>
    public NSysTalentInfo GetSysTalentInfoByIndexAndType(int index, int type)
    {
        List<NSysTalentInfo> tree = type == kAttackTree ? NGlobal.SysTalentInfoList.AttackSysTalentInfoList : NGlobal.SysTalentInfoList.DefenceSysTalentInfoList;
        return index >= 0 && index < tree.Count ? tree[index] : null;
    }

    public ArrayList GetSysTalentAttrInfoByType(string attrType)
    {
        return NGlobal.SysTalentAttrInfoList.GetSysTalentAttrInfoByType(attrType);
    }

    /// <summary>
    /// How many talents have at least that quality.
    /// </summary>
    public int GetTalentCountByQuality(int quality)
    {
        return Talents.FindAll(t => t.Quality >= quality).Count;
    }

    private static NSysTalentInfo SysTalent(int sysTalentId)
    {
        return NGlobal.SysTalentInfoList.ElementList.Find(t => t.SysTalentID == sysTalentId);
    }

    /// <summary>
    /// The cost row of the talent as it is now: its attribute at its quality and level.
    /// </summary>
    private static NSysTalentAttrInfo AttrInfo(PlayerTalentInfo0 talent)
    {
        NSysTalentInfo sysTalent = SysTalent(talent.SysTalentId);
        if (sysTalent == null)
        {
            return null;
        }
        foreach (NSysTalentAttrInfo info in NGlobal.SysTalentAttrInfoList.GetSysTalentAttrInfoByType(sysTalent.AttributeType.ToString()))
        {
            if (info.Quality == talent.Quality && info.Level == talent.Rank)
            {
                return info;
            }
        }
        return null;
    }

    /// <summary>
    /// True when the player holds what the cost asks (item 0 is gold).
    /// </summary>
    private static bool CanPay(Dictionary<int, int> cost)
    {
        if (cost.Count == 0)
        {
            return false;
        }
        foreach (KeyValuePair<int, int> pair in cost)
        {
            int held = pair.Key == 0 ? NGlobal.MGame.playerInfo.Gold : NGlobal.MGame.StuffInfoPackage.ItemCount(pair.Key);
            if (held < pair.Value)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// True when the player can raise the talent's level now.
    /// </summary>
    public bool IsDirtyToLevelUp(int sysTalentId)
    {
        PlayerTalentInfo0 talent = GetPlayerTalentInfoBySysTalentID(sysTalentId);
        NSysTalentAttrInfo info = talent != null ? AttrInfo(talent) : null;
        return info != null && CanPay(info.LevelUpDict);
    }

    /// <summary>
    /// True when the player can advance the talent's quality now.
    /// </summary>
    public bool IsDirtyToQualityUp(int sysTalentId)
    {
        PlayerTalentInfo0 talent = GetPlayerTalentInfoBySysTalentID(sysTalentId);
        NSysTalentAttrInfo info = talent != null ? AttrInfo(talent) : null;
        return info != null && CanPay(info.QualityUpDict);
    }

    /// <summary>
    /// True when a talent of the trees asked for can be raised or advanced.
    /// </summary>
    public bool IsDirtyToLobbyMenu(bool attackTree, bool defenceTree)
    {
        foreach (PlayerTalentInfo0 talent in Talents)
        {
            NSysTalentInfo sysTalent = SysTalent(talent.SysTalentId);
            if (sysTalent == null || sysTalent.TeamLevel > NGlobal.MGame.playerInfo.Level)
            {
                continue;
            }
            bool asked = (attackTree && sysTalent.Type == kAttackTree) || (defenceTree && sysTalent.Type == kDefenceTree);
            if (asked && (IsDirtyToLevelUp(talent.SysTalentId) || IsDirtyToQualityUp(talent.SysTalentId)))
            {
                return true;
            }
        }
        return false;
    }

    public bool IsDirtyToGuideInterface()
    {
        return IsDirtyToLobbyMenu(true, true);
    }

    /// <summary>
    /// The sum of the first values of the player's talents of the tree.
    /// </summary>
    private float TreeValue(int tree)
    {
        float value = 0f;
        foreach (PlayerTalentInfo0 talent in Talents)
        {
            NSysTalentInfo sysTalent = SysTalent(talent.SysTalentId);
            if (sysTalent != null && sysTalent.Type == tree && talent.ValueCount > 0)
            {
                value += talent.GetValue(0);
            }
        }
        return value;
    }

    /// <summary>
    /// The factor on damage from one actor to another: the attack talents raise what the
    /// player's side deals, the defence talents lower what it takes.
    /// </summary>
    public float DamageRatioByTalent(NActor from, NActor to)
    {
        EActorSide mySide = NGlobal.MBattleField.BattleFieldState.ThisActorSide;
        float ratio = 1f;
        if (from != null && from.ActorSide == mySide)
        {
            ratio *= 1f + TreeValue(kAttackTree);
        }
        if (to != null && to.ActorSide == mySide)
        {
            ratio *= System.Math.Max(0f, 1f - TreeValue(kDefenceTree));
        }
        return ratio;
    }
}
