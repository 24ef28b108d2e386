using UnityEngine;

/// <summary>
/// One tab of a tab group: State shows its selected or its normal look. A click goes to the
/// group's handler (m_pOnClick).
/// </summary>
public class NUIWidgetTab : NUIWidget
{
    public GameObject m_pSelected;
    public GameObject m_pNormal;

    private bool m_bState;

    public bool State
    {
        get { return m_bState; }
        set
        {
            m_bState = value;
            m_pSelected.SetActive(value);
            m_pNormal.SetActive(!value);
        }
    }
}
