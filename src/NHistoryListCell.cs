/*
 * Draws one row of the arena history list from a CompetitionHistory message. The row shows the
 * opponent, meaning whichever of the two sides is not the local player, and marks whether the
 * local player was on side 0 or side 1 of m_actOrDef. It also shows win or loss, the ranking
 * change, the time since the match and whether the replay button appears. DrawCell keeps the
 * message in the history field, and PlayVideo reads it later, so PlayVideo works only after the
 * cell has been drawn at least once.
 */
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;

//竞技场信息列表的 cell
public class NHistoryListCell : NTableCell2
{
    public PlayerHeadIcon m_actorIcon;
    public UILabel m_actorName;
    public UILabel m_timer;
    public UISprite[] m_winOrLose;//0表示赢，1表示输
    public UISprite[] m_upOrDown;//0表示上升,1表示下降
    public UISprite[] m_actOrDef;//0表示进攻方,1表示防守方
    public UILabel m_upNum;
    public Color m_winColor;
    public Color m_loseColor;
    public GameObject replayBtnObj;
    private com.norbelio.common.proto.client.CompetitionHistory history;

    public override void DrawCell(int index, object data)
    {
        history = data as com.norbelio.common.proto.client.CompetitionHistory;
        // When the local player is UserCompetitor, the row shows Competitor and activates index 0;
        // otherwise it shows UserCompetitor and activates index 1.
        if (history.UserCompetitor.UserId.Equals(NGlobal.MGame.playerInfo.UserId))
        {
            m_actorIcon.SetPlayerHeadIcon(history.Competitor.Icon, history.Competitor.IconKuang, history.Competitor.UserLevel);
            m_actorName.text = history.Competitor.UserName.ToString();
            m_actOrDef[0].gameObject.SetActive(true);
            m_actOrDef[1].gameObject.SetActive(false);
        }
        else
        {
            m_actorIcon.SetPlayerHeadIcon(history.UserCompetitor.Icon, history.UserCompetitor.IconKuang, history.UserCompetitor.UserLevel);
            m_actorName.text = history.UserCompetitor.UserName.ToString();
            m_actOrDef[1].gameObject.SetActive(true);
            m_actOrDef[0].gameObject.SetActive(false);
        }
        if ((bool)history.Result == true) //赢
        {
            // On a win, the up arrow and a "+N" label appear only for a positive change, for
            // example 12 gives "+12". Zero or less shows a single-space label with no arrow.
            if (history.RankingUpOrDown > 0)
            {
                m_upOrDown[0].gameObject.SetActive(true);
                m_upNum.text = string.Format("+{0}", history.RankingUpOrDown);
            }
            else
            {
                m_upNum.text = " ";
                m_upOrDown[0].gameObject.SetActive(false);
            }
            m_upNum.color = m_winColor;
            m_upOrDown[1].gameObject.SetActive(false);
            m_winOrLose[0].gameObject.SetActive(true);
            m_winOrLose[1].gameObject.SetActive(false);
        }
        else //输
        {

            // On a loss, a positive RankingUpOrDown is read as the size of the drop and gets a "-"
            // prefix, for example 5 gives "-5".
            if (history.RankingUpOrDown > 0) {
                m_upOrDown[1].gameObject.SetActive(true);
                m_upNum.text = string.Format("-{0}", history.RankingUpOrDown);
            }
            else
            {
                m_upOrDown[1].gameObject.SetActive(false);
                m_upNum.text = " ";
            }
            m_upNum.color = m_loseColor;
            m_upOrDown[0].gameObject.SetActive(false);
            m_winOrLose[1].gameObject.SetActive(true);
            m_winOrLose[0].gameObject.SetActive(false);
        }
        replayBtnObj.SetActive(history.IsDisplay);
        // Elapsed seconds are measured on the server clock, so the label does not depend on the
        // device time.
        int now = NGlobal.MGame.ServerTime();
        SetCompetitionedTime(now - history.CompetitionedTime);
    }

