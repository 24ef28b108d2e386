// Stand-in for NGUI: UIInput, a text field; its value is shown by its label.
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public enum Validation
    {
        None,
    }

    public UILabel label;
    public Validation validation = Validation.None;
    public int characterLimit;
    [SerializeField]
    private string m_value = "";

    public string value
    {
        get { return m_value; }
        set
        {
            m_value = value ?? "";
            if (label != null)
            {
                label.text = m_value;
            }
        }
    }
}
