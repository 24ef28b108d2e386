/*
 * Animates a dropped item flying to m_vDest. SetTexture picks the icon or a default, AfterShow
 * starts a 0.5-second local iTween move, and iTween then calls AfterAbsorb, which counts a real
 * drop and hides the object.
 */
using System.Collections;
using UnityEngine;

public sealed class NUITreasure : MonoBehaviour
{
    public Vector3 m_vDest;
    public UITexture m_pUITexture;
    public UITexture m_pDefaultUITexture;
    public GameObject m_pFrame;

    Hashtable m_pAbsorbPara;

    bool m_bRealDrop = true;

    void Start()
    {
        Init();
    }

    public void SetTexture(string sTexture)
    {
        if (string.IsNullOrEmpty(sTexture))
        {
            m_pDefaultUITexture.gameObject.SetActive(true);
            m_pFrame.SetActive(false);
            m_pUITexture.gameObject.SetActive(false);
        }
        else
        {
            m_pUITexture.mainTexture = NManagerGame.LoadStuffIcon(sTexture);
            m_pDefaultUITexture.gameObject.SetActive(false);
            m_pFrame.SetActive(true);
            m_pUITexture.gameObject.SetActive(true);
        }
    }

    public void AfterShow(bool bRealDrop)
    {
        // Builds the tween parameters if Start has not run yet, so the drop can be shown before
        // its first frame.
        if (m_pAbsorbPara == null)
        {
            Init();
        }

        m_bRealDrop = bRealDrop;
        m_pAbsorbPara["position"] = m_vDest;
        iTween.MoveTo(gameObject, m_pAbsorbPara);
    }

    public void AfterAbsorb()
    {
        // Only a real drop adds to the drop count. Either way the object is hidden.
        if (m_bRealDrop)
        {
            NContainerGame.Instance.AddDrop(1, 1);
        }

        gameObject.SetActive(false);
    }

    void Init()
    {
        m_pAbsorbPara = new Hashtable();
        m_pAbsorbPara.Add("position", Vector3.zero);
        m_pAbsorbPara.Add("islocal", true);
        m_pAbsorbPara.Add("time", 0.5f);
        m_pAbsorbPara.Add("easeType", iTween.EaseType.easeInOutCubic);
        // iTween sends AfterAbsorb to this object when the move ends.
        m_pAbsorbPara.Add("oncomplete", "AfterAbsorb");
        m_pAbsorbPara.Add("oncompletetarget", gameObject);
    }
}
