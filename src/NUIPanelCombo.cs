/*
 * Combo counter overlay. SetCombo adds hits to a running total, shows the total as digit sprites
 * and restarts a timer. Update hides the counter and resets the total once m_fDuration seconds
 * pass without another SetCombo. SetActive also shows or clears the damage figure tied to
 * NContainerGame.Instance.hitAllNumber. The turn and PVP timer widgets slide in from the left and
 * receive their values through Push.
 */
using UnityEngine;

public class NUIPanelCombo : NViewBase
{
    public string m_sSpriteName = string.Empty;
    private int m_iComboSum = 0;
    /// <summary>
    /// 持续时间
    /// </summary>
    public float m_fDuration = 1f;
    /// <summary>
    /// 图片
    /// </summary>
    public UISprite[] m_pSprites;

    public UIPanel m_pPanel;
    public UnityEngine.Animation m_pAnim;

    public GameObject comboObj;
    public GameObject timerObj;
    public GameObject turnObj;

    public GameObject damageObj;
    public GameObject damagebgObj;
    public NNumberAnimation damageLabel;

    protected float m_fElapsedTime;

    public void SetCombo(int iNum)
    {
        SetActive(true);
        // Digits are written in reverse: a total of 127 sets sprite 0 to the name plus '7', sprite
        // 1 to '2' and sprite 2 to '1'. m_pSprites needs at least as many entries as the total has
        // digits; because the total only grows until it is reset, every sprite used earlier is
        // overwritten.
        m_iComboSum += iNum;
        char[] sNum = m_iComboSum.ToString().ToCharArray();
        int length = sNum.Length;
        for (int i = 0; i < length; i++)
        {
            m_pSprites[i].spriteName = m_sSpriteName + sNum[length - i - 1];
        }
    }

	public override void SetActive(bool bActive)
    {
        base.SetActive(bActive);

        comboObj.SetActive(bActive);

        damageObj.SetActive(bActive);
        damagebgObj.SetActive(bActive);

        // Resetting the elapsed time on every call makes each combo hit restart the display
        // window.
        m_fElapsedTime = 0f;
        if (!bActive)
        {
            m_iComboSum = 0;
            for (int i = 0; i < m_pSprites.Length; i++)
            {
                m_pSprites[i].spriteName = string.Empty;
            }
            // Clearing also zeroes the shared hit total on NContainerGame.Instance.
            NContainerGame.Instance.hitAllNumber = 0;
            damageLabel.SetNull();
        }
        else
        {
            m_pAnim.Play();
            damageLabel.TargetNumber = NContainerGame.Instance.hitAllNumber;
        }
        
    }

    public override void OpenPanel(NIntent panelData)
    {
        base.OpenPanel(panelData);
        comboObj.SetActive(false);

        damageObj.SetActive(false);
        damagebgObj.SetActive(false);

        turnObj.SetActive(false);
        for (int i = 0; i < m_pSprites.Length; i++)
        {
            m_pSprites[i].spriteName = string.Empty;
        }
        m_iComboSum = 0;

        // The PVP timer is set to 120 each time the panel opens.
        Push("_pvpTimer", (int)120 );
    }

	private void Update() 
    {
        if (!comboObj.activeSelf)
            return;

        // The check runs before this frame's time is added, so the hide happens on the first frame
        // after the elapsed time exceeds m_fDuration.
        if (m_fElapsedTime > m_fDuration)
        {
            SetActive(false);
        }
        m_fElapsedTime += UnityEngine.Time.deltaTime;
    }

    public void InitTurn()
    {
        Vector3 oldPos = turnObj.transform.localPosition;
        // Starts 240 units to the left, then tweens to x = 0 over 0.55 s, keeping y and z.
        turnObj.transform.localPosition = new Vector3(-240.0f, oldPos.y, oldPos.z);

        turnObj.SetActive(true);

        iTween.MoveTo(turnObj, iTween.Hash("islocal", true, "position", new Vector3(0.0f, oldPos.y, oldPos.z), "time", 0.55));
    }
    public void UpdateTurnCount(int turnCount)
    {
        Push("_turnCount", turnCount);
    }

    public void InitPvpTimer(int timer)
    {
        Vector3 oldPos = timerObj.transform.localPosition;
        timerObj.transform.localPosition = new Vector3(-240.0f, oldPos.y, oldPos.z);

        timerObj.SetActive(true);
        Push("_pvpTimer", timer);

        iTween.MoveTo(timerObj, iTween.Hash("islocal", true, "position", new Vector3(0.0f, oldPos.y, oldPos.z), "time", 0.55));
    }
    public void SetPvpTimer(int timer)
    {
        Push("_pvpTimer", timer);
    }
}
