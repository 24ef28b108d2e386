/*
 * Keeps pools of drop items keyed by name, where an inactive item counts as free. Awake registers
 * the inspector-assigned anger and treasure arrays under their IDs, and BakeDrop adds more
 * inactive instances loaded from resources. Dropping reuses the first free item of a name, moves
 * it to the origin and activates it; collecting makes active items fly to the treasure target.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public sealed class NManagerDrop : MonoBehaviour
{
	public Transform m_pDropParent;
	public Transform[] m_pDropDest;		// 掉落物目标点
	public Transform m_pTreasureDest;	// 金币掉落物目标点
	public NDropItem[] m_pAngers;		// 愤怒珠子
	public NDropItem[] m_pTreasures;	// 金币

	private Dictionary<string, List<NDropItem>> m_pDropItemDict = new Dictionary<string, List<NDropItem>>();	// 掉落物物体

	/// <summary>
	/// Instances are keyed by the prefab's name, not by the dictionary key used to load it.
	/// Yielding each instance spreads the instantiation across frames, and every copy starts
	/// inactive under the bake drop group.
	/// </summary>
	public IEnumerator BakeDrop(Dictionary<string, int> pDict)
	{
		foreach(KeyValuePair<string, int> kvp in pDict)
		{
			var pPrefab = NManagerResources2.Load<GameObject>(kvp.Key);
			if(!m_pDropItemDict.ContainsKey(pPrefab.name))
			{
				m_pDropItemDict.Add(pPrefab.name, new List<NDropItem>());
			}
			for(int i=0; i<kvp.Value; ++i)
			{
				var pGO = NGlobal.Instantiate(pPrefab) as GameObject;
				pGO.name = pPrefab.name;
				pGO.transform.parent = NGlobal.BFBake.m_pDropGroup;
				pGO.transform.localPosition = Vector3.zero;
				pGO.transform.localRotation = Quaternion.identity;
				m_pDropItemDict[pPrefab.name].Add(pGO.GetComponent<NDropItem>());
				pGO.SetActive(false);
				yield return pGO;
			}
		}
	}

	// 掉落宝物
	public bool DropTreasure(int iID, Vector3 vOrig, bool bRealDrop)
	{
		return DropTreasure(iID.ToString(), vOrig, bRealDrop);
	}

	/// <summary>
	/// Returns false if no free item exists, or if the found item is not an NTreasure. In that
	/// second case the item has already been activated by FindUsableGO.
	/// </summary>
	public bool DropTreasure(string sDropName, Vector3 vOrig, bool bRealDrop)
	{
		var pTreasure = FindUsableGO(sDropName, vOrig) as NTreasure;
		if(pTreasure != null)
		{
			pTreasure.RealDrop = bRealDrop;
			pTreasure.DropNow(vOrig);
			return true;
		}
		return false;
	}

	// 掉落物品
	public void DropItem(int iID, Vector3 vOrig, NActor pCurHero)
	{
		var pDrop = FindUsableGO(iID, vOrig);
		if(pDrop != null)
		{
			// Anger items are told which hero is active before dropping. The cast assumes the
			// anger pool holds NAngerItem instances.
			if(iID == NConstValue.AngerID)
			{
				var pAngerItem = pDrop as NAngerItem;
				pAngerItem.m_pActiveHero = pCurHero as NActorHero;
			}

			pDrop.DropNow(vOrig);
		}
	}

	// 收集宝物
	public void CollectTreasures()
	{
		for(int i=0; i<m_pTreasures.Length; ++i)
		{
			var pTreasure = m_pTreasures[i];
			if(pTreasure.gameObject.activeSelf)
			{
				pTreasure.AbsorbNow(m_pTreasureDest.position);
			}
		}
	}

	/// <summary>
	/// The dictionary indexer throws KeyNotFoundException for a name that was never registered.
	/// Like CollectTreasures, this sends items to m_pTreasureDest.
	/// </summary>
	public void CollectDrops(string sDropName)
	{
		foreach(NDropItem pTreasure in m_pDropItemDict[sDropName])
		{
			if(pTreasure.gameObject.activeSelf)
			{
				pTreasure.AbsorbNow(m_pTreasureDest.position);
			}
		}
	}

	private NDropItem FindUsableGO(int iDropID, Vector3 vOrig)
	{
		return FindUsableGO(iDropID.ToString(), vOrig);
	}

	/// <summary>
	/// An unknown name is logged and returns null. When every item of a known name is active, this
	/// also returns null, but without logging.
	/// </summary>
	private NDropItem FindUsableGO(string sDropName, Vector3 vOrig)
	{
		if(!m_pDropItemDict.ContainsKey(sDropName))
		{
			NDebug.LogError("NManagerDrop has no {0}", sDropName);
			return null;
		}

		foreach(NDropItem pItem in m_pDropItemDict[sDropName])
		{
			if(!pItem.gameObject.activeSelf)
			{
				pItem.transform.position = vOrig;
				pItem.gameObject.SetActive(true);
				return pItem;
			}
		}
		return null;
	}

	/// <summary>
	/// The pools are rebuilt from the serialized arrays. Only anger items get Init here.
	/// </summary>
	private void Awake()
	{
		NGlobal.MDrop = this;
		m_pDropItemDict.Clear();
		m_pDropItemDict.Add(NConstValue.AngerID.ToString(), new List<NDropItem>(m_pAngers));
		m_pDropItemDict.Add(NConstValue.TreasureID.ToString(), new List<NDropItem>(m_pTreasures));

		foreach(NDropItem pItem in m_pAngers)
		{
			pItem.Init();
		}
	}
}
