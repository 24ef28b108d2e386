using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// The player's hero cards: the package data is object[] { owned List&lt;OwnedCardInfo&gt;, wanted
/// List&lt;WantedCardInfo&gt; } (the heroes not owned yet, summoned with their soul stones). Cards
/// are found by hero (ActorId) or by the player's card id (Id). It answers what the card pages ask:
/// levels and experience, skills, stars, equipment and which card has something to do, and keeps
/// which unlocked skills the player has looked at.
/// </summary>
public class NDataCardPackage : NDataPackage
{
    private const string kSkillTagKey = "SkillTag_";

    /// <summary>
    /// The reward counts the call-card replies bring (what was given, what the next call gives).
    /// </summary>
    public int getRewardsValue;
    public int nextRewardsValue;

    private Dictionary<int, OwnedCardInfo> m_oldCards = new Dictionary<int, OwnedCardInfo>();
    private HashSet<int> m_guildIgnored = new HashSet<int>();
    private Dictionary<int, int> m_skillTags = new Dictionary<int, int>();

    public NDataCardPackage()
    {
    }

    protected override void RequestData()
    {
        NRequest.RequestCardInfoList();
    }

    public void SetData(List<OwnedCardInfo> ownedCards, List<WantedCardInfo> wantedCards)
    {
        m_oldCards.Clear();
        base.SetData(new object[] { ownedCards, wantedCards });
        CardChanged();
    }

    private List<OwnedCardInfo> Owned
    {
        get { return Lists(false)[0] as List<OwnedCardInfo>; }
    }

    private List<WantedCardInfo> Wanted
    {
        get { return Lists(false)[1] as List<WantedCardInfo>; }
    }

    /// <summary>
    /// The two lists; empty ones while they have not come, stored only when a change needs them
    /// (reading does not store them, so that GetData still asks the server).
    /// </summary>
    private object[] Lists(bool toChange)
    {
        object[] lists = m_pData as object[];
        if (lists == null)
        {
            lists = new object[] { new List<OwnedCardInfo>(), new List<WantedCardInfo>() };
            if (toChange)
            {
                m_pData = lists;
            }
        }
        return lists;
    }

    private void CardChanged()
    {
        NGlobal.MEventSystem.TriggerEvents(NAgreement.SystemCard, NAgreement.EventCardInfoChanged);
    }

    #region Owned and wanted cards

    public OwnedCardInfo GetOwnedCardInfo(int actorId)
    {
        return Owned.Find(c => c.ActorId == actorId);
    }

    public OwnedCardInfo GetOwnedCardInfoById(int id)
    {
        return Owned.Find(c => c.Id == id);
    }

    /// <summary>
    /// The card by the id the server gives it in teams and replies (OwnedCardInfo.Id).
    /// </summary>
    public OwnedCardInfo GetOwnedCardInfoByPlayerCardId(int playerCardId)
    {
        return GetOwnedCardInfoById(playerCardId);
    }

    /// <summary>
    /// The card as it was before its last replacement, to show what changed; the card itself
    /// when it has not changed.
    /// </summary>
    public OwnedCardInfo GetOldOwnCardInfo(int actorId)
    {
        OwnedCardInfo old;
        return m_oldCards.TryGetValue(actorId, out old) ? old : GetOwnedCardInfo(actorId);
    }

    public WantedCardInfo GetWantedCardInfo(int actorId)
    {
        return Wanted.Find(c => c.ActorId == actorId);
    }

    public bool IsOwnedCard(int actorId)
    {
        return GetOwnedCardInfo(actorId) != null;
    }

    public int GetOwnedCardCount()
    {
        return Owned.Count;
    }

    public int GetOwnedCardInfosNum
    {
        get { return Owned.Count; }
    }

    public List<OwnedCardInfo> GetOwnedCards()
    {
        return Owned;
    }

    /// <summary>
    /// The cards the player can pick: those lent to the guild are left out.
    /// </summary>
    public ArrayList GetOwnedCardsList()
    {
        return new ArrayList(Owned.FindAll(c => !m_guildIgnored.Contains(c.ActorId)));
    }

