// Stand-in for the game server: the card screens' RPCs (level, stars, quality, skills, equipment,
// summons, runes and talents) and what the player's cards, runes and talents are.
using System;
using System.Collections.Generic;
using System.Linq;
using com.norbelio.common.proto.client;

partial class GameServer
{
    // The costs and values the server works out, as the game's tables give them: NSysActorRank's
    // experience (50 a level squared), NPlayerRankInfo's highest card level (the player's level
    // and 10), config.bytes' stones and gold for each star (starUpStone, starUpGold),
    // NSysItemInfo's experience potion (ConsumeValue) and soul stones (ComposeIdList), the quality
    // steps of NManagerGame.QualityLastId, NSysTalentAttrInfo's gold for a talent point and a
    // talent's quality (LevelUpDict, QualityUpDict), NSysRuneAttr's rune experience (100 a rank)
    // and NDataCardPackage's skill unlock qualities (SkillUnlock).
    const int TopStar = 5;
    // The heroes' soul stones: the item table's stone (EST_GhostStone) by the hero it composes.
    static readonly Lazy<Dictionary<int, int>> s_soulStones = new Lazy<Dictionary<int, int>>(() => s_itemRows.Value.ElementList
        .FindAll(row => row.ItemType == EItemType.EST_GhostStone).ToDictionary(row => row.ComposeToOne(), row => row.ID));
    // The heroes' rows, which name a card's health and attack (NSysActor DefaultBlood and
    // DefaultAttack).
    static readonly Lazy<NSysActorList> s_actorRows = Table<NSysActorList, NSysActor>("NSysActorInfos");
    // The equipment that each hero wears in its slots at each quality, and the gold of each skill
    // level.
    static readonly Lazy<NActorItemConfigList> s_slotRows = Table<NActorItemConfigList, NActorItemConfig>("NActorItemConfig");
    static readonly Lazy<NSkillRankInfoList> s_skillRanks = Table<NSkillRankInfoList, NSkillRankInfo>("NSkillRankInfos");
    static readonly int[] Qualities = { 10, 20, 21, 30, 31, 32, 40, 41, 42, 43, 50 };
    const int TalentPointGold = 100;
    const int TalentQualityGold = 500;
    const int RuneRankExp = 100;
    // The card quality from which each skill (SkillNLevel index 1 to 4: A, F, J, P) is open.
    static readonly int[] SkillUnlockQualities = { (int)ECardQuality.White, (int)ECardQuality.Green, (int)ECardQuality.Blue, (int)ECardQuality.Purple };
    // The talents of NSysTalentInfo (SysTalentID).
    static readonly int[] TalentIds = { 1, 2, 3 };
    // The unidentified rune of the first line and the rune its check-up gives.
    static readonly Dictionary<int, int> CheckedRunes = new Dictionary<int, int> { { 84002, 83002 } };
    // Skill points bought with diamonds, at the purchase table's price of this type for the n-th
    // purchase (n from 1, as NManagerGame.AddSkillPointGold counts).
    const int BoughtSkillPoints = 10;
    const int SkillPointPurchase = 4;
    // The codes of the refusals: a locked skill, a skill at its card's level (which it stays at
    // most at, NDataCardPackage.CardCanAddSkill), an item that strengthens no rune, and the game's
    // own texts: no star above, too few soul stones, no quality above, a slot not equipped, no
    // skill points left.
    const int SkillLocked = 97201;
    const int SkillAtCardLevel = 97204;
    const int NoRuneFood = 97202;
    const int StarsFull = 2021;
    const int NoSoulStones = 2022;
    const int QualityFull = 2020;
    const int NotEquipped = 2019;
    const int NoSkillPoints = 2115;

    // The player's skill points, which the login tells, and the purchases of them.
    int m_skillPoints = 10;
    int m_skillPointBuys;
    // The runes in the cards' slots, by hero, slot quality and slot number.
    readonly Dictionary<Tuple<int, int, int>, RuneStuffInfo> m_runes = new Dictionary<Tuple<int, int, int>, RuneStuffInfo>();
    readonly List<PlayerTalentInfo0> m_talents = new List<PlayerTalentInfo0>();

