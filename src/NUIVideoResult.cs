/*
 * Shows the result panel after a PVP video replay and offers two ways out: replay the same battle
 * or return to the lobby. OpenPanel reads the attacker and defender profiles, the result, the host
 * flag and the battle data from the level scene dictionary into fields. PlayAgain writes those
 * fields back under the same keys to start the replay again, and Exit leaves for the lobby.
 */
using UnityEngine;
using System.Collections.Generic;
using com.norbelio.common.proto.client;

public class NUIVideoResult : NViewBase
{
    /// <summary>
    /// 播放进攻录像的属性
    /// </summary>
    public NVideoPlayerItem m_pVideoAttackInfo;
    /// <summary>
    /// 播放防守录像的属性
    /// </summary>
    public NVideoPlayerItem m_pVideoDefenceInfo;
    /// <summary>
    /// 胜利图片
    /// </summary>
    public GameObject m_pWinGO;
    /// <summary>
    /// 失败图片
    /// </summary>
    public GameObject m_pLoseGO;
    /// <summary>
    /// 进攻者用户的属性
    /// </summary>
    string m_sAttackName;
    /// <summary>
    /// Filled in OpenPanel and written back unchanged by PlayAgain, as are the defender fields
    /// below.
    /// </summary>
    string m_sAttackFrame;
    string m_sAttackIcon;
    int m_iAttackLv;
    /// <summary>
    /// 防守者用户属性
    /// </summary>
    string m_sDefenceName;
    string m_sDefenceFrame;
    string m_sDefenceIcon;
    int m_iDefenceLv;
    /// <summary>
    /// 渲染进来的对战数据
    /// </summary>
    bool m_bResult;
    bool m_bHost;

    /// <summary>
    /// Kept only so PlayAgain can pass it through unchanged.
    /// </summary>
    string m_sData;
    public GameObject m_pAnchor;
    public GameObject m_pBlackBG;

    public override void OpenPanel(NIntent pData = null)
    {

        base.OpenPanel(pData);

        m_pBlackBG.SetActive(true);
        m_pAnchor.SetActive(true);

        // Each key read here must exist, or the indexer throws KeyNotFoundException, and the level
        // and flag values must parse. PlayAgain stores levels as int and flags as bool, and their
        // ToString text parses back, since bool.Parse accepts "True".
        m_sAttackName = NGlobal.MBattleField.LevelSceneData.dict["AttackName"].ToString();
        m_sAttackFrame = NGlobal.MBattleField.LevelSceneData.dict["AttackFrame"].ToString();
        m_sAttackIcon = NGlobal.MBattleField.LevelSceneData.dict["AttackIcon"].ToString();
        m_iAttackLv = int.Parse(NGlobal.MBattleField.LevelSceneData.dict["AttackLv"].ToString());


        m_sDefenceName = NGlobal.MBattleField.LevelSceneData.dict["DefenceName"].ToString();
        m_sDefenceFrame = NGlobal.MBattleField.LevelSceneData.dict["DefenceFrame"].ToString();
        m_sDefenceIcon = NGlobal.MBattleField.LevelSceneData.dict["DefenceIcon"].ToString();
        m_iDefenceLv = int.Parse(NGlobal.MBattleField.LevelSceneData.dict["DefenceLv"].ToString());

        m_pVideoAttackInfo.Init(m_sAttackName, m_sAttackFrame, m_sAttackIcon, m_iAttackLv);
        m_pVideoDefenceInfo.Init(m_sDefenceName, m_sDefenceFrame, m_sDefenceIcon, m_iDefenceLv);

        m_bResult = bool.Parse(NGlobal.MBattleField.LevelSceneData.dict["Result"].ToString());

        m_bHost = bool.Parse(NGlobal.MBattleField.LevelSceneData.dict["Host"].ToString());

        m_sData = NGlobal.MBattleField.LevelSceneData.dict["Data"].ToString();

        // Both positions are read before either is assigned, so a swap uses the original spots.
        Vector3 winPos = m_pWinGO.transform.position;
        Vector3 losePos = m_pLoseGO.transform.position;

        // The images swap exactly when m_bHost equals m_bResult. For example, host true and result
        // true moves the win image to the lose image's old spot. The two mixed cases leave both
        // images where they are.
        if (m_bHost && m_bResult)
        {
            //  勝ち
            m_pWinGO.transform.position = losePos;
            m_pLoseGO.transform.position = winPos;

        }
        else if (m_bHost && !m_bResult)
        {
            //負け
            m_pWinGO.transform.position = winPos;
            m_pLoseGO.transform.position = losePos;

        }
        else if (!m_bHost && m_bResult)
        {

            m_pWinGO.transform.position = winPos;
            m_pLoseGO.transform.position = losePos;

        }
        else if (!m_bHost && !m_bResult)
        {

            m_pWinGO.transform.position = losePos;
            m_pLoseGO.transform.position = winPos;

        }
    }

    /// <summary>
    /// 再验证
    /// </summary>
    public void PlayAgain()
    {
        // The card lists are read again from the level scene data here, not from fields on this
        // panel.
        List<OwnedCardInfo> list1 = NGlobal.MBattleField.LevelSceneData.playerCardInfo;
        List<OwnedCardInfo> list2 = NGlobal.MBattleField.LevelSceneData.enemyPlayerCardInfo;
        Dictionary<string, object> dict = new Dictionary<string, object>();
        dict.Add("Data", m_sData);
        dict.Add("Result", m_bResult);
        dict.Add("AttackName", m_sAttackName);
        dict.Add("AttackFrame", m_sAttackFrame);
        dict.Add("AttackIcon", m_sAttackIcon);
        dict.Add("AttackLv", m_iAttackLv);
        dict.Add("DefenceName", m_sDefenceName);
        dict.Add("DefenceFrame", m_sDefenceFrame);
        dict.Add("DefenceIcon", m_sDefenceIcon);
        dict.Add("DefenceLv", m_iDefenceLv);
        dict.Add("Host", m_bHost);

        // The level ID is set before StartGame so the replay loads the PVP level.
        NGlobal.MGame.SelectLevelID = NConstValue.PVPLevelID;
        NRequest.StartGame(list1, list2, EGameType.EGT_PVPVideo, null, null, null, null, null, dict, null);
    }

    public void Exit()
    {
        // Turns the background music down to the pause volume before switching to the lobby scene.
        NGlobal.MAudio.BGMVolume(NGlobal.ParameterInfo.BGMPauseVolume);

        NGlobal.MScene.OpenLobbyScene(null);
    }

}