    public ArrayList GetWantedCardsList()
    {
        return new ArrayList(Wanted);
    }

    public List<int> GetOwnedCardIdsBySort()
    {
        SortOwnedCardInfo();
        return Owned.ConvertAll(c => c.ActorId);
    }

    public ArrayList GetOwnedCardIdsListBySort()
    {
        SortOwnedCardInfo();
        ArrayList ids = new ArrayList();
        foreach (OwnedCardInfo card in Owned)
        {
            if (!m_guildIgnored.Contains(card.ActorId))
            {
                ids.Add(card.ActorId);
            }
        }
        return ids;
    }

    public void GuildIgnoreCard(int actorId)
    {
        m_guildIgnored.Add(actorId);
    }

    public void GuildRestoreCard(int actorId)
    {
        m_guildIgnored.Remove(actorId);
    }

    /// <summary>
    /// Puts the card in place of the hero's card, keeping the one it replaces for
    /// GetOldOwnCardInfo; a new card goes first when onTop, else last.
    /// </summary>
    public void ReplaceOwnedCardInfo(OwnedCardInfo cardInfo, bool onTop = false)
    {
        List<OwnedCardInfo> owned = Lists(true)[0] as List<OwnedCardInfo>;
        int index = owned.FindIndex(c => c.ActorId == cardInfo.ActorId);
        if (index >= 0)
        {
            m_oldCards[cardInfo.ActorId] = owned[index];
            owned[index] = cardInfo;
        }
        else if (onTop)
        {
            owned.Insert(0, cardInfo);
        }
        else
        {
            owned.Add(cardInfo);
        }
        CardChanged();
    }

    public void DeleteOwnedCardInfo(int actorId)
    {
        Owned.RemoveAll(c => c.ActorId == actorId);
        m_oldCards.Remove(actorId);
        CardChanged();
    }

    public void RemoveWantedCardInfo(int actorId)
    {
        Wanted.RemoveAll(c => c.ActorId == actorId);
    }

    /// <summary>
    /// Higher quality first, then more stars, then higher level, then by hero.
    /// </summary>
    public void SortOwnedCardInfo()
    {
        Owned.Sort(delegate(OwnedCardInfo a, OwnedCardInfo b)
        {
            int result = b.Quality.CompareTo(a.Quality);
            if (result == 0)
            {
                result = b.Star.CompareTo(a.Star);
            }
            if (result == 0)
            {
                result = b.Level.CompareTo(a.Level);
            }
            return result != 0 ? result : a.ActorId.CompareTo(b.ActorId);
        });
    }

    /// <summary>
    /// The heroes nearest to a summons (most of their stones gathered) first.
    /// </summary>
    public void SortWantedCardInfo()
    {
        Wanted.Sort(delegate(WantedCardInfo a, WantedCardInfo b)
        {
            int result = b.StoneValue.CompareTo(a.StoneValue);
            return result != 0 ? result : a.ActorId.CompareTo(b.ActorId);
        });
    }

    /// <summary>
    /// Brings the stones held toward each wanted hero up to date with the items owned.
    /// </summary>
    public void FillWantedCardData()
    {
        List<WantedCardInfo> wanted = Wanted;
        for (int i = 0; i < wanted.Count; i++)
        {
            WantedCardInfo.Builder builder = wanted[i].ToBuilder();
            builder.HaveStone = NGlobal.MGame.GetStoneByActorID(builder.ActorId);
            builder.StoneValue = builder.GhostStone > 0 ? (float)builder.HaveStone / builder.GhostStone : 0f;
            wanted[i] = builder.Build();
        }
    }

    public int GetStarCardCount(int star)
    {
        return Owned.FindAll(c => c.Star >= star).Count;
    }

    public int GetQualityCardCount(int quality)
    {
        return Owned.FindAll(c => c.Quality >= quality).Count;
    }

    public bool Have4BlueQualityCard()
    {
        return GetQualityCardCount((int)ECardQuality.Blue) >= 4;
    }

