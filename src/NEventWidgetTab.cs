/// <summary>
/// A tab that carries an integer type, read through Type and -1 unless set in the inspector.
/// </summary>
public class NEventWidgetTab : NUIWidgetTab
{
    public int m_type = -1;
    public int Type
    {
        get { return m_type; }
    }
}
