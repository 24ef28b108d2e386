using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Picks one text of a list with a left and a right button; a button is off at its end of the
/// list.
/// </summary>
public class NChooseBox : MonoBehaviour
{
    public UILabel showText;
    public UIButton leftBtn;
    public UIButton rightBtn;

    private readonly List<string> m_texts = new List<string>();
    private int m_index;

    public int GetNowIndex()
    {
        return m_index;
    }

    public string GetNowText()
    {
        return m_texts.Count > 0 ? m_texts[m_index] : string.Empty;
    }

    /// <summary>
    /// Clamped into the list.
    /// </summary>
    public void SetCurrentIndex(int index)
    {
        m_index = Mathf.Clamp(index, 0, Mathf.Max(0, m_texts.Count - 1));
        showText.text = GetNowText();
        leftBtn.isEnabled = m_index > 0;
        rightBtn.isEnabled = m_index < m_texts.Count - 1;
    }

    public void InitList()
    {
        m_texts.Clear();
        SetCurrentIndex(0);
    }

    public void AddText(string text)
    {
        m_texts.Add(text);
        SetCurrentIndex(m_index);
    }

    public void OnLeft()
    {
        SetCurrentIndex(m_index - 1);
    }

    public void OnRight()
    {
        SetCurrentIndex(m_index + 1);
    }
}
