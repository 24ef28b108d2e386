/*
 * On start, shows the text asset named "info" from Resources in the label.
 */
using UnityEngine;
public class NEventVersion : MonoBehaviour
{
    public UILabel m_label;
	void Start ()
    {
        Object version = Resources.Load("info", typeof(TextAsset)); 
        m_label.text = version.ToString();
	}
}
