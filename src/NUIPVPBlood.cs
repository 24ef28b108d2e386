/*
 * Fills a row of NPlayerItem slots with hero icons and tracks which slot is the current one.
 * OpenPanel takes the enemy card list when this client is on the left side, and the player card
 * list otherwise. ChangeCurrentIndex and CloseCurrentIndex set and clear the highlight.
 * ChangeHeroAttack and SyncUseSkill forward cooldown and skill events to the slot with the given
 * index.
 */
using System.Collections.Generic;
using UnityEngine;

public class NUIPVPBlood : NViewBase
{
    public NSliderTrack trackslider;
    public UILabel m_pBloodLabel;
    public GameObject grid;

    [HideInInspector]
    public NPlayerItem[] playerItems;

    /// <summary>
    /// -1 means no slot is current.
    /// </summary>
    private int m_CurrentIndex = -1;

    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
        // Passing true includes inactive children, so hidden slots are filled too.
        this.playerItems =  grid.GetComponentsInChildren<NPlayerItem>(true);

        List<com.norbelio.common.proto.client.OwnedCardInfo> cardInfos = null;

        if (NGlobal.MBattleField.BattleFieldState.ThisActorSide == NActor.SideMask.LeftSide)
        {
            cardInfos = NGlobal.MBattleField.LevelSceneData.enemyPlayerCardInfo;
        }
        else
        {
            cardInfos = NGlobal.MBattleField.LevelSceneData.playerCardInfo;
        }

        for (int i = 0; i < cardInfos.Count; i++)
        {
            NHeroInfo heroInfo = NGlobal.HeroInfoList[cardInfos[i].ActorId];
            this.SetPlayerItem(heroInfo.UIIcon, cardInfos[i].Quality, cardInfos[i].Star, i);
        }
    }

    public void SetPlayerItem(string resName,int quality,int starNum, int itemIdx)
    {
        // Cards beyond the number of slots are skipped.
        if (itemIdx < playerItems.Length)
        {
            NPlayerItem item = this.playerItems[itemIdx];
            item.SetCurrentState(false);
            item.SetPlayerIcon(resName, starNum);
            item.SetQuality_Rect(quality);
            item.CurrentItemIndex = itemIdx;
        }
    }
    public void ChangeCurrentIndex(int index)
    {
        if (m_CurrentIndex != index)
        {
            m_CurrentIndex = index;
            // Every slot is told the new current index; an index outside the array highlights no
            // slot.
            for (int i = 0; i < this.playerItems.Length; i++)
            {
                if (i.Equals(index))
                {
                    this.playerItems[i].SetCurrentState(true);
                }
                else
                {
                    this.playerItems[i].SetCurrentState(false);
                }
                this.playerItems[i].CurrentHeroIndex = this.m_CurrentIndex;
            }
        }
    }
    public void CloseCurrentIndex()
    {
        if (m_CurrentIndex != -1)
        {
            for (int i = 0; i < this.playerItems.Length; i++)
            {
                this.playerItems[i].SetCurrentState(false);
            }
            m_CurrentIndex = -1;
        }
    }

    public void ChangeHeroAttack(int index,float cd)
    {
        for (int i = 0; i < this.playerItems.Length; i++)
        {
            // An index with no matching slot changes nothing.
            if (index.Equals(i))
            {
                this.playerItems[i].ChangeSkillCd = cd;
            }
        }
    }

    public void SyncUseSkill(int index)
    {
        for (int i = 0; i < this.playerItems.Length; i++)
        {
            if (index.Equals(i))
            {
                this.playerItems[i].SyncSkill();
            }
        }
    }
}
