using System;

/// <summary>
/// A guided object of the intro: while its view is open, the open broadcast of one of its steps
/// (NAgreement.kEventIntro) opens the guide on it.
/// </summary>
public class NEventIntro : NForestLeaf
{
    public int[] m_introIds;

    protected override void ForestData(string eventKey, object data)
    {
        SIntroData intro = (SIntroData)data;
        if (intro.IntroState == EIntroState.Open && Array.IndexOf(m_introIds, intro.IntroId) >= 0)
        {
            NViewContainerBase.Instance.OpenIntro(intro.IntroId, gameObject);
        }
    }
}
