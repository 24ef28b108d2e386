using UnityEngine;

/// <summary>
/// One row of an NTableView. The table calls OnStart once, before the cell's first DrawCell, then
/// DrawCell(index, data) with the row's index and its NTableData.CellData(index).
/// </summary>
public class NTableCell : MonoBehaviour
{
    public virtual void OnStart()
    {
    }

    public virtual void DrawCell(int index, object data)
    {
    }

    /// <summary>
    /// Whether the table may hide the cell while no row uses it.
    /// </summary>
    public virtual bool CanDisable()
    {
        return true;
    }
}
