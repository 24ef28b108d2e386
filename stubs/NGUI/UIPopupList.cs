// Stand-in for NGUI: UIPopupList, a drop-down list of strings and the one chosen; a new choice runs its onChange list.
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : MonoBehaviour
{
    // The list whose onChange list is running.
    public static UIPopupList current;

    public List<string> items = new List<string>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField]
    private string m_value;

    public string value
    {
        get { return m_value; }
        set
        {
            if (m_value == value)
            {
                return;
            }
            m_value = value;
            if (current == null)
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
