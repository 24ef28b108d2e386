/*
 * Keeps the latest cloister sync response alongside a locally editable list of frozen card ids and
 * two timing values. SetData refreshes the ids and times from each new response and then hands the
 * response to the base package. The item getters and ReplaceCloisterItem read the stored m_pData.
 * ReplaceCloisterItem also rebuilds that response locally, so no new sync is needed after an item
 * changes. The two max-count methods look up limits for the player's current VIP level.
 */
using System;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class NDataCloisterPackage : NDataPackage
{
    private int actorResetTime = 0;
    private int freezeActorBuyTime = 0;
    /// <summary>
    /// Held apart from the stored response so AddFreezeId and RemoveFreezeId can edit it without
    /// rebuilding the protobuf message.
    /// </summary>
    private List<int> freezeIds = new List<int>();
    
    public NDataCloisterPackage() {}
    
    protected override void RequestData() {
        NRequest.RequestSyncRuneMessage();
    }

    public override void SetData(object pData) {
        //Is Reset IDs
        freezeIds.Clear();
        SyncCloisterResponse message = pData as SyncCloisterResponse;
        // Ids are copied in response order, and the Clear above drops earlier ones, so after each
        // sync the list matches that response only.
        for (int i = 0; i < message.FreezePlayerCardIdsCount; i++) {
            freezeIds.Add(message.FreezePlayerCardIdsList[i]);
        }
        actorResetTime = message.ActorResetTime;
        freezeActorBuyTime = message.FreezeActorBuyTime;

        // The base call comes last, after the local fields already reflect the new response.
        base.SetData(pData);
    }


    public CloisterItemMessage GetItem(int index) {
        SyncCloisterResponse pData = m_pData as SyncCloisterResponse;
        // Returns null when no response is stored or when index is at or past ItemsCount.
        if (pData != null && index < pData.ItemsCount) {
            return pData.ItemsList[index];
        }
        return null;
    }

    public CloisterItemMessage GetItemByRank(int rank) {
        SyncCloisterResponse pData = m_pData as SyncCloisterResponse;
        if (pData != null) {
            // Ranks are 1-based: rank 1 reads ItemsList[0].
            int index = rank - 1;
            return pData.ItemsList[index];
        }
        return null;
    }

    public void ReplaceCloisterItem(int rank, CloisterItemMessage message) {
        if (m_pData == null) {
            NDebug.Log("ReplaceCloisterItem m_pData is null!");
            return;
        }

        int index = rank - 1;
        // Protobuf messages are immutable, so a builder copy is edited and then rebuilt into
        // m_pData at the end.
        SyncCloisterResponse.Builder builder = (m_pData as SyncCloisterResponse).ToBuilder();
        builder.ItemsList[index] = message;
        // Completing an item unlocks the next one. Replacing rank 3 with a COMPLETE item turns
        // ItemsList[3] (rank 4) from LOCKED to UNLOCKED. A next item in any other state is left
        // alone, and the last item has no next item.
        if (message.State == RuneItemState.COMPLETE) {
            if (index+1 < builder.ItemsCount && builder.ItemsList[index+1].State == RuneItemState.LOCKED) {
                CloisterItemMessage.Builder tempBuilder = builder.ItemsList[index+1].ToBuilder();
                tempBuilder.State = RuneItemState.UNLOCKED;
                builder.ItemsList[index+1] = tempBuilder.Build();
            }
        }
        m_pData = builder.Build();
    }

    public int GetCount() {
        SyncCloisterResponse pData = m_pData as SyncCloisterResponse;
        if (pData != null) {
            return pData.ItemsCount;
        }
        return 0;
    }

    public List<int> GetFreezeIdList() {
        return freezeIds;
    }

    public void AddFreezeId(int id) {
        // Keeps the list free of duplicates.
        if (!freezeIds.Contains(id)) {
            freezeIds.Add(id);
        }
    }

    public void RemoveFreezeId(int id) {
        if (freezeIds.Contains(id)) {
            freezeIds.Remove(id);
        }
    }

    public void SetActorResetTime(int time) {
        actorResetTime = time;
    }

    public int GetActorResetTime() {
        return actorResetTime;
    }

    public void SetFreezeActorBuyTime(int time) {
        freezeActorBuyTime = time;
    }

    public int GetFreezeActorBuyTime() {
        return freezeActorBuyTime;
    }

    /// <summary>
    /// Both max-count methods read Count1 from the VIP function table for the current VIP level,
    /// each with its own function type. They return 0 when that level has no entry.
    /// </summary>
    public int GetItemResetMaxCount() {
        int vipLevel = NGlobal.MGame.Vip.VipLevel;
        NSysVipFunction vipFunction = NGlobal.VipFunctionList.VipFunction(vipLevel, (int)VipFunctionType.RESET_RUNE_REFRESH_COUNT);
        if (vipFunction != null) {
            return vipFunction.Count1;
        }
        return 0;
    }

    public int GetActorResetMaxCount() {
        int vipLevel = NGlobal.MGame.Vip.VipLevel;
        NSysVipFunction vipFunction = NGlobal.VipFunctionList.VipFunction(vipLevel, (int)VipFunctionType.HAVEN_RESET_REFRESH_COUNT);
        if (vipFunction != null) {
            return vipFunction.Count1;
        }
        return 0;
    } 
}
