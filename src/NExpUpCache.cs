/*
 * Caches one pending experience-item use request so that repeated uses of the same item go out as
 * one. CacheMessage accepts only items whose system info has consume type ECT_Exp; any other item
 * is logged and refused with false. The first accepted request is stored in m_cache. A later
 * request for the same PlayerItemId is merged into it by summing counts per PlayerActorId, so a
 * cached {actor 7: 2} plus a new {7: 1, 9: 3} becomes {7: 3, 9: 3}. A request for a different item
 * is refused, and the cache is left unchanged.
 */
using System;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

///经验丹一次只能处理一个，只处理相同丹的一个请求
public class NExpUpCache : NNetCacheInterface
{
    protected override bool CacheMessage(Google.ProtocolBuffers.IMessageLite message)
    {
        UseConsumeItemRequest request = message as UseConsumeItemRequest;

        StuffInfo info = NGlobal.MGame.StuffInfoPackage.GetStuffInfo(request.PlayerItemId);
        NSysItemInfo its = NGlobal.SysItemInfoList[info.ItemId];
        if (its.ConsumeType != EConsumeType.ECT_Exp)
        {
            NDebug.Log("expCache not exp item : {0}", its);
            return false;
        }
        bool processed = true;

        UseConsumeItemRequest.Builder req = null;
        if (m_cache == null)
        {
            req = request.ToBuilder();
        }
        else
        {
            req = (m_cache as UseConsumeItemRequest).ToBuilder();
            if (req.PlayerItemId == request.PlayerItemId)
            {
                //如果是相同丹分多次调用，如lua一次调用使用数量大于1个，将数量合并，再发给服务器
                Dictionary<int, int> heros = new Dictionary<int, int>();
                for (int i = 0; i < request.ConsumeItemCountsCount; i++)
                {
                    // Dictionary.Add throws if the incoming request lists the same PlayerActorId
                    // twice.
                    heros.Add(request.GetConsumeItemCounts(i).PlayerActorId, request.GetConsumeItemCounts(i).Count);
                }

                for (int i = 0; i < req.ConsumeItemCountsCount; i++)
                {
                    int id = req.GetConsumeItemCounts(i).PlayerActorId;
                    int count = req.GetConsumeItemCounts(i).Count;
                    if (heros.ContainsKey(id))
                    {
                        heros[id] += count;
                    }
                    else
                    {
                        heros.Add(id, count);
                    }
                }

                req.ClearConsumeItemCounts();

                foreach (int id in heros.Keys)
                {
                    ConsumeItemCount.Builder cost = ConsumeItemCount.CreateBuilder();
                    cost.PlayerActorId = id;
                    cost.Count = heros[id];
                    req.AddConsumeItemCounts(cost.Build());
                }
            }
            else
            {
                NDebug.LogError("ExpUpCache playerItemId not equal!");
                processed = false;
            }
        }

        if (processed)
            m_cache = req.Build();
        return processed;
    }
}
