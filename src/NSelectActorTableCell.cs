/*
 * Draws one row of hero cards on the hero selection screen from a list of OwnedCardInfo. Each
 * NActorIconSelect slot is wired to the shared UISelectActor, which holds the selection state, the
 * scroll view and the team mode. Each visible slot gets its icon, name, mercenary details, health
 * and power bars, freeze state and a click handler. The handler chooses between hiring a
 * mercenary, warning about a dead hero, unfreezing a hero in the cloister, selecting and
 * deselecting. Card i is drawn into slot i, so the list may not be longer than m_selectItems, and
 * CheckCancelSelect searches the list from the last DrawCell.
 */
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;
using com.norbelio.common.proto.client;

public class NSelectActorTableCell : NTableCell
{
    public NActorIconSelect[] m_selectItems;
    public UISelectActor selectActor;
    public UIGrid grid;
    private List<OwnedCardInfo> cardinfoList;
    private bool ismercenary;
    //[0]=雇佣武将界面cell宽度188 
    //[1]=正常界面cell宽度116
    public int[] gridCellWidth = { 188, 116 };



    /// <summary>
    /// An index outside the slot array returns null.
    /// </summary>
    public GameObject GetGameObjectByIndex(int index)
    {
        if (index < m_selectItems.Length)
        {
            return m_selectItems[index].gameObject;
        }

        return null;
    }


    public bool GetIsSelectByCardInfo(OwnedCardInfo cardInfo)
    {
        return selectActor.CheckActorIsSelect(cardInfo);
    }


    /// <summary>
    /// Clears the selection mark of the slot whose card Id matches and returns that slot's
    /// transform, or null when the card is not in this row.
    /// </summary>
    public Transform CheckCancelSelect(int Id)
    {
        for (int i = 0; i < cardinfoList.Count; i++)
        {
            if (cardinfoList[i].Id == Id)
            {
                m_selectItems[i].SetSelect(false);
                return m_selectItems[i].transform;
            }
        }
        return null;

    }


