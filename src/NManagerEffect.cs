/*
 * Pools effect instances per effect name, where an inactive instance counts as free. BakeEffect
 * loads each prefab and instantiates its bake count of inactive copies under the effect group. The
 * PlayEffect overloads take a free copy, attach it to a matching actor point or the given parent,
 * activate it and play it. CullEffect destroys one bake batch and releases the cached resource
 * when none remain. The static lobby helpers build and play effect instances for a hero model
 * outside these pools.
 */
using System.Linq;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NManagerEffect : MonoBehaviour
{
	private Dictionary<string, GameObject> m_pBakeDict = new Dictionary<string, GameObject>();			// 特效原型组
	private Dictionary<string, List<NEffectAssemble>> m_pEffectDict = new Dictionary<string, List<NEffectAssemble>>();	// 特效组
	private Transform m_pEffectTrans;

	private int m_iCurEffectBake;
	public int CurEffectBake { get { return m_iCurEffectBake; } }

	/// <summary>
	/// Parses "a:b;c:d" into {a→b, c→d} and skips empty segments. A segment without ':' throws
	/// IndexOutOfRangeException, and a repeated key makes ToDictionary throw.
	/// </summary>
	public Dictionary<string, string> EffectDict(string sEffect)
	{
		return (from s in sEffect.Split(new char[]{';'})
				where !string.IsNullOrEmpty(s)
				let tmp = s.Split(new char[]{':'})
				select new {key = tmp[0], value = tmp[1]}).ToDictionary(x => x.key, x => x.value);
	}

	// 剔除特效
	public void CullEffect(List<string> pCullEffectList)
	{
		for(int i=0; i<pCullEffectList.Count; ++i)
		{
			if(m_pEffectDict.ContainsKey(pCullEffectList[i]))
			{
				var pEffList = m_pEffectDict[pCullEffectList[i]];
				// Removes one bake batch from the tail, sized by the first instance's bake count.
				// With 7 instances and a bake count of 3, indices 6, 5 and 4 are destroyed,
				// leaving 4. The cached prefab is released only once the list is empty.
				int iDummyBake = pEffList[0].m_iBakeCount;
				int iTail = (pEffList.Count-1);
				for(int j=iTail, jlen = Mathf.Max(0, pEffList.Count-iDummyBake); j>=jlen; --j)
				{
					Destroy(pEffList[j].gameObject);
					pEffList.RemoveAt(j);
				}

				if( pEffList.Count == 0 )
				{
					m_pBakeDict.Remove(pCullEffectList[i]);
					m_pEffectDict.Remove(pCullEffectList[i]);
					NManagerResources2.ClearCached(pCullEffectList[i]);
				}
			}
			else
			{
				NManagerResources2.ClearCached(pCullEffectList[i]);
			}
		}
	}

	// 烘培特效
	public IEnumerator BakeEffect(string[] pEffects)
	{
		if(m_pEffectTrans == null)
		{
			m_pEffectTrans = GameObject.Find(NConstValue.EffectGroup).transform;
		}

		// CurEffectBake counts processed names for progress. Empty names, and prefabs with a bake
		// count of 0 or less, are skipped without being counted.
		m_iCurEffectBake = 0;
		foreach(string sEffect in pEffects)
		{
			if(string.IsNullOrEmpty(sEffect))
				continue;

			var pPrefab = NManagerResources2.Load<GameObject>(sEffect);
			if(!m_pBakeDict.ContainsKey(sEffect))
			{
				m_pBakeDict.Add(sEffect, pPrefab);
			}

			yield return pPrefab;

			if(pPrefab != null)
			{
				var pPrefabEA = pPrefab.GetComponent<NEffectAssemble>();
				if(pPrefabEA.m_iBakeCount <= 0)
				{
					NDebug.LogError("BakeCount <= 0 {0}", sEffect);
					continue;
				}

				if(!m_pEffectDict.ContainsKey(sEffect))
				{
					m_pEffectDict.Add(sEffect, new List<NEffectAssemble>());
				}

				for(int i=0; i<pPrefabEA.m_iBakeCount; ++i)
				{
					// A max of -1 means no limit. With a max of 5, 4 existing copies and a bake
					// count of 3, only one more copy is made.
					if(pPrefabEA.m_iMaxBakeCount != -1 && pPrefabEA.m_iMaxBakeCount <= m_pEffectDict[sEffect].Count)
					{
						continue;
					}

					var pGO = NGlobal.Instantiate(pPrefab) as GameObject;
					pGO.name = pPrefab.name;
					pGO.transform.parent = m_pEffectTrans;
					pGO.transform.localPosition = Vector3.zero;
					pGO.transform.localRotation = Quaternion.identity;
					var pEA = pGO.GetComponent<NEffectAssemble>();
					if(pEA == null)
					{
						NDebug.LogError("{0} has no NEffectAssemble!", sEffect);
					}
					else
					{
						m_pEffectDict[sEffect].Add(pEA);
						pGO.SetActive(false);
					}
										
				}

			}
			else
			{
				NDebug.LogError("can not load {0}", sEffect);
			}
			m_iCurEffectBake++;
		}
	}

	// 表演特效
	#region PlayEffect
	public NEffectAssemble PlayEffect(Transform pParent, string sEffect, ESizeType eSizeType, Quaternion qQuat, NActorPoint[] pActorPoints)
	{
		if(string.IsNullOrEmpty(sEffect))
		{
			return null;
		}
		// If the effect wants an actor point and one matches, it is attached there without
		// repositioning. Otherwise this falls back to the plain overload, which finds the same
		// instance again because this one is still inactive.
		var pEA = FindUsableEffect(sEffect);
		if(pEA != null)
		{
			// 挂接
			if(pActorPoints != null && pEA.m_bActorPoint)
			{
				foreach(NActorPoint pActorPoint in pActorPoints)
				{
					if(pActorPoint.ActorPoint == pEA.m_eActorPoint)
					{
						pEA.Parent = pActorPoint.transform;
						pEA.gameObject.SetActive(true);
						pEA.Play(eSizeType, qQuat);
						return pEA;
					}
				}
			}
			return PlayEffect(pParent, sEffect, eSizeType, qQuat);
		}
		return null;
	}

	public NEffectAssemble PlayEffect(Transform pParent, string sEffect, ESizeType eSizeType, Vector3 vPos, Quaternion qQuat, NActorPoint[] pActorPoints)
	{
		if(string.IsNullOrEmpty(sEffect))
		{
			return null;
		}

		var pEA = FindUsableEffect(sEffect);
		if(pEA != null)
		{
			// 挂接
			if(pActorPoints != null && pEA.m_bActorPoint)
			{
				foreach(NActorPoint pActorPoint in pActorPoints)
				{
					if(pActorPoint.ActorPoint == pEA.m_eActorPoint)
					{
						pEA.Parent = pActorPoint.transform;
						pEA.gameObject.SetActive(true);
						pEA.Play(eSizeType, qQuat);
						return pEA;
					}
				}
			}
			return PlayEffect(pParent, sEffect, eSizeType, vPos, qQuat);
		}

		return null;
	}

	public NEffectAssemble PlayEffect(Transform pParent, string sEffect, ESizeType eSizeType, Quaternion qQuat)
	{
		if(string.IsNullOrEmpty(sEffect))
		{
			return null;
		}

		var pEA = FindUsableEffect(sEffect);
		if(pEA != null)
		{
			// Places the effect at the parent's world position before parenting it. The overload
			// that takes vPos uses that position instead.
			pEA.transform.position = pParent.position;
			pEA.Parent = pParent;
			pEA.gameObject.SetActive(true);
			pEA.Play(eSizeType, qQuat);
			return pEA;
		}

		return null;
	}

	public NEffectAssemble PlayEffect(Transform pParent, string sEffect, ESizeType eSizeType, Vector3 vPos, Quaternion qQuat)
	{
		if(string.IsNullOrEmpty(sEffect))
		{
			return null;
		}

		var pEA = FindUsableEffect(sEffect);
		if(pEA != null)
		{
			pEA.transform.position = vPos;
			pEA.Parent = pParent;
			pEA.gameObject.SetActive(true);
			pEA.Play(eSizeType, qQuat);
			return pEA;
		}

		return null;
	}
	#endregion PlayEffect

	// 停止特效
	public void StopEffect(NEffectAssemble pEA, bool bImmediate = false)
	{
		pEA.Stop(bImmediate);
	}

	// 获取特效播放状态
	public bool EffectLive(NEffectAssemble pEA)
	{
		if(pEA == null)
		{
			return false;
		}

		return pEA.IsLive();
	}

	/// <summary>
	/// Only forgets the pools. The instantiated objects are not destroyed here.
	/// </summary>
	private void UnloadAll()
	{
		m_pBakeDict.Clear();
		m_pEffectDict.Clear();
	}

	/// <summary>
	/// A copy is free when it is inactive and its name appears in the key. Copies are named after
	/// the prefab at bake time.
	/// </summary>
	private NEffectAssemble FindUsableEffect(string sEffect)
	{
		if(string.IsNullOrEmpty(sEffect) || !m_pEffectDict.ContainsKey(sEffect))
		{
			return null;
		}

		for(int i=0; i<m_pEffectDict[sEffect].Count; ++i)
		{
			if(!m_pEffectDict[sEffect][i].gameObject.activeSelf && sEffect.Contains(m_pEffectDict[sEffect][i].name))
			{
				return m_pEffectDict[sEffect][i];
			}
		}

		NDebug.LogWarning("Request {0} are more than baked!", sEffect);
		return null;
	}

	void Awake()
	{
		NGlobal.MEffect = this;
		UnloadAll();
	}

	void OnDestroy()
	{
		UnloadAll();
		NGlobal.MEffect = null;
	}

	// -------------------------------------------------------
	public static IEnumerator BakeLobbyEffect(NHeroInfo pInfo, NModel pModel, Callback<NEffectAssemble[]> pCallback)
	{
		var pPointInfoList = new List<NActorPoint>();
		if(pInfo.ActorPoints != null)
		{
			var actorPointStrs = pInfo.ActorPoints;
			for(int i=0, len=actorPointStrs.Length; i<len; ++i)
			{
				int iActorPoint = actorPointStrs[i];

				var info = NGlobal.ActorPointInfoList[iActorPoint];
				if( info != null )
				{
					var parentTransforms = NExtension.FindChilds(pModel.transform, info.ParentName, false);
					// FindChilds found nothing, so the model root is used if it is the named
					// parent.
					if(parentTransforms.Length == 0 && info.ParentName.Equals(pModel.transform.name))
						parentTransforms = new Transform[]{pModel.transform };
					if(parentTransforms.Length > 0)
					{
						var parentTransform = parentTransforms[0];
						var pGoActorPoint = new GameObject(info.ActorPoint.ToString());
						var pComActorPoint = pGoActorPoint.AddComponent<NActorPoint>();
						pComActorPoint.Init(info, parentTransform);
						pPointInfoList.Add(pComActorPoint);
					}
					else
					{
						NDebug.LogError("can not find parent in model {0}", info.ParentName);
					}
				}
				else
				{
					NDebug.LogError("Can not find id {0} in ActorPointInfoList!", iActorPoint);
				}
			}
		}
		var effectStrs = NGlobal.HeroInfoList[pInfo.ID].Effect;
		string[] effectList = (from s in effectStrs.Split(new char[]{';'})
								where !string.IsNullOrEmpty(s) && s.Contains("OnLive")
								let tmp = s.Split(new char[]{':'})
								select tmp[1]).ToArray();

		var pECList = new List<NEffectAssemble>();
		for(int j=0, len = effectList.Length; j<len; ++j)
		{
			var sEffect = effectList[j];

			var pPrefab = NManagerResources2.Load<GameObject>(sEffect);
			yield return pPrefab;

			var pGO = NGlobal.Instantiate(pPrefab) as GameObject;
			var pEA = pGO.GetComponent<NEffectAssemble>();
			pEA.name = sEffect;

			foreach(var pActorPoint in pPointInfoList)
			{
				if(pActorPoint.ActorPoint == pEA.m_eActorPoint)
				{
					pEA.Parent = pActorPoint.transform;
					break;
				}
			}

			pECList.Add(pEA);
		}

		pCallback(pECList.ToArray());
	}

	/// <summary>
	/// Lobby effects always play with ESizeType.EST_2 and no rotation.
	/// </summary>
	public static void PlayLobbyEffect(NEffectAssemble pEA, Transform pParent)
	{
		pEA.gameObject.SetActive(true);
		pEA.Parent = pParent;
		pEA.Play(ESizeType.EST_2, Quaternion.identity);
	}

	public static void StopLobbyEffect(NEffectAssemble pEA)
	{
		pEA.Stop();
	}

	/// <summary>
	/// Releases the cached resource under the instance's name. The instance itself is not destroyed
	/// here.
	/// </summary>
	public static void CullLobbyEffect(NEffectAssemble pEA)
	{
		NManagerResources2.ClearCached(pEA.name);
	}
}
