using com.norbelio.common.proto.client;

/// <summary>
/// Arena panel. It opens on the competition data that OpenCompetition sends and shows the
/// competitors of its first tab.
/// </summary>
public class UIPVPPanel : NViewBase
{
    private int m_iTabIndex = 0;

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
            }
        }
    }

    /// <summary>
    /// Index of the tab on show.
    /// </summary>
    public int TabIndex()
    {
        return m_iTabIndex;
    }
}