    /// <summary>
    /// Picks days, hours or minutes from elapsed seconds, using strict greater-than bounds. Each
    /// division is integer division done before Mathf.Ceil, so the count is rounded down: 100000 s
    /// gives 1 day and 7200 s gives 2 hours. Exactly 86400 s falls to the hours branch as 24 hours.
    /// </summary>
    private void SetCompetitionedTime(int timer)
    {
        int tmpMin = 0;
        int tmpHou = 0;
        int tmpDay = 0;
        if (timer > 24 * 60 * 60)
        {
            tmpDay = (int)Mathf.Ceil(timer / (24 * 60 * 60));
            m_timer.text = NManagerLanguage.TextByKeyAndValue("time_afterdays", tmpDay);
        }
        else if (timer > 60 * 60)
        {
            tmpHou = (int)Mathf.Ceil(timer / (60 * 60));
            m_timer.text = NManagerLanguage.TextByKeyAndValue("time_afterHours", tmpHou);
        }
        else if (timer > 60)
        {
            tmpMin = (int)Mathf.Ceil(timer / 60);
            m_timer.text = NManagerLanguage.TextByKeyAndValue("time_afterMins", tmpMin);
        }
        else
        {
            // Sixty seconds or less, including a negative difference, is shown as 1 minute.
            m_timer.text = NManagerLanguage.TextByKeyAndValue("time_afterMins", 1);
        }
    }

    public void PlayVideo()
    {
        // A replay starts only when a video is present and its data is non-empty; otherwise tip
        // 785 is shown.
        if (history.HasVideo && !history.Video.Data.IsEmpty)
        {
            List<com.norbelio.common.proto.client.OwnedCardInfo> attackList = new List<com.norbelio.common.proto.client.OwnedCardInfo>(history.Video.AttackList);
            List<com.norbelio.common.proto.client.OwnedCardInfo> defenceList = new List<com.norbelio.common.proto.client.OwnedCardInfo>(history.Video.DefenceList);

            Dictionary<string, object> progress = new Dictionary<string, object>();
            // The video bytes are passed on as a UTF-8 string under "Data". The attack entries
            // come from UserCompetitor and the defence entries come from Competitor, regardless of
            // which one is the local player.
            progress.Add("Data", history.Video.Data.ToStringUtf8());
            progress.Add("Result",history.Result);
            progress.Add("AttackName", history.UserCompetitor.UserName);
            progress.Add("AttackFrame", history.UserCompetitor.IconKuang);
            progress.Add("AttackIcon", history.UserCompetitor.Icon);
            progress.Add("AttackLv", history.UserCompetitor.UserLevel);
            progress.Add("DefenceName", history.Competitor.UserName);
            progress.Add("DefenceFrame", history.Competitor.IconKuang);
            progress.Add("DefenceIcon", history.Competitor.Icon);
            progress.Add("DefenceLv", history.Competitor.UserLevel);

            // "Host" is true when the local player is UserCompetitor, which is the same test
            // DrawCell uses to pick the displayed side.
            if (history.UserCompetitor.UserId.Equals(NGlobal.MGame.playerInfo.UserId)) //自己就是发起人，这个id是其他人的
            {
                progress.Add("Host", true);
            }
            else  //竞技场对像发起人
            {
                progress.Add("Host", false);
            }
            // The level id and type are set on the global game state before StartGame, so that
            // StartGame sees the PVP level.
            NGlobal.MGame.SelectLevelID = NConstValue.PVPLevelID;
            NGlobal.MGame.SelectLevelType = global::com.norbelio.common.proto.client.LevelType.LEVEL_TYPE_PVE;
            NRequest.StartGame(attackList, defenceList, EGameType.EGT_PVPVideo, null, null, null, null, null, progress);
        }
        else
        {
            NContainerLobby.Instance.OpenTips(785);
        }
    }
}
