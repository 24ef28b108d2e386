using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// Arena panel. It opens on the competition data that OpenCompetition sends and shows the
/// player's ranking, the competitors of its first tab and the fights left; the second tab loads
/// the defence team and the fights fought, each a row of the history (whose replay plays it). A
/// challenge signs up for the duel with a competitor and asks for the attack team; once that team
/// is saved the duel starts. Back from a won duel that raised the best ranking, the climb shows
/// over the panel.
/// </summary>
public class UIPVPPanel : NViewBase
{
    private int m_iTabIndex = 0;
    private IList<Competitor> m_pCompetitors = new List<Competitor>();
    private Competitor m_pCompetitor;

    protected override void Awake()
    {
        base.Awake();
        TreeRoot.AddListener("_competitors", (key, data) => m_pCompetitors = data as IList<Competitor>);
        TreeRoot.AddListener("_pvpAttackTeam", (key, data) => StartDuel());
        TreeRoot.AddListener("_historyList", (key, data) =>
            Push("_competitionHistory", new List<CompetitionHistory>(NGlobal.MGame.CompetionPackage.CompetitionHistoryListRes.CompetitionHistoryList)));
    }

    public override void OpenPanel(NIntent panelData)
    {
        base.OpenPanel(panelData);
        m_iTabIndex = 0;
        if (panelData != null && panelData.HaveKey("competitionData"))
        {
            OpenCompetitionResponse pResponse = panelData.Value("competitionData") as OpenCompetitionResponse;
            if (pResponse != null)
            {
                Push("_competitors", pResponse.CompetitorsList);
                Push("_pictureNum", pResponse.Ranking);
                Push("_compititionContent1", pResponse.CompetitionedNum);
            }
        }
        NDataCompetitionPackage competition = NGlobal.MGame.CompetionPackage;
        if (competition.MaxRankingDepth > 0)
        {
            NIntent intent = new NIntent();
            intent.Push("_maxRankingDepth", competition.MaxRankingDepth);
            competition.MaxRankingDepth = 0;
            NContainerLobby.Instance.OverLayerView("UIRankingUp", intent);
        }
    }

    /// <summary>
    /// Index of the tab on show.
    /// </summary>
    public int TabIndex()
    {
        return m_iTabIndex;
    }

    /// <summary>
    /// The defence tab loads the defence team and the fights fought.
    /// </summary>
    public void OnClickTab(int index)
    {
        m_iTabIndex = index;
        if (index == 1)
        {
            NRequest.OpenCompetitionHistoryListRequest();
        }
    }

    public void OnChallenge(int index)
    {
        m_pCompetitor = m_pCompetitors[index];
        NGlobal.MGame.SelectLevelType = LevelType.Competition;
        NRequest.CompetitionReadyRequest(m_pCompetitor);
    }

    private void StartDuel()
    {
        if (m_pCompetitor != null)
        {
            NRequest.CompetitionStartRequest(m_pCompetitor);
            m_pCompetitor = null;
        }
    }
}
