/*
 * Carries the outcome of a finished level as public fields: win flag and star count, experience
 * and gold gains, card, stuff and drop lists, player info, extra rewards and ranking. A second
 * group of fields holds the arena's settlement values. The class has no logic of its own.
 */
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class LevelEndData
{
    public bool result;
    public int resultStar;
    public int accountExpAdd;
    public int goldAdd;
    public int actorExpAdd;
    public com.norbelio.common.proto.client.BossType bossType;
    public List<OwnedCardInfo> ownedCardInfo;
    public List<OwnedCardInfo> oldOwnedCardInfo;
    public List<LevelDropItem> levelDropItem;
    public List<LevelData> mapData;
    public List<StuffInfo> ownedStuffInfo;
    public PlayerInfo playerinfo;
    public LevelClearExtraReward fastStuff;
    public LevelClearExtraReward onlineStuff;
    public LevelClearExtraReward roomerStuff;
    public int ranking;
    public bool online;
    public float practiceBossBlood;
    // The arena's settlement (EndGame) fills these from its own reply layout.
    public EGameType gameType;
    public OpenResultResponse OpenResult;
    public int LevelID;
    public int HardLevelID;
    public int HeroExpAdd;
    public int Exp;
    public int Gold;
    public int DropCoinAdd;
    public int NewCards;
    public IList<int> CardLevelUpIds;
    public IList<LevelDropItem> drops;
    public int MVPId;

    public LevelEndData()
    {
    }

    /// <summary>
    /// Sets only gameType. Every list and object field stays null and every number stays 0 until
    /// the caller fills it.
    /// </summary>
    public LevelEndData(EGameType type)
    {
        gameType = type;
    }
}
