/*
 * Guide overlay that sends each intro id to one of six intro presenters, chosen by the
 * IntroShowType in its config. It opens the chosen presenter with the event object and later
 * closes the same one. m_introId remembers the open intro so Close and CloseAndCompleteIntro act
 * on it; the game tip is shown and hidden separately.
 */
using UnityEngine;

public class UIGuide : NViewBase
{

    public NIntroForce m_introForce;
    public NIntroWeak m_introWeak;
	public NIntroVirtual m_introVirtual;
	public NIntroVirtualHand m_introVirtualHand;
    public NIntroFunctionOpen m_functionOpen;
    public NIntroGameWeak m_introGameWeak;
	
	public GameObject m_gameTip;

    int m_introId = -1;

	public void Open (int introId,GameObject eventObject)
	{
        gameObject.SetActive(true);
        m_introId = introId;
        NDebug.LogWarning(ELogFilter.Intro, "Guid Open Intro : {0}",introId);
		NIntroBase introBase = IntroByShowType(introId);
        introBase.Open(introId,eventObject);
	}

	/// <summary>
	/// Show types 5 to 9 map to specific presenters, and any other value falls back to the forced
	/// intro.
	/// </summary>
	private NIntroBase IntroByShowType(int introId)
	{
		NIntroInfo info = NGlobal.IntroInfo [introId];

		NIntroBase returnIntroBase;
		switch (info.IntroShowType) {
		case 6:
			return m_introVirtual;
		case 7:
			return m_introVirtualHand;
		case 5:
			returnIntroBase = m_introWeak;
			break;
        case 8:
			returnIntroBase = m_functionOpen;
			break;
        case 9:
            return m_introGameWeak;
        default:
			returnIntroBase = m_introForce;
			break;

        }

		return returnIntroBase;
    }
	
	public void Close () {
		NIntroBase guideBase = IntroByShowType(m_introId);
		guideBase.Close(m_introId);
        gameObject.SetActive(false);
	}

    public void CloseAndCompleteIntro()
    {
        // Close runs first, then the same intro id is marked complete.
        Close();
        NGlobal.MIntro.CompleteIntro(m_introId);
    }

	public void OpenTip()
	{
        
		gameObject.SetActive (true);
		m_gameTip.SetActive (true);
		
	}

	public void CloseTip()
	{
		gameObject.SetActive (false);
		m_gameTip.SetActive (false);
	}
}