    partial void AddCardRpcs()
    {
        for (int i = 0; i < TalentIds.Length; i++)
        {
            m_talents.Add(PlayerTalentInfo0.CreateBuilder().SetId(i + 1).SetSysTalentId(TalentIds[i]).SetSeq(i + 1).SetQuality(1).SetRank(1).Build());
        }
        m_rpcs["CardInfoList"] = rpc => CardInfoList();
        m_rpcs["StarUp"] = rpc => StarUp(QualityUpRequest.ParseFrom(rpc.Message));
        m_rpcs["QualityUp"] = rpc => QualityUp(QualityUpRequest.ParseFrom(rpc.Message));
        m_rpcs["SkillUp"] = rpc => SkillUp(SkillUpRequest.ParseFrom(rpc.Message));
        m_rpcs["BuySkillPoint"] = rpc => BuySkillPoint();
        m_rpcs["EquipItem"] = rpc => EquipItem(EquipItemRequest.ParseFrom(rpc.Message));
        m_rpcs["OnePieceEquipItem"] = rpc => OnePieceEquipItem(OnePieceEquipItemRequest.ParseFrom(rpc.Message));
        m_rpcs["CallCard"] = rpc => CallCard(CallCardRequest.ParseFrom(rpc.Message));
        m_rpcs["SyncPlayerRuneMsg"] = rpc => RuneSync();
        m_rpcs["RunePutActor"] = rpc => RunePutActor(RunePutActorRequest.ParseFrom(rpc.Message));
        m_rpcs["RuneLevelUp"] = rpc => RuneLevelUp(RuneLevelUpRequest.ParseFrom(rpc.Message));
        m_rpcs["RuneCheckUpResult"] = rpc => RuneCheckUpResult(RuneCheckUpResultRequest.ParseFrom(rpc.Message));
        m_rpcs["TalentAddPoint"] = rpc => TalentAddPointResponse.CreateBuilder()
            .SetTalentInfo(TalentChange(TalentAddPointRequest.ParseFrom(rpc.Message).TalentId, TalentPointGold, 0, 1)).SetPlayerInfo(Info()).Build();
        m_rpcs["TalentAdvanced"] = rpc => TalentAdvancedResponse.CreateBuilder()
            .SetTalentInfo(TalentChange(TalentAdvancedRequest.ParseFrom(rpc.Message).TalentId, TalentQualityGold, 1, 0)).SetPlayerInfo(Info()).Build();
    }

    static int LevelExp(int level)
    {
        return 50 * level * level;
    }

    // The player's cards, and the heroes with soul stones not owned yet.
    CardInfoListResponse CardInfoList()
    {
        CardInfoListResponse.Builder response = CardInfoListResponse.CreateBuilder().AddRangeOwnedCardInfo(m_cards);
        foreach (KeyValuePair<int, int> stone in s_soulStones.Value)
        {
            if (m_cards.Find(card => card.ActorId == stone.Key) == null)
            {
                response.AddWantedCardInfo(WantedCardInfo.CreateBuilder().SetId(stone.Key).SetActorId(stone.Key)
                    .SetStar(1).SetGhostStone(StarFigure("starUpStone", 2)).SetHaveStone(ItemCount(stone.Value)).SetIsShow(true).Build());
            }
        }
        return response.Build();
    }

    int CardIndex(int id)
    {
        int index = m_cards.FindIndex(card => card.Id == id);
        if (index < 0)
        {
            throw new Refused((int)RpcErrorCode.INVALID_PROTOCOL);
        }
        return index;
    }

    int ItemCount(int itemId)
    {
        StuffInfo item = m_items.Find(stuff => stuff.ItemId == itemId);
        return item != null ? item.Count : 0;
    }

    // Takes count of the item from its stack, which is returned as it is left.
    StuffInfo TakeItem(int itemId, int count, int refusal)
    {
        int index = m_items.FindIndex(stuff => stuff.ItemId == itemId);
        if (index < 0 || m_items[index].Count < count)
        {
            throw new Refused(refusal);
        }
        m_items[index] = m_items[index].ToBuilder().SetCount(m_items[index].Count - count).Build();
        return m_items[index];
    }

