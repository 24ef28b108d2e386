/*
 * Looks up hero and monster data by id from NGlobal's lists, and owned card data from the card
 * package on NGlobal.MGame. When a lookup yields null, it logs an error and returns null.
 */
using UnityEngine;  
using System.Collections.Generic;
using com.norbelio.common.proto.client;
using com.norbelio.common.proto.server;

/// <summary>
/// Actor管理类，主要用于Actor和Obj的创建等
/// </summary> 
public sealed class NManagerActor
{
	/// <summary>
	/// Read through on every access rather than cached, so it always reflects the package MGame
	/// currently holds.
	/// </summary>
	public NDataCardPackage CardInfoPackage{
		get{
			return NGlobal.MGame.CardInfoPackage;
		}
	}
	
	public NHeroInfo GetHeroInfo(int iID){
		NHeroInfo data = NGlobal.HeroInfoList[iID];
		if(data!=null){
			return data;
		}
		NDebug.LogError("Can not find {0} in HeroInfoList!",iID);
		return null;
	}
	
	public NMonsterInfo GetMonsterInfo(int iID){
		NMonsterInfo data = NGlobal.MonsterInfoList[iID];
		if(data!=null){
			return data;
		}
		NDebug.LogError("Can not find {0} in MonsterInfoList!",iID);
		return null;
	}
	
	public OwnedCardInfo GetOwnedCardInfo(int iID){
		OwnedCardInfo data = CardInfoPackage.GetOwnedCardInfo(iID);
		if (data!=null){
			return data;
		}
		NDebug.LogError("Can not find {0} in NGlobal.MGame.CardInfoPackage.GetOwnedCardInfo!",iID);
		return null;  
	}
	
	public void ReplaceOwnedCardInfoList(List<OwnedCardInfo> list){
		// Replaces each card in list order; an empty list does nothing.
		for(int i=0;i<list.Count;i++){
			CardInfoPackage.ReplaceOwnedCardInfo(list[i],true);
		}
	}
	public void ReplaceOwnedCardInfo(OwnedCardInfo info){
		CardInfoPackage.ReplaceOwnedCardInfo(info,true);
	} 
}
