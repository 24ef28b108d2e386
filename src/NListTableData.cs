using System.Collections;

/// <summary>
/// A table whose rows are the list its view pushes, one row an element: the level map's levels
/// ("_levelMap", NMapInfos of the map's type) and the difficulties of a trial chapter or a become
/// ("_DifficultyTableData", DifficultyData).
/// </summary>
public class NListTableData : NTableData
{
    public NTableView m_tableView;

    private IList m_rows = new ArrayList();

    public override void InitData(object data)
    {
        m_rows = data as IList;
        m_tableView.TableChange();
        m_tableView.ScrollResetPosition();
    }

    public override int CellCount()
    {
        return m_rows.Count;
    }

    public override object CellData(int index)
    {
        return m_rows[index];
    }
}
