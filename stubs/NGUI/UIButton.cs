// Stand-in for NGUI: UIButton, which runs its onClick list when the object is clicked and shows its normal sprite.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : UIButtonColor
{
    // The button whose onClick list is running.
    public static UIButton current;

    public List<EventDelegate> onClick = new List<EventDelegate>();
    [SerializeField]
    private bool m_isEnabled = true;
    [SerializeField]
    private string m_normalSprite;

    // A disabled button takes no clicks (NGUI turns its collider off).
    public bool isEnabled
    {
        get { return enabled && m_isEnabled; }
        set { m_isEnabled = value; }
    }

    public string normalSprite
    {
        get
        {
            UISprite sprite = GetComponent<UISprite>();
            return string.IsNullOrEmpty(m_normalSprite) && sprite != null ? sprite.spriteName : m_normalSprite;
        }
        set
        {
            m_normalSprite = value;
            UISprite sprite = GetComponent<UISprite>();
            if (sprite != null)
            {
                sprite.spriteName = value;
            }
        }
    }

    void OnClick()
    {
        if (current == null && isEnabled)
        {
            current = this;
            try
            {
                EventDelegate.Execute(onClick);
            }
            finally
            {
                current = null;
            }
        }
    }
}
