/// <summary>
/// The data behind an NTableView: the number of rows (CellCount) and what each row shows
/// (CellData), made by InitData and brought up to date by UpdateData. It is a leaf of its view's
/// tree, so a key pushed there can feed it (TreeData). m_height is the size of a row along the
/// table.
/// </summary>
public class NTableData : NTreeLeaf
{
    public float m_height = 100f;

    public virtual void InitData(object data)
    {
    }

    public virtual void UpdateData(object data)
    {
        InitData(data);
    }

    public virtual int CellCount()
    {
        return 0;
    }

    public virtual object CellData(int index)
    {
        return null;
    }
}
