/*
 * Shows the arena defence team. It reads owned cards and the COMPETITION team, parses the team's
 * semicolon-separated card ids into slot positions, and shows an icon for each owned card found in
 * a slot. The team's fight numbers and HP values are summed for two labels.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using com.norbelio.common.proto.client;
using Google.ProtocolBuffers.Collections;

//比武大赛
public class NDataDefenceConent2 : NTreeLeaf {
	public NActorIcon[] m_actionInfos;
	public NPictureNumber m_pictureNum;
	public UILabel m_powerNum;
	public UILabel m_teamAllBlood;
	public UIPVPPanel m_pvpPanel;
	PlayerTeamResponse mTeamResponce;
	int _allPower;
	int _maxBlood;
	int[] selectIds;
    int canSelectCount = 4;

	List<OwnedCardInfo> m_pOwnedData = new List<OwnedCardInfo>();
	public NDataDefenceConent2(){}
	protected override void TreeData(string eventKey, object data)
	{
		object[] pData = NGlobal.MActor.CardInfoPackage.GetData() as object[];

        // Pushes the history list event on every refresh, before the team is drawn.
        Push("_historyList");
		_allPower = 0;
		_maxBlood = 0;
		m_pOwnedData = pData[0] as List<OwnedCardInfo>;
		mTeamResponce = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.COMPETITION);
		// Allocated once and reused; GetSelectIds zeroes it before each parse.
		if (selectIds == null)
		{
			selectIds = new int[m_actionInfos.Length];
		}
		for (int i = 0; i < m_actionInfos.Length; i++)
		{
			m_actionInfos[i].gameObject.SetActive(false);
		}

		if (mTeamResponce != null)
		{
			GetSelectIds();
			for (int i = 0; i < m_pOwnedData.Count; i++)
			{
				OwnedCardInfo info = m_pOwnedData[i];
				// Icons are placed by team slot position j, not by owned-card order.
				for (int j = 0; j < selectIds.Length; j++)
				{
					if (selectIds[j].Equals(info.Id))
					{
						m_actionInfos[j].gameObject.SetActive(true);
						m_actionInfos[j].SetActorInfo(info.ActorId);
						SetPowerOrBlood(info);
					}
				}
			}
			m_powerNum.text = _allPower.ToString();
			m_teamAllBlood.text = _maxBlood.ToString();
		}
	}

	void GetSelectIds()
	{
		for (int i = 0; i < selectIds.Length; i++)
		{
			selectIds[i] = 0;
		}

		string[] strArray = mTeamResponce.PlayerCardIds.Split(new char[] { ';' });
		// At most canSelectCount entries are read, so "11;22;33;44;55" gives 11, 22, 33 and 44.
		// Empty or unparsable entries leave their slot at 0.
		int temp = ((strArray.Length)<=canSelectCount)?strArray.Length:canSelectCount;
        for (int i = 0; i <  temp; i++ )
        {
            int curId = 0;
            Int32.TryParse(strArray[i], out curId);
			if((curId != 0) && (i < selectIds.Length))
			{
				selectIds[i] = curId;
			}
        }
	}

	void SetPowerOrBlood(OwnedCardInfo cardInfo)
	{
		int temp = cardInfo.FightNum;
		int tempHp = NActorHero.FakeHeroHP(cardInfo);
		
		_allPower += temp;
		_maxBlood += tempHp;
	}

	public void ClickReformHero()
	{
		// Asks for the COMPETITION team, passing false.
		NRequest.RequestPlayerTeam(PlayerTeamIndex.COMPETITION, false);
	}
}
