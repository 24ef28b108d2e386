/*
 * Shows battle statistics as a grid of labels, with turn counts in one row and one row per hero or
 * monster. Awake collects the labels once, ordering turn labels left to right, rows top to bottom
 * and each row's cells left to right. OpenPanel then pulls the data and writes it out. Each row's
 * SUIData gets the matching statistics entry, or null when there are fewer entries than rows.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class NUIPanelStatisticData : NViewBase
{
	/// ------------------------ start -------------
	public GameObject						m_pTurnCount;
	public Transform						m_pHero;
	public Transform						m_pMonster;
	/// ------------------------ end ---------------

	struct SUIData
	{
		public UILabel NameLabel;

		public UILabel[] DataLabels;

		public void Show(NStatisticData pData)
		{
		}
	}

	private UILabel[] m_pTurnCounts;
	private int[]	m_pTurnCountDatas;
	private List<SUIData> m_pUIDataHeroList = new List<SUIData>();
	private List<SUIData> m_pUIDataMonsterList = new List<SUIData>();
	
	#region 战斗统计数据
	private Dictionary<int, NStatisticData> m_pHeroStatisticDataDict = new Dictionary<int, NStatisticData>();
	private Dictionary<int, NStatisticData> m_pMonsterStatisticDataDict = new Dictionary<int, NStatisticData>();
	#endregion

	protected override void Awake()
	{
		base.Awake();

		// Sorted by world x, so index i is the i-th turn column from the left.
		m_pTurnCounts = m_pTurnCount.GetComponentsInChildren<UILabel>().OrderBy(c => c.transform.position.x).ToArray();
		
		InitDataUI(m_pHero, ref m_pUIDataHeroList);
		InitDataUI(m_pMonster, ref m_pUIDataMonsterList);
	}
	
	public override void OpenPanel(NIntent data)
	{
		base.OpenPanel(data);
		PullData();
		ShowData();
	}
	
	//----- 获取被统计的对象、统计数据 -----
	private void PullData()
	{
	}
	
	private void ShowData()
	{

		for (int i = 0; i < m_pTurnCounts.Length; ++i)
		{
			// Labels beyond the data, or every label when the data is null, are cleared.
			if (m_pTurnCountDatas != null && m_pTurnCountDatas.Length > i)
			{
				m_pTurnCounts[i].text = m_pTurnCountDatas[i].ToString();
			}
			else
			{
				m_pTurnCounts[i].text = string.Empty;
			}
		}
		
		ShowDataUI(m_pHeroStatisticDataDict.Values.ToArray(), m_pUIDataHeroList);
		ShowDataUI(m_pMonsterStatisticDataDict.Values.ToArray(), m_pUIDataMonsterList);
		
	}
	
	private void InitDataUI(Transform pParent, ref List<SUIData> m_pUIDataList)
	{
		// Rows are sorted by descending y, so row 0 is the top. Each child's own UILabel becomes
		// that row's name label.
		UILabel[] pUISingleParents = pParent.Childs().OrderByDescending(c => c.position.y).Select(c => c.GetComponent<UILabel>()).ToArray();

		for (int i = 0; i < pUISingleParents.Length; ++i)
		{
			SUIData tmpData;
			
			//for轮没一次得到列数据（宠物名字，伤害,减伤,治疗）。
			tmpData = new SUIData();
			tmpData.NameLabel = pUISingleParents[i];
			//pUISingleParents[i].Childs()按照x排序，对每列数据进行排序;
			tmpData.DataLabels = pUISingleParents[i].transform.Childs().OrderBy(c => c.position.x).Select(c => c.GetComponent<UILabel>()).ToArray();
			m_pUIDataList.Add(tmpData);
		}
	}
	
	private void ShowDataUI(NStatisticData[] pStatisticDatas, List<SUIData> pUIDataList)
	{
		// Loops over rows rather than data, so entries beyond the row count are not shown.
		for (int i = 0; i < pUIDataList.Count; ++i)
		{
			if (pStatisticDatas.Length > i)
			{
				pUIDataList[i].Show(pStatisticDatas[i]);
			}
			else
			{
				pUIDataList[i].Show(null);
			}
		}
	}
}
