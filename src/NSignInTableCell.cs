/// <summary>
/// Row of sign-in slots. DrawCell fills the first datas.Count slots with the row's ids and hides
/// the rest, and SignCellByIndex returns a slot, or null when the index is past the array.
/// </summary>
public class NSignInTableCell : NTableCell
{
    public NSignInCell[] m_signCells;

    public NSignInCell SignCellByIndex(int index)
    {
        if (index < m_signCells.Length)
        {
            return m_signCells[index];
        }

        

        return null;
    }

    public override void DrawCell(int index, object data)
    {
        System.Collections.Generic.List<int> datas = data as System.Collections.Generic.List<int>;

        int i = 0;

        for (; i < datas.Count; i++)
        {
            m_signCells[i].gameObject.SetActive(true);

            m_signCells[i].Event(datas[i]);
        }

        for (; i < m_signCells.Length; i++)
        {
            m_signCells[i].gameObject.SetActive(false);
        }
    }
}
