/*
 * Draws one task row from an activity id, combining the static activity table with the task
 * manager's state, and claims the task's reward on click. DrawCell stores the id in
 * m_sysActivityId, which OnClick and GoTask use later. On click, a successful reward request opens
 * a reward popup. The global player info update, the CompleteTask call and the table reload all
 * happen inside that popup's callback, not when the server response arrives.
 */
using LuaInterface;
using System;
using System.Collections;
using UnityEngine;
using com.norbelio.common.proto.client;

public class NMessionTableCell : NTableCell
{
    //通用的
    public NTableView m_tableView;
    public UITexture m_icon;
    public NEventLabelColor m_number;
    public NEventLabelColor1 m_name;
    public NEventLabelColor1 m_description;
    private int m_sysActivityId;
    public UIButton m_gotoButton;
    public NEventTaskRewardContainer m_taskRewardContainer;
    public NTaskCellBg m_cellBg;

    public override void DrawCell(int index, object data)
    {
        int sysActivityId = Convert.ToInt32(data);
        NSysActivityList sysActivityInfo = NGlobal.SysActivityList[sysActivityId];
        m_sysActivityId = sysActivityId;

        // The icon loads asynchronously, and the callback shows it only for a non-null texture.
        // When the load call returns false, the icon is hidden at once.
        bool isLoad = NManagerGame.LoadStuffIconAsync(sysActivityInfo.UIIcon, delegate(Texture texture)
        {
            if (texture != null)
            {
                m_icon.mainTexture = texture;
                m_icon.enabled = true;
            }
        });//自动加载资源包
        if (!isLoad)
        {
            m_icon.enabled = false;
        }
        bool isComplete = NGlobal.MTask.TaskIsComplete(sysActivityId);
        bool isGetAward = NGlobal.MTask.TaskIsGetAward(sysActivityId);
        m_name.Event(sysActivityInfo.EventName, isComplete);
        m_description.Event(sysActivityInfo.EventDescription, isComplete);
        string process = NGlobal.MTask.TaskUIText(m_sysActivityId); //在这里是获取任务的数量状态进展
        // Claimed or complete tasks show no progress text. Otherwise the custom text from
        // TaskUIText is used when non-empty, and failing that the current state and target are
        // passed to both Event and Check.
        if(isComplete || isGetAward)
        {
            //完成的话不显示进展字符
        }
        else if (!string.IsNullOrEmpty(process))
        {
            m_number.Event(process);
        }
        else
        {
            m_number.Event(NGlobal.MTask.TaskUICompleteState(sysActivityId), NGlobal.MTask.TaskUITarget(sysActivityId));
            m_number.Check(NGlobal.MTask.TaskUICompleteState(sysActivityId), NGlobal.MTask.TaskUITarget(sysActivityId));
        }

        // The go button appears only for an unfinished task that TaskCanGoto allows.
        if (isComplete || isGetAward) //隐藏gotoButton
        {
            m_gotoButton.gameObject.SetActive(false);
        }
        else
        {
            bool canGoTo = NGlobal.MTask.TaskCanGoto(m_sysActivityId);
            m_gotoButton.gameObject.SetActive(canGoTo);
        }
        m_cellBg.Event(m_sysActivityId);
        m_taskRewardContainer.Event(m_sysActivityId);
    }

    void OnClick()
    {
        int sysActivityId = m_sysActivityId;
        // Claimed is tested before complete, so a task that is both claimed and complete shows the
        // already-claimed tip and sends no request.
        if (NGlobal.MTask.TaskIsGetAward(sysActivityId))
        {
            NViewContainerBase.Instance.OpenTips(NExtension.CNFormat("task_has_get_reward"));
        }
        else if (NGlobal.MTask.TaskIsComplete(sysActivityId))
        {
            //任务完成
            NRequest.RequestActivityGetAward(sysActivityId, delegate(bool success, PlayerInfo playerInfo) 
            {
                if (success)
                {
                    NSysActivityList sysActivityInfo = NGlobal.SysActivityList[sysActivityId];
                    ArrayList awardList = null;
                    // At full player level, the reward list is the one without experience, with
                    // ReplaceExpReward appended when it is set. Below full level, the full
                    // AwardList is used.
                    if (NGlobal.MGame.GamePackage.PlayerInfoFullLevel)
                    {
                        awardList = sysActivityInfo.GetRewardExpectExp();
                        if (sysActivityInfo.ReplaceExpReward != null)
                        {
                            awardList.Add(sysActivityInfo.ReplaceExpReward);
                        }
                    }
                    else
                    {
                        awardList = sysActivityInfo.AwardList;
                    }

                    NContainerLobby.Instance.OpenRewardInfo(awardList, ERewardTip.Task, delegate 
                    {
                        NGlobal.MBehavior.CompleteTask(sysActivityId);
                        NGlobal.MGame.playerInfo = playerInfo;
                        NSysActivityList sysActivityInfo2 = NGlobal.SysActivityList[sysActivityId];
                        // Activity type 13 also opens the FirstGetHeart push state after the
                        // reward.
                        if (sysActivityInfo2.Type.Equals(13))
                        {
                            NToLuaInterface.OpenManagerPush(EFirstPushState.FirstGetHeart);
                        }
                        m_tableView.ReloadTable();
                    });
                }
            });
        }
        else
        {
            NViewContainerBase.Instance.OpenTips(NExtension.CNFormat("task_no_complete"));
        }
    }

    public void GoTask()
    {
        // GoTask checks TaskCanGoto again, because the button's visibility was decided at draw
        // time.
        if (NGlobal.MTask.TaskCanGoto(m_sysActivityId))
        {
            NGlobal.MTask.GotoTask(m_sysActivityId);
        }
    }
}