    // The experience of the potions used on cards (UseConsumeItem): the cards changed.
    List<OwnedCardInfo> FeedCards(UseConsumeItemRequest request, int itemId)
    {
        List<OwnedCardInfo> fed = new List<OwnedCardInfo>();
        NSysItemInfo potion = s_itemRows.Value[itemId];
        if (potion.ConsumeType != EConsumeType.ECT_Exp)
        {
            return fed;
        }
        int exp = potion.ConsumeValue;
        int topLevel = m_level + 10;
        foreach (ConsumeItemCount used in request.ConsumeItemCountsList)
        {
            int index = m_cards.FindIndex(card => card.Id == used.PlayerActorId);
            if (index < 0)
            {
                continue;
            }
            OwnedCardInfo.Builder card = m_cards[index].ToBuilder();
            card.Exp = Math.Min(card.Exp + exp * used.Count, LevelExp(topLevel + 1) - 1);
            while (card.Level < topLevel && card.Exp >= LevelExp(card.Level + 1))
            {
                card.Level++;
            }
            m_cards[index] = card.Build();
            fed.Add(m_cards[index]);
        }
        return fed;
    }

    StarUpResponse StarUp(QualityUpRequest request)
    {
        int index = CardIndex(request.PlayerActorId);
        OwnedCardInfo card = m_cards[index];
        int star = card.Star + 1;
        int stoneId;
        if (star > TopStar)
        {
            throw new Refused(StarsFull);
        }
        int needed = StarFigure("starUpStone", star);
        if (!s_soulStones.Value.TryGetValue(card.ActorId, out stoneId) || ItemCount(stoneId) < needed)
        {
            throw new Refused(NoSoulStones);
        }
        Pay(StarFigure("starUpGold", star), 0);
        StuffInfo stones = TakeItem(stoneId, needed, NoSoulStones);
        m_cards[index] = card.ToBuilder().SetStar(star).Build();
        return StarUpResponse.CreateBuilder().SetOwnedCardInfo(m_cards[index]).SetOwnedStuffInfo(stones).SetPlayerInfo(Info()).Build();
    }

