using System.Collections.Generic;

/// <summary>
/// The levels of the level map, one row each: the NMapInfos of the map's type that the view
/// pushes under "_levelMap".
/// </summary>
public class NLevelTableData : NTableData
{
    public NTableView m_tableView;

    private List<NMapInfo> m_levels = new List<NMapInfo>();

    public override void InitData(object data)
    {
        m_levels = data as List<NMapInfo>;
        m_tableView.TableChange();
        m_tableView.ScrollResetPosition();
    }

    public override int CellCount()
    {
        return m_levels.Count;
    }

    public override object CellData(int index)
    {
        return m_levels[index];
    }
}