    /// <summary>
    /// Forgets the hp and mp the card kept from its last battle.
    /// </summary>
    public void ResetCardInfoHpMp(int actorId)
    {
        OwnedCardInfo card = GetOwnedCardInfo(actorId);
        if (card != null)
        {
            ReplaceOwnedCardInfo(card.ToBuilder().ClearOwnedCardInfoHpMp().Build());
        }
    }

    #endregion

    #region Level and experience

    /// <summary>
    /// The highest level a card may have at the player's level.
    /// </summary>
    public int CardMaxLevel()
    {
        NPlayerRankInfo rank = NGlobal.PlayerRankInfoList[NGlobal.MGame.playerInfo.Level];
        return rank != null ? rank.actor_Level_Max : NGlobal.MGame.playerInfo.Level;
    }

    /// <summary>
    /// The experience (counted from the start) at which a card reaches the level, as the result
    /// screen reads it; 0 past the end of the table.
    /// </summary>
    private static int LevelExp(int level)
    {
        NSysActorRank rank = NGlobal.SysActorRankList[level];
        return rank != null ? rank.exp : 0;
    }

    public bool CardIsMaxLevel(OwnedCardInfo card)
    {
        return card.Level >= CardMaxLevel();
    }

    /// <summary>
    /// True when the card takes no more experience: at the highest level, one short of the next.
    /// </summary>
    public bool CardIsMaxExp(OwnedCardInfo card)
    {
        return CardIsMaxLevel(card) && card.Exp >= LevelExp(card.Level + 1) - 1;
    }

    /// <summary>
    /// The card with the experience added: it goes up each level the experience fills, and at
    /// the highest level the experience stops one short of the next level.
    /// </summary>
    public OwnedCardInfo CardAddExp(OwnedCardInfo card, int addExp)
    {
        int maxLevel = CardMaxLevel();
        int level = card.Level;
        int exp = card.Exp + addExp;
        int need = LevelExp(level + 1);
        while (level < maxLevel && need > 0 && exp >= need)
        {
            level++;
            need = LevelExp(level + 1);
        }
        if (level >= maxLevel && need > 0)
        {
            exp = Mathf.Min(exp, need - 1);
        }
        OwnedCardInfo.Builder builder = card.ToBuilder();
        builder.Level = level;
        builder.Exp = exp;
        return builder.Build();
    }

    /// <summary>
    /// The first card (in sort order) that can still level and for which the player has an
    /// experience item; 0 when there is none.
    /// </summary>
    public int GetCardIdCanLevelUp()
    {
        if (NGlobal.MGame.StuffInfoPackage.ExpStuffId() == 0)
        {
            return 0;
        }
        return FirstCard(c => !CardIsMaxExp(c));
    }

    private int FirstCard(System.Predicate<OwnedCardInfo> match)
    {
        foreach (int actorId in GetOwnedCardIdsBySort())
        {
            if (match(GetOwnedCardInfo(actorId)))
            {
                return actorId;
            }
        }
        return 0;
    }

    #endregion

    #region Skills

    /// <summary>
    /// The card quality from which each skill slot is open (ESkillType order: F, J, A, P).
    /// </summary>
    private static readonly int[] s_skillUnlockQuality =
    {
        (int)ECardQuality.Green, (int)ECardQuality.Blue, (int)ECardQuality.White, (int)ECardQuality.Purple,
    };

    /// <summary>
    /// Which SkillNLevel field of the card holds the skill type's level.
    /// </summary>
    public int SkillLevelIndexByType(ESkillType skillType)
    {
        switch (skillType)
        {
            case ESkillType.ASkill:
                return 1;
            case ESkillType.FSkill:
                return 2;
            case ESkillType.JSkill:
                return 3;
            case ESkillType.PSkill:
                return 4;
            default:
                return 0;
        }
    }

