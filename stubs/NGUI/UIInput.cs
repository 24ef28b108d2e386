// Stand-in for NGUI: UIInput, a text field; its value is shown by its label, and a change runs its onChange list.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public enum Validation
    {
        None,
    }

    // The input whose onChange list is running.
    public static UIInput current;

    public UILabel label;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public Validation validation = Validation.None;
    public int characterLimit;
    [SerializeField]
    private string m_value = "";

    public string value
    {
        get { return m_value; }
        set
        {
            string old = m_value;
            m_value = value ?? "";
            if (label != null)
            {
                label.text = m_value;
            }
            if (m_value != old && current == null)
            {
                current = this;
                try
                {
                    EventDelegate.Execute(onChange);
                }
                finally
                {
                    current = null;
                }
            }
        }
    }
}
