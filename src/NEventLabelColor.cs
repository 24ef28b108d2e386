using UnityEngine;

/// <summary>
/// A progress label ("3/5"): Check colours it m_doneColor once the count reaches the target and
/// m_undoneColor before.
/// </summary>
public class NEventLabelColor : NTreeLeaf
{
    public UILabel m_label;
    public Color m_doneColor = Color.green;
    public Color m_undoneColor = new Color(1f, 0f, 0f, 1f);

    protected override void TreeData(string eventKey, object data)
    {
        Event(System.Convert.ToString(data));
    }

    public void Event(string text)
    {
        m_label.text = text;
    }

    public void Event(int count, int target)
    {
        m_label.text = string.Format("{0}/{1}", count, target);
    }

    public void Check(int count, int target)
    {
        m_label.color = count >= target ? m_doneColor : m_undoneColor;
    }
}