    public override void DrawCell(int index, object data)
    {
        cardinfoList = data as List<OwnedCardInfo>;
        // All slots are reset and hidden first, so slots past the end of the list stay hidden.
        for (int i = 0; i < m_selectItems.Length; ++i)
        {
            m_selectItems[i].m_selectActor = selectActor;
            m_selectItems[i].m_pUIDragScrollView = selectActor.scrollView;
            m_selectItems[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < cardinfoList.Count; ++i)
        {
            m_selectItems[i].gameObject.SetActive(true);

            OwnedCardInfo ownedInfo = cardinfoList[i];
            NHeroInfo actorInfo = NGlobal.HeroInfoList[ownedInfo.ActorId];

            m_selectItems[i].SetActorInfo(actorInfo.UIIcon, ownedInfo.Quality, ownedInfo.Star, ownedInfo.Level);
            m_selectItems[i].SetHeroName(ownedInfo.ActorId);
            m_selectItems[i].actorId = ownedInfo.ActorId;
            // This field is overwritten for each card, so after the loop it holds the last card's
            // flag. The grid width is chosen from it, and every click handler reads it at click
            // time as well. An empty list leaves the previous value in place.
            ismercenary = ownedInfo.IsMercenary;

            if (ownedInfo.IsMercenary) //是雇佣武将
            {
                m_selectItems[i].bgGroup.SetActive(true);
                SetNameAndGoldMercenary(i, ownedInfo.OwnerName, ownedInfo.PayGold, ownedInfo.HaveMercenary);
            }
            else
            {
                m_selectItems[i].bgGroup.SetActive(false);
            }
            SetBlood(i, ownedInfo);

            if (selectActor.playerteam == PlayerTeamIndex.PLAYER_TEAM_CLOISTER) //是监狱
            { 
                m_selectItems[i].SetFreezeState(ownedInfo.IsFreeze); //雪花图片是否显示
            }
            else
            {
                m_selectItems[i].SetFreezeState(false);
            }
            selectActor.CheckSelectActor(ownedInfo, m_selectItems[i]);

            //防止UILabel click事件不被清除
            int selectindex = i;
            
            m_selectItems[selectindex].SetClickDelegate(delegate()
            {
                // Non-mercenaries, and mercenaries already hired, go through the normal checks;
                // any other mercenary goes to EmployMercenary.
                if (!ismercenary || ownedInfo.HaveMercenary)
                {
                    if (m_selectItems[selectindex].IsDead())//死亡英雄禁止点击
                    {
                        NContainerLobby.Instance.OpenTips(368); //血量为 0 的英雄不可出战
                    }
                    else if (m_selectItems[selectindex].IsFreeze())//是否冰冻解封英雄且现在的英雄是在监狱;冰封出现不相应点击事件
                    {
                        //检查监狱解封英雄次数
                        int maxCount = NGlobal.SysConfig.GetIntConfigValue("cloisterActorMaxCount");
                        // With a maximum of 3 and 1 reset used, 2 are left and appear in the
                        // confirmation text. At 0 or fewer, only a tip is shown.
                        int leftTime = maxCount - NGlobal.MGame.CloisterPackage.GetActorResetTime();
                        if (leftTime <= 0)
                        {
                            string tips = NManagerLanguage.TextByKeyAndValue("cloister_no_call_actor");
                            NContainerLobby.Instance.OpenTips(tips);
                        }
                        else
                        {
                            string tips = NManagerLanguage.TextByKeyAndValue("cloister_call_event", leftTime);
                            NContainerLobby.Instance.CreateInfo(tips, EMessageType.EMT_TWOBTN, delegate()
                            {
                                // Only the success callback of the freeze request plays the
                                // particles and sound, clears the snowflake and refreshes the icon
                                // widget. It also adds one to the select count and updates the go
                                // button.
                                NRequest.RequestCloisterFreezeActor(ownedInfo.Id, delegate()
                                {
                                    //发送协议--表现控制
                                    ParticleSystem[] particles = m_selectItems[selectindex].GetComponentsInChildren<ParticleSystem>();
                                    for (int p = 0; p < particles.Length; p++)
                                    {
                                        particles[p].Play();
                                    }
                                    NManagerSoundEffect.Instance.PlaySound("reborn");
                                    selectActor.CheckFreeze();
                                    m_selectItems[selectindex].SetFreezeState(false);

                                    selectActor.widgetActorIcon.InitItem();
                                    selectActor.widgetActorIcon.RefrushTab();

                                    selectActor.AddSelectCount(1);
                                    selectActor.CheckGotoBtn();


                                    tips = NManagerLanguage.TextByKeyAndValue("cloister_call_actor_success");
                                    NContainerLobby.Instance.OpenTips(tips);
                                });
                            });
                        }
                    }
                    else if (!m_selectItems[selectindex].IsSelect() && !selectActor.IsFull()) //未上阵的英雄 
                    { 
                        selectActor.SelectActor(m_selectItems[selectindex], actorInfo, ownedInfo, m_selectItems[selectindex].transform);
                    }
                    else//已上阵的英雄
                    {
                        selectActor.CancelSelectActor(m_selectItems[selectindex], ownedInfo, m_selectItems[selectindex].transform);
                    }
                }
                else
                {
                    selectActor.EmployMercenary(ownedInfo);
                }
            });
        }
        // The grid uses 188 when the last card was a mercenary and 116 otherwise, then
        // repositions.
        if (ismercenary)
        {
            grid.cellWidth = gridCellWidth[0];
        }
        else
        {
            grid.cellWidth = gridCellWidth[1];
        }
        grid.Reposition();
    }
    //设置英雄血条状态
    private void SetBlood(int index, OwnedCardInfo ownedInfo)
    {
        // Shows the blood and power sliders only when selectActor asks for them. Their values come
        // from SetPowerAndBlood, and the ready marker appears at power 1 or more.
        m_selectItems[index].bloodSlider.gameObject.SetActive(selectActor.isneedBloodSlider);
        m_selectItems[index].powerSlider.gameObject.SetActive(selectActor.isneedBloodSlider);
        m_selectItems[index].powerOk.SetActive(false);
        if (selectActor.isneedBloodSlider)
        {
            float currentBloodValue = 0.0f;
            float currentPowerValue = 0.0f;
            //设置血量信息,满血=100%
            selectActor.SetPowerAndBlood(ownedInfo, out currentPowerValue, out currentBloodValue);
            m_selectItems[index].bloodSlider.value = currentBloodValue;
            m_selectItems[index].powerSlider.value = currentPowerValue;
            m_selectItems[index].powerOk.SetActive(currentPowerValue >= 1);
            // A hero with blood at 0 or below is marked dead, which the click handler checks, and
            // gets the "c2bgq1" quality sprite with its stars hidden.
            if (currentBloodValue <= 0.0f) //血量为 0 时设置
            {
                m_selectItems[index].SetDead(true);
                m_selectItems[index].iconQuality.spriteName = "c2bgq1";
                //隐藏英雄星级
                for (int i = 0; i < m_selectItems[index].stars.Length; i++)
                {
                    m_selectItems[index].stars[i].SetActive(false);
                }
            }
            else
            {
                m_selectItems[index].SetDead(false);
            }
        }
        else
        {
            m_selectItems[index].SetDead(false);
        }
    }
    private void SetNameAndGoldMercenary(int index, string name, int gold, bool use)
    {
        m_selectItems[index].labelName.text = name;
        m_selectItems[index].labelGold.text = string.Format("{0}", gold);
        // For a hired mercenary, text 2005 replaces the PayGold amount.
        if (use)
        {
            m_selectItems[index].labelGold.text = NManagerLanguage.TextByKeyAndValue(2005);
        }
    }
}
