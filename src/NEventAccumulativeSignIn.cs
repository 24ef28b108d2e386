/*
 * Shows the accumulated sign-in reward panel. TreeData reads the current award tier, shows the
 * sign-in count against the tier's required count, switches the button look and fills the reward
 * slots. OnClick either shows a tip when the count is short, or requests the reward from the
 * server, removes the claimed ID from the local reward ID list and shows the rewards. When that
 * popup closes, it applies the returned player and item info, broadcasts _dailyCheckPoint and
 * rebuilds the panel.
 */
using UnityEngine;
using com.norbelio.common.proto.client;

public class NEventAccumulativeSignIn : NTreeLeaf
{
    public NLuaWidgetBase[] m_rewarditems;
    public UIButton m_btnOk;
    public GameObject m_btnEffect;
    public NTreeRoot m_treeRoot;

    public UILabel m_labelTotalCount;

    private NSysRankingAward m_awardData;

    public NEventAccumulativeSignIn()
    {

    }

    protected override void TreeData(string eventKey, object data)
    {
        m_awardData = NContainerLobby.Instance.CheckAwardData();
        m_labelTotalCount.text = NManagerLanguage.TextByKeyAndValue(422, NGlobal.MGame.SignInPackage.SignInAll, m_awardData.rank_up);

        // Below the required count the effect is hidden and the button gets the other sprite; at
        // or above it the effect shows.
        if (NGlobal.MGame.SignInPackage.SignInAll < m_awardData.rank_up)
        {
            m_btnEffect.SetActive(false);
            m_btnOk.normalSprite = "c1bt18";
        }
        else
        {
            m_btnEffect.SetActive(true);
            m_btnOk.normalSprite = "c1bt08";
        }

        int count = m_awardData.AwardList.Count;
        // Slots past the award count are hidden: 3 awards and 5 slots show slots 0 to 2 and hide 3
        // and 4. Awards beyond the slot count are not shown.
        for (int i = 0; i < m_rewarditems.Length; i++)
        {
            if (i < count)
            {
                m_rewarditems[i].gameObject.SetActive(true);
                m_rewarditems[i].Event(m_awardData.AwardList[i]);
            }
            else
            {
                m_rewarditems[i].gameObject.SetActive(false);
            }
        }
    }

    //累计奖励按钮点击事件
    public void OnClick()
    {
        // m_awardData is set by TreeData, so TreeData must run before a click.
        if (NGlobal.MGame.SignInPackage.SignInAll < m_awardData.rank_up)
        {
            NContainerLobby.Instance.OpenCNFormatTips("signin_accumulative", m_awardData.rank_up);
        }
        else if (NGlobal.MGame.SignInPackage.SignInAll >= m_awardData.rank_up)
        {
            NRequest.RequestRewardRankingAward(m_awardData.ID, (int)NCtxGame.ERankingType.Signin,
                response =>
                {
                    for (int i = 0; i < NGlobal.MGame.SignInPackage.SignInRewardIDs.Count; i++)
                    {
                        if (NGlobal.MGame.SignInPackage.SignInRewardIDs[i] == m_awardData.ID)
                        {
                            NGlobal.MGame.SignInPackage.SignInRewardIDs.RemoveAt(i);
                            // Stepping i back after RemoveAt keeps the element that shifted into
                            // slot i from being skipped, so every matching ID is removed.
                            i--;
                        }
                    }

                    NContainerLobby.Instance.OpenRewardInfo(m_awardData.AwardList, ERewardTip.GetRewards, () =>
                    {
                        NGlobal.MGame.playerInfo = response.Res.PlayerInfo;
                        for (int i = 0; i < response.Res.OwnedStuffInfoCount; i++)
                        {
                            NGlobal.MGame.StuffInfoPackage.ReplaceStuffInfo(response.Res.OwnedStuffInfoList[i]);
                        }

                        NForestRoot.Broadcast("_dailyCheckPoint");

                        // Re-running TreeData refreshes the count, button and slots from the
                        // updated state.
                        TreeData(string.Empty, null);
                    });
                });
        }
    }

}