    public int SkillLevelByType(OwnedCardInfo card, ESkillType skillType)
    {
        switch (SkillLevelIndexByType(skillType))
        {
            case 1:
                return card.Skill1Level;
            case 2:
                return card.Skill2Level;
            case 3:
                return card.Skill3Level;
            case 4:
                return card.Skill4Level;
            default:
                return 0;
        }
    }

    public OwnedCardInfo AddSkillLevelByType(OwnedCardInfo card, ESkillType skillType, int addLevel)
    {
        OwnedCardInfo.Builder builder = card.ToBuilder();
        switch (SkillLevelIndexByType(skillType))
        {
            case 1:
                builder.Skill1Level += addLevel;
                break;
            case 2:
                builder.Skill2Level += addLevel;
                break;
            case 3:
                builder.Skill3Level += addLevel;
                break;
            case 4:
                builder.Skill4Level += addLevel;
                break;
        }
        return builder.Build();
    }

    public bool SkillUnlock(int actorId, ESkillType skillType)
    {
        OwnedCardInfo card = GetOwnedCardInfo(actorId);
        return card != null && skillType < ESkillType.Count && card.Quality >= s_skillUnlockQuality[(int)skillType];
    }

    /// <summary>
    /// True when the player has a skill point and the gold to raise one of the card's open
    /// skills, which stay at most at the card's level.
    /// </summary>
    public bool CardCanAddSkill(int actorId)
    {
        OwnedCardInfo card = GetOwnedCardInfo(actorId);
        SyncSkillPoint skillPoint = NGlobal.MGame.syncSkill;
        if (card == null || skillPoint == null || skillPoint.SkillPoint <= 0)
        {
            return false;
        }
        for (ESkillType type = ESkillType.FSkill; type < ESkillType.Count; type++)
        {
            int level = SkillLevelByType(card, type);
            NSkillRankInfo cost = NGlobal.SkillRankInfoList[level + 1];
            if (SkillUnlock(actorId, type) && level < card.Level && cost != null
                && NGlobal.MGame.playerInfo.Gold >= cost.Gold)
            {
                return true;
            }
        }
        return false;
    }

    public int GetCardIdCanAddSkill()
    {
        return FirstCard(c => CardCanAddSkill(c.ActorId));
    }

    /// <summary>
    /// True for an open skill the player has not yet looked at.
    /// </summary>
    public bool SkillTagNew(int actorId, ESkillType skillType)
    {
        int tags;
        m_skillTags.TryGetValue(actorId, out tags);
        return SkillUnlock(actorId, skillType) && (tags & (1 << (int)skillType)) == 0;
    }

    /// <summary>
    /// Marks the skill of that slot index as looked at.
    /// </summary>
    public void SetSkillTag(int actorId, int index)
    {
        int tags;
        m_skillTags.TryGetValue(actorId, out tags);
        m_skillTags[actorId] = tags | (1 << index);
    }

    private static string SkillTagKey()
    {
        return kSkillTagKey + NGlobal.MGame.playerInfo.UserId;
    }

