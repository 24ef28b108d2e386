/*
 * Shows one battle stage banner at a time and hides it again after a fixed delay. SetActiveByStage
 * turns on the panel for a stage, plays its animation and schedules CloseAll by Invoke. The two
 * boss stages also schedule ShowBossUI or ShowPracticeBossUI, which start Move. Move drives the
 * rank tweens and label of the HUD found at NContainerGame.Instance.playerControl. That HUD must
 * have run OpenPanel, which fills m_TweenMoveNum, before a boss banner's delayed call fires.
 */
using System.Collections;
using com.norbelio.common.proto.client;
using UnityEngine;

public class NUIStageType : NViewBase
{
    public UIPanel m_enemyPanel;
    public UIPanel m_nextPanel;
    public UIPanel m_startPanel;
    public UIPanel m_practiceBossCmPanel;
    public UIPanel m_bossCmPanel;
    public UIPanel m_boosLeavePanel;
    public UIPanel m_myTurn;
    public UILabel m_nextLabel;

    //praticeBoss
    public GameObject[] bosscomes;

    /// <summary>
    /// Every banner that is shown first cancels pending Invokes, and its own CloseAll then closes the
    /// one before as well. Turn banners are skipped during auto attack.
    /// </summary>
    public void SetActiveByStage(EStageState _stageSate)
    {
        // With auto attack on, turn banners are dropped without cancelling anything, so a pending
        // CloseAll or boss call from an earlier banner still runs.
        if (!NGlobal.MGame.AutoAttack || !(_stageSate.Equals(EStageState.ESS_TurnAttack) || _stageSate.Equals(EStageState.ESS_TurnDefence)))
        {
            CancelInvoke();
        }
        if (_stageSate.Equals(EStageState.ESS_TurnAttack))
        {
            if (NGlobal.MGame.AutoAttack)
            {
                return;
            }

            m_nextPanel.gameObject.SetActive(true);
            m_nextPanel.animation.Play();
            // Invoke finds the method by its name string at run time, so the compiler does not
            // catch a rename of CloseAll or ShowBossUI, and the banner would then stay up.
            Invoke("CloseAll", 5f);
        }
        else if (_stageSate.Equals(EStageState.ESS_TurnDefence))
        {
            if (NGlobal.MGame.AutoAttack)
            {
                return;
            }

            m_enemyPanel.gameObject.SetActive(true);
            m_enemyPanel.animation.Play();
            // Enemy turn, stage start and boss leave share the 3.67 s delay, while the attack turn
            // and multiplayer turn banners stay for 5 s.
            Invoke("CloseAll", 3.67f);
        }
        else if (_stageSate.Equals(EStageState.ESS_StageStart))
        {
            m_startPanel.gameObject.SetActive(true);
            m_startPanel.animation.Play();
            Invoke("CloseAll", 3.67f);
        }
        else if (_stageSate.Equals(EStageState.ESS_PracticeBoss))
        {
            m_practiceBossCmPanel.gameObject.SetActive(true);
            NMapInfo mapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
            // Guide levels and normal bosses hide the extra boss pieces, and ShowBossUI /
            // ShowPracticeBossUI return early for the same cases, so no rank count-up runs then.
            if (NGlobal.MBattleField.LevelSceneData.gameType.Equals(EGameType.EGT_Guide) || mapInfo.BossType.Equals(BossType.BOSS_Normal))
            {
                for (int i = 0; i < bosscomes.Length; i++)
                {
                    bosscomes[i].SetActive(false);
                }
            }

            m_practiceBossCmPanel.animation.Play();
            // The rank tweens start 2 s in and the banner closes at 4 s, leaving about 2 s of
            // overlap, the same span as the boss warning with its 4 s and 6 s.
            Invoke("ShowPracticeBossUI", 2f);
            Invoke("CloseAll", 4f);
        }
        else if (_stageSate.Equals(EStageState.ESS_BossWarning))
        {
            m_bossCmPanel.gameObject.SetActive(true);
            NMapInfo mapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
            if (NGlobal.MBattleField.LevelSceneData.gameType.Equals(EGameType.EGT_Guide) || mapInfo.BossType.Equals(BossType.BOSS_Normal))
            {
                for (int i = 0; i < bosscomes.Length; i++)
                {
                    bosscomes[i].SetActive(false);
                }
            }

            m_bossCmPanel.animation.Play();
            // The rank tween starts after 4 s and CloseAll runs after 6 s, so the banner stays up
            // about 2 s while the tweens play.
            Invoke("ShowBossUI", 4f);
            Invoke("CloseAll", 6f);
        }
        else if (_stageSate.Equals(EStageState.ESS_BossLeave))
        {
            m_boosLeavePanel.gameObject.SetActive(true);
            m_boosLeavePanel.animation.Play();
            Invoke("CloseAll", 3.67f);
        }
        else if (_stageSate.Equals(EStageState.ESS_MpveMyTurn))
        {
            m_myTurn.gameObject.SetActive(true);
            m_myTurn.animation.Play();
            Invoke("CloseAll", 5f);
        }
    }

