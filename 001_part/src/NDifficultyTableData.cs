using System.Collections.Generic;

/// <summary>
/// The difficulties of a trial chapter or a become, one row each: the DifficultyData that the
/// view pushes under "_DifficultyTableData".
/// </summary>
public class NDifficultyTableData : NTableData
{
    public NTableView m_tableView;

    private List<DifficultyData> m_difficulties = new List<DifficultyData>();

    public override void InitData(object data)
    {
        m_difficulties = data as List<DifficultyData>;
        m_tableView.TableChange();
        m_tableView.ScrollResetPosition();
    }

    public override int CellCount()
    {
        return m_difficulties.Count;
    }

    public override object CellData(int index)
    {
        return m_difficulties[index];
    }
}
