/*
 * Carries the setup of one level scene and looks players up by user ID. userids, usernames and
 * zoneIds are parallel lists: the index where an ID sits in userids picks the matching name and
 * zone, so the three lists must stay in the same order.
 */
using com.norbelio.common.proto.client;
using System.Collections.Generic;
using UnityEngine;

public class LevelSceneData
{
    public int levelid;
    public long userid;
    public EGameType gameType;
    public List<long> userids;
    public List<string> usernames;
    public List<OwnedCardInfo> playerCardInfo;
    public List<OwnedCardInfo> enemyPlayerCardInfo;
    public List<string> monsterDropList;
    public List<string> bossDropList;
    public string allBossHp;
    public Dictionary<string, object> dict;
    public List<int> zoneIds;

    public int GetIndexById(long id)
    {
        for (int i = 0; i < userids.Count;i++) {
            if (userids[i] == id)
                return i;
        }
        return -1;
    }

    public string GetNameById(long id)
    {
        for (int i = 0; i < userids.Count; i++)
        {
            // With userids [11, 22] and usernames ["a", "b"], id 22 matches at i = 1 and returns
            // "b". A duplicate ID returns its first match, and an ID that is not present falls
            // through to the empty string.
            if (userids[i] == id)
                return usernames[i];
        }
        return string.Empty;
    }

    public int GetZoneIdById(long id) {
        for (int i = 0; i < userids.Count; i++) {
            if (userids[i] == id)
                return zoneIds[i];
        }
        return -1;
    }
}
