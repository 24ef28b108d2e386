/*
 * Shows the result panel: the first opening activates m_panel, a later one replays its Animation,
 * and this object's animation and every child particle system also play.
 */
using UnityEngine;

public class NUIResultPanel : NViewBase
{
    public GameObject m_panel;

    public override void OpenPanel(NIntent panelData)
    {
        base.OpenPanel(panelData);

        if (!m_panel.activeSelf)
        {
            m_panel.SetActive(true);
        }
        else
        {
            m_panel.GetComponent<Animation>().Play();
        }
            
        if (animation != null)
        {
            animation.Play();
        }

        ParticleSystem[] systems = gameObject.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < systems.Length; i++)
        {
            systems[i].Play();
        }
    }
}