    static List<string> Worn(OwnedCardInfo card)
    {
        return new List<string>((card.EquipedItemSeq ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
    }

    // The card's slots at its quality: each one's item and number.
    static List<ConfigValue> Slots(OwnedCardInfo card)
    {
        return s_slotRows.Value.GetValue(card.ActorId, card.Quality) ?? new List<ConfigValue>();
    }

    // A card wearing all its equipment goes up a quality, which takes the equipment.
    QualityUpResponse QualityUp(QualityUpRequest request)
    {
        int index = CardIndex(request.PlayerActorId);
        OwnedCardInfo card = m_cards[index];
        int step = Array.IndexOf(Qualities, card.Quality);
        if (step < 0 || step == Qualities.Length - 1)
        {
            throw new Refused(QualityFull);
        }
        if (Worn(card).Count < Slots(card).Count)
        {
            throw new Refused(NotEquipped);
        }
        m_cards[index] = card.ToBuilder().SetQuality(Qualities[step + 1]).SetEquipedItemSeq(string.Empty).Build();
        return QualityUpResponse.CreateBuilder().SetOwnedCardInfo(m_cards[index]).Build();
    }

    // Each skill goes up its count of levels for a skill point and the gold of each level.
    SkillUpResponse SkillUp(SkillUpRequest request)
    {
        int index = CardIndex(request.PlayerActorId);
        OwnedCardInfo.Builder card = m_cards[index].ToBuilder();
        foreach (int skill in request.SkillIndexList)
        {
            // SkillLevel refuses an index that names no skill.
            SkillLevel(card, skill);
            if (card.Quality < SkillUnlockQualities[skill - 1])
            {
                throw new Refused(SkillLocked);
            }
        }
        for (int i = 0; i < request.SkillIndexCount; i++)
        {
            for (int n = 0; n < request.GetCount(i); n++)
            {
                if (m_skillPoints <= 0)
                {
                    throw new Refused(NoSkillPoints);
                }
                int level = SkillLevel(card, request.GetSkillIndex(i)) + 1;
                if (level > card.Level)
                {
                    throw new Refused(SkillAtCardLevel);
                }
                Pay(s_skillRanks.Value[level].Gold, 0);
                m_skillPoints--;
                SetSkillLevel(card, request.GetSkillIndex(i), level);
            }
        }
        m_cards[index] = card.Build();
        return SkillUpResponse.CreateBuilder().SetOwnedCardInfo(m_cards[index]).SetPlayerInfo(Info()).SetSyncSkillPoint(SkillPoints()).Build();
    }

    // The card's SkillNLevel of that index (NDataCardPackage.SkillLevelIndexByType).
    static int SkillLevel(OwnedCardInfo.Builder card, int index)
    {
        switch (index)
        {
            case 1:
                return card.Skill1Level;
            case 2:
                return card.Skill2Level;
            case 3:
                return card.Skill3Level;
            case 4:
                return card.Skill4Level;
        }
        throw new Refused((int)RpcErrorCode.INVALID_PROTOCOL);
    }

    static void SetSkillLevel(OwnedCardInfo.Builder card, int index, int level)
    {
        switch (index)
        {
            case 1:
                card.Skill1Level = level;
                break;
            case 2:
                card.Skill2Level = level;
                break;
            case 3:
                card.Skill3Level = level;
                break;
            case 4:
                card.Skill4Level = level;
                break;
        }
    }

    SyncSkillPoint SkillPoints()
    {
        return SyncSkillPoint.CreateBuilder().SetSkillPoint(m_skillPoints).SetDailyCurrentCount(m_skillPointBuys)
            .SetCurrentTime(Now()).Build();
    }

    BuySkillPointResponse BuySkillPoint()
    {
        PayPurchase(SkillPointPurchase, m_skillPointBuys + 1);
        m_skillPointBuys++;
        m_skillPoints += BoughtSkillPoints;
        return BuySkillPointResponse.CreateBuilder().SetPlayerInfo(Info()).SetSyncSkillPoint(SkillPoints()).Build();
    }

    // The item of the slot (1 to 6) goes on the card; Result 1: the player lacks it, 2: the slot
    // is worn already (the client's texts 2108, 2109).
    EquipItemResponse EquipItem(EquipItemRequest request)
    {
        int index = CardIndex(request.PlayerActorId);
        List<string> worn = Worn(m_cards[index]);
        EquipItemResponse.Builder response = EquipItemResponse.CreateBuilder();
        ConfigValue slot = Slots(m_cards[index]).Find(row => row.seq == request.Seq);
        if (slot == null || ItemCount(slot.itemid) == 0)
        {
            return response.SetResult(1).Build();
        }
        if (worn.Contains(request.Seq.ToString()))
        {
            return response.SetResult(2).Build();
        }
        response.OwnedStuffInfo = TakeItem(slot.itemid, 1, NoItem);
        worn.Add(request.Seq.ToString());
        m_cards[index] = m_cards[index].ToBuilder().SetEquipedItemSeq(string.Join(",", worn)).Build();
        return response.SetResult(0).SetOwnedCardInfo(m_cards[index]).Build();
    }

    // Every empty slot whose item the player holds is filled.
    OnePieceEquipItemResponse OnePieceEquipItem(OnePieceEquipItemRequest request)
    {
        int index = CardIndex(request.PlayerActorId);
        List<string> worn = Worn(m_cards[index]);
        OnePieceEquipItemResponse.Builder response = OnePieceEquipItemResponse.CreateBuilder();
        foreach (ConfigValue slot in Slots(m_cards[index]))
        {
            if (!worn.Contains(slot.seq.ToString()) && ItemCount(slot.itemid) > 0)
            {
                response.AddOwnedStuffInfo(TakeItem(slot.itemid, 1, NoItem));
                response.AddSeq(slot.seq);
                worn.Add(slot.seq.ToString());
            }
        }
        m_cards[index] = m_cards[index].ToBuilder().SetEquipedItemSeq(string.Join(",", worn)).Build();
        return response.SetOwnedCardInfo(m_cards[index]).SetPlayerInfo(Info()).Build();
    }

    // The config's figure for the star (starUpStone, starUpGold: one a star, from the first).
    static int StarFigure(string key, int star)
    {
        return int.Parse(Config(key).Split('/')[star - 1]);
    }

    // A hero not owned yet (the request names it by its actor id) joins for its soul stones.
    CallCardResponse CallCard(CallCardRequest request)
    {
        int stoneId;
        if (!s_soulStones.Value.TryGetValue(request.Id, out stoneId) || m_cards.Exists(card => card.ActorId == request.Id))
        {
            throw new Refused((int)RpcErrorCode.INVALID_PROTOCOL);
        }
        StuffInfo stones = TakeItem(stoneId, StarFigure("starUpStone", 2), NoSoulStones);
        return CallCardResponse.CreateBuilder().SetOwnedCardInfo(AddCard(request.Id, 1)).SetOwnedStuffInfo(stones).SetPlayerInfo(Info()).Build();
    }

    // A new card of that hero, white and of one star, at that level, with its figures and power.
    OwnedCardInfo AddCard(int actorId, int level)
    {
        OwnedCardInfo.Builder card = OwnedCardInfo.CreateBuilder();
        card.Id = m_cards.Count + 1;
        card.UserId = m_userId;
        card.ActorId = actorId;
        card.Level = level;
        card.Star = 1;
        card.Quality = (int)ECardQuality.White;
        card.Exp = LevelExp(level);
        NSysActor row = s_actorRows.Value[actorId];
        int index = Array.IndexOf(ActorIds, actorId);
        float[] figures = ActorFigures[index >= 0 ? index : ActorIds.Length];
        // A sorceress's attack (its Type) is magic.
        bool magic = row.Type == (int)EClassType.Sorceress;
        card.Blood = row.DefaultBlood;
        card.PhysicalAttack = magic ? 0 : row.DefaultAttack;
        card.MagicAttack = magic ? row.DefaultAttack : 0;
        card.PhysicalDefence = figures[0];
        card.MagicDefence = figures[1];
        card.Speed = figures[2];
        // A plain power from the figures: a tenth of the health, the attacks and the defences.
        card.FightNum = (int)(card.Blood / 10 + card.PhysicalAttack + card.MagicAttack + card.PhysicalDefence + card.MagicDefence);
        // Full health, no power, in the tower, god road and cloister teams (the team picker reads them).
        for (int mode = 0; mode < 3; mode++) card.AddOwnedCardInfoHpMp(OwnedCardInfoHpMp.CreateBuilder().SetHp(1).Build());
        m_cards.Add(card.Build());
        return m_cards[m_cards.Count - 1];
    }

    // The runes in the slots (OwnerCardId is the hero's actor id, as the client keeps them).
    SyncPlayerRuneMsgResponse RuneSync()
    {
        SyncPlayerRuneMsgResponse.Builder response = SyncPlayerRuneMsgResponse.CreateBuilder();
        foreach (KeyValuePair<Tuple<int, int, int>, RuneStuffInfo> rune in m_runes)
        {
            response.AddSyncPlayerRuneMsg(SyncPlayerRuneMsg.CreateBuilder().SetOwnerCardId(rune.Key.Item1)
                .SetSlotQuality(rune.Key.Item2).SetSlotSeq(rune.Key.Item3).SetRuneStuffInfo(rune.Value).Build());
        }
        return response.Build();
    }

    // The rune goes into the slot; one already there goes back to the bag.
    RunePutActorResponse RunePutActor(RunePutActorRequest request)
    {
        OwnedCardInfo card = m_cards.Find(owned => owned.ActorId == request.OwnerCardId);
        if (card == null)
        {
            throw new Refused((int)RpcErrorCode.INVALID_PROTOCOL);
        }
        RunePutActorResponse.Builder response = RunePutActorResponse.CreateBuilder().SetCardInfo(card);
        response.AddStuffInfo(TakeItem(request.ItemId, 1, NoItem));
        Tuple<int, int, int> slot = Tuple.Create(request.OwnerCardId, request.SlotQuality, request.SlotSeq);
        RuneStuffInfo old;
        if (m_runes.TryGetValue(slot, out old))
        {
            response.AddStuffInfo(AddItem(old.ItemId, 1));
            response.AddReturnItems(CommonItem.CreateBuilder().SetStuffItemId(old.ItemId).SetStuffItemCount(1).Build());
        }
        m_runes[slot] = RuneStuffInfo.CreateBuilder().SetItemId(request.ItemId).SetRank(1).SetExp(0).Build();
        return response.Build();
    }

    // The strengthening stuff (ConsumeType ECT_RunefStrengthMaterial) feeds the slot's rune its
    // RuneExpAdd of experience each.
    RuneLevelUpResponse RuneLevelUp(RuneLevelUpRequest request)
    {
        Tuple<int, int, int> slot = Tuple.Create(request.OwnerCardId, request.SlotQuality, request.SlotSeq);
        RuneStuffInfo rune;
        OwnedCardInfo card = m_cards.Find(owned => owned.ActorId == request.OwnerCardId);
        if (card == null || !m_runes.TryGetValue(slot, out rune))
        {
            throw new Refused((int)RpcErrorCode.INVALID_PROTOCOL);
        }
        RuneLevelUpResponse.Builder response = RuneLevelUpResponse.CreateBuilder();
        int exp = rune.Exp;
        foreach (CommonItem material in request.ItemInfosList)
        {
            NSysItemInfo food = s_itemRows.Value[material.StuffItemId];
            if (food == null || food.ConsumeType != EConsumeType.ECT_RunefStrengthMaterial)
            {
                throw new Refused(NoRuneFood);
            }
        }
        foreach (CommonItem material in request.ItemInfosList)
        {
            response.AddStuffInfo(TakeItem(material.StuffItemId, material.StuffItemCount, NoItem));
            exp += s_itemRows.Value[material.StuffItemId].RuneExpAdd * material.StuffItemCount;
        }
        m_runes[slot] = rune.ToBuilder().SetExp(exp).SetRank(1 + exp / RuneRankExp).Build();
        return response.SetPlayerInfo(Info()).SetCardInfo(card).SetRuneStuffInfo(m_runes[slot]).Build();
    }

    // Checking up unidentified runes (NoCheckupRunes) gives the rune of their line.
    RuneCheckUpResultResponse RuneCheckUpResult(RuneCheckUpResultRequest request)
    {
        int rune;
        if (!CheckedRunes.TryGetValue(request.ItemId, out rune))
        {
            throw new Refused((int)RpcErrorCode.INVALID_PROTOCOL);
        }
        RuneCheckUpResultResponse.Builder response = RuneCheckUpResultResponse.CreateBuilder();
        response.AddStuffInfos(TakeItem(request.ItemId, request.Num, NoItem));
        response.AddStuffInfos(AddItem(rune, request.Num));
        for (int i = 0; i < request.Num; i++)
        {
            response.AddItemIds(rune);
        }
        return response.SetPlayerInfo(Info()).Build();
    }

    SyncPlayerTalentInfoResponse TalentSync()
    {
        return SyncPlayerTalentInfoResponse.CreateBuilder().SetTalentInfo(PlayerTalentInfo.CreateBuilder().AddRangeInfo(m_talents)).Build();
    }

    // A talent point (a rank) or a quality of the talent, for gold: the talent as it is now.
    PlayerTalentInfo0 TalentChange(int talentId, int gold, int quality, int rank)
    {
        int index = m_talents.FindIndex(talent => talent.SysTalentId == talentId);
        if (index < 0)
        {
            throw new Refused((int)RpcErrorCode.INVALID_PROTOCOL);
        }
        Pay(gold, 0);
        PlayerTalentInfo0 talent = m_talents[index];
        m_talents[index] = talent.ToBuilder().SetQuality(talent.Quality + quality).SetRank(talent.Rank + rank).Build();
        return m_talents[index];
    }
}
