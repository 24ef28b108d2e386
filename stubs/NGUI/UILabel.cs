// Stand-in for NGUI: UILabel, a text widget; its text may come from a localisation key.
using System;
using UnityEngine;

public class UILabel : UIWidget
{
    // Turns a localisation key into its text; the game sets it at start (the library cannot see the game's tables).
    public static Func<string, string> TextByKey;

    public string text = "";
    public int fontSize = 16;
    public int spacingX;
    [SerializeField]
    private string m_textKey;

    // Setting a key shows its text at once; an empty key leaves the text as it is.
    public string textKey
    {
        get { return m_textKey; }
        set
        {
            m_textKey = value;
            Localize();
        }
    }

    public string TextKey
    {
        get { return textKey; }
        set { textKey = value; }
    }

    // The size the text takes with one character cell of fontSize plus spacing, as no font is loaded.
    public Vector2 printedSize
    {
        get
        {
            if (string.IsNullOrEmpty(text))
            {
                return Vector2.zero;
            }
            string[] lines = text.Split('\n');
            int longest = 0;
            foreach (string line in lines)
            {
                longest = Math.Max(longest, line.Length);
            }
            return new Vector2(longest * (fontSize + spacingX), lines.Length * fontSize);
        }
    }

    void Start()
    {
        Localize();
    }

    private void Localize()
    {
        if (!string.IsNullOrEmpty(m_textKey) && TextByKey != null)
        {
            text = TextByKey(m_textKey);
        }
    }
}