    private void ShowBossUI()
    {
        NMapInfo mapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
        if(NGlobal.MBattleField.LevelSceneData.gameType.Equals(EGameType.EGT_Guide) || mapInfo.BossType.Equals(BossType.BOSS_Normal))
        {
            return;
        }
        StartCoroutine(Move(m_bossCmPanel));
    }

    private void ShowPracticeBossUI()
    {
        NMapInfo mapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
        if (NGlobal.MBattleField.LevelSceneData.gameType.Equals(EGameType.EGT_Guide) || mapInfo.BossType.Equals(BossType.BOSS_Normal))
        {
            return;
        }
        StartCoroutine(Move(m_practiceBossCmPanel));
    }

    /// <summary>
    /// Sends each rank tween to the rank label's position, 0.2 s apart. Only the first one to land
    /// reveals the counter and counts up to RoundLimit; the rest only replay the limit animation.
    /// </summary>
    private IEnumerator Move(UIPanel m_panel)
    {
        NUIPlayerControl control = NContainerGame.Instance.playerControl;

        Vector3 pos = control.m_RankNum.transform.localPosition;
        pos = new Vector3(pos.x, pos.y, 1);

        NNumberAnimation number = m_panel.GetComponentInChildren<NNumberAnimation>();
        // Zeroes the number animation under the given panel first; if the panel holds no
        // NNumberAnimation this line throws.
        number.TargetNumber = 0;

        // Every tween takes 1 s and they start 0.2 s apart, so index 0 lands first. With three
        // tweens they start at 0, 0.2 and 0.4 s and land at 1.0, 1.2 and 1.4 s.
        for (int i = 0; i < control.m_TweenMoveNum.Length; i++)
        {
            if (i == 0)
            {
                control.m_TweenMoveNum[i].StartMoveByCurve(pos, 1f, delegate()
                {
                    // Swaps the rank background for the text and label before the count-up, so the
                    // counter is visible while it runs.
                    control.m_RankBg.SetActive(false);
                    control.m_RankText.SetActive(true);
                    control.m_RankNum.gameObject.SetActive(true);
                    control.SetTargetRankNum(NContainerGame.Instance.RoundLimit, Color.green);
                });
            }
            else
            {
                control.m_TweenMoveNum[i].StartMoveByCurve(pos, 1f, delegate()
                {
                    control.rankNumAni.Stop();
                    control.rankNumAni.Play("Ranklimit");
                });
            }
            yield return new WaitForSeconds(0.2f);
        }
    }

    /// <summary>
    /// Hides every banner panel and m_nextLabel whatever was shown, so a later call finds nothing
    /// left open. It does not stop Move, whose tweens sit on the HUD and keep going.
    /// </summary>
    private void CloseAll()
    {
        m_bossCmPanel.gameObject.SetActive(false);
        m_practiceBossCmPanel.gameObject.SetActive(false);
        m_startPanel.gameObject.SetActive(false);
        m_nextPanel.gameObject.SetActive(false);
        m_enemyPanel.gameObject.SetActive(false);
        m_boosLeavePanel.gameObject.SetActive(false);
        m_nextLabel.gameObject.SetActive(false);
        m_myTurn.gameObject.SetActive(false);
    }
}