    /// <summary>
    /// Saves the looked-at marks of the player, as "actorId:marks;...".
    /// </summary>
    public void SaveSkillTag()
    {
        List<string> items = new List<string>();
        foreach (KeyValuePair<int, int> pair in m_skillTags)
        {
            items.Add(pair.Key + ":" + pair.Value);
        }
        PlayerPrefs.SetString(SkillTagKey(), string.Join(";", items.ToArray()));
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Loads the looked-at marks saved for the player who logged in.
    /// </summary>
    public void InitSkillTag()
    {
        m_skillTags.Clear();
        foreach (string item in PlayerPrefs.GetString(SkillTagKey(), string.Empty).Split(';'))
        {
            string[] pair = item.Split(':');
            int actorId;
            int tags;
            if (pair.Length == 2 && int.TryParse(pair[0], out actorId) && int.TryParse(pair[1], out tags))
            {
                m_skillTags[actorId] = tags;
            }
        }
    }

    #endregion

    #region Stars, stones and summons

    /// <summary>
    /// How many soul stones of the hero are needed (NEventStone shows held/needed): for an owned
    /// card, to go up a star; for a wanted hero, to summon it; 0 when neither.
    /// </summary>
    public int GhostStoneCountByActorId(int actorId)
    {
        OwnedCardInfo card = GetOwnedCardInfo(actorId);
        if (card != null)
        {
            return NManagerGame.StarUpStone(card.Star + 1);
        }
        WantedCardInfo wanted = GetWantedCardInfo(actorId);
        return wanted != null ? wanted.GhostStone : 0;
    }

    /// <summary>
    /// True when the stones held are enough for what GhostStoneCountByActorId needs.
    /// </summary>
    public bool StoneIsEnoughByActorId(int actorId)
    {
        int need = GhostStoneCountByActorId(actorId);
        return need > 0 && NGlobal.MGame.GetStoneByActorID(actorId) >= need;
    }

    public bool CardCanStarUp(int actorId)
    {
        OwnedCardInfo card = GetOwnedCardInfo(actorId);
        return card != null && StoneIsEnoughByActorId(actorId)
            && NGlobal.MGame.playerInfo.Gold >= NManagerGame.StarUpGold(card.Star + 1);
    }

    /// <summary>
    /// The first card (in sort order) that can go up a star, 0 when none can.
    /// </summary>
    public int StarUpActorId()
    {
        return FirstCard(c => CardCanStarUp(c.ActorId));
    }

    /// <summary>
    /// True when some wanted hero can be summoned.
    /// </summary>
    public bool CanCallCard()
    {
        return Wanted.Exists(c => StoneIsEnoughByActorId(c.ActorId));
    }

    public bool CanCallCard(int actorId)
    {
        return GetWantedCardInfo(actorId) != null && StoneIsEnoughByActorId(actorId);
    }

    #endregion

    #region Equipment

    private static NEquipDataInfo EquipData(OwnedCardInfo card)
    {
        NEquipDataInfo data = new NEquipDataInfo();
        return card != null && data.CheckData(card) ? data : null;
    }

    /// <summary>
    /// True when the card wears the item of that slot (Seq).
    /// </summary>
    public bool IsEquip(int actorId, int seq)
    {
        OwnedCardInfo card = GetOwnedCardInfo(actorId);
        return card != null && new List<string>((card.EquipedItemSeq ?? string.Empty).Split(',')).Contains(seq.ToString());
    }

    /// <summary>
    /// True when the card wears every item of its quality.
    /// </summary>
    public bool IsEquipAll(int actorId)
    {
        NEquipDataInfo data = EquipData(GetOwnedCardInfo(actorId));
        return data != null && data.IsCanQualityUp();
    }

    public bool CardCanQualityUp(int actorId)
    {
        return IsEquipAll(actorId);
    }

    /// <summary>
    /// True when a slot of the card can be filled now: its item is held and wearable, or can be
    /// composed from held pieces.
    /// </summary>
    public bool CheckCardEquipItemPoint(OwnedCardInfo card)
    {
        NEquipDataInfo data = EquipData(card);
        return data != null && (data.equipType.Contains(EquipType.EquipType_4) || data.equipType.Contains(EquipType.EquipType_1));
    }

    public int GetCardIdCanEquip()
    {
        return FirstCard(CheckCardEquipItemPoint);
    }

    #endregion

    #region Movement

    private static NMoveInfo MoveInfo(int actorId)
    {
        NHeroInfo hero = NGlobal.HeroInfoList[actorId];
        return hero != null ? NGlobal.MoveInfoList[hero.MoveID] : null;
    }

    public EMoveType ActorMoveType(int actorId)
    {
        NMoveInfo move = MoveInfo(actorId);
        return move != null ? move.MoveType : EMoveType.EMT_None;
    }

    public string ActorMoveTypeName(int actorId)
    {
        NMoveInfo move = MoveInfo(actorId);
        return move != null ? move.MoveTypeName : string.Empty;
    }

    #endregion

    public override void ClearData()
    {
        base.ClearData();
        m_oldCards.Clear();
        m_guildIgnored.Clear();
    }
}
