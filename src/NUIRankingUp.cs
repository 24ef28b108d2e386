/*
 * Shows a ranking rise. It displays the best historical ranking from CompetionPackage, fills text
 * 776 with the "_maxRankingDepth" value from the intent, and then triggers an animation.
 */
using UnityEngine;
using com.norbelio.common.proto.client;

public class NUIRankingUp : NViewBase
{
    public UILabel m_maxRanking;
    public UILabel m_upRanking;

    public NUIRankingUp()
    {
    }
    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);

        int ranking = data.Value<int>("_maxRankingDepth");

        int max = NGlobal.MGame.CompetionPackage.HistoryMaxRanking;

        m_maxRanking.text = max.ToString();

        m_upRanking.text = NManagerLanguage.TextByKeyAndValue(776, ranking);

        this.Push("_animation2", null);
    }
}
