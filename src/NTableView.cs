using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A list of rows drawn from m_tableData: row i is a cell drawn with DrawCell(i, CellData(i)),
/// placed i * m_tableData.m_height along the arrangement from the first cell. The cells are the
/// NTableCells below the table: with m_useDynamicObject the first is a hidden template and each
/// row gets a copy of it; without, the cells there are the rows, in order, and rows beyond them
/// are not drawn. Scrolling moves m_scrollView's object.
/// </summary>
public class NTableView : MonoBehaviour
{
    public enum EArragement
    {
        Vertical,
        Horizontal
    }

    public bool m_useDynamicObject = true;
    public EArragement m_arragement;
    public UIScrollView m_scrollView;
    public UIPanel m_panel;
    public NTableData m_tableData;
    public GameObject m_topMark;
    public GameObject m_downMark;

    private readonly List<NTableCell> m_cells = new List<NTableCell>();
    private readonly HashSet<NTableCell> m_startedCells = new HashSet<NTableCell>();
    private readonly Dictionary<int, NTableCell> m_useCells = new Dictionary<int, NTableCell>();
    private NTableCell m_template;
    private Vector3 m_templatePosition;
    private Vector3 m_scrollStart;
    private int m_totalSize;

    public int TotalSize
    {
        get { return m_totalSize; }
    }

    private float Height
    {
        get { return m_tableData != null ? m_tableData.m_height : 0f; }
    }

    /// <summary>
    /// Empties the table; the next TableChange draws it anew.
    /// </summary>
    public void Init()
    {
        FindCells();
        foreach (NTableCell cell in m_useCells.Values)
        {
            Hide(cell);
        }
        m_useCells.Clear();
        m_totalSize = 0;
    }

    /// <summary>
    /// Draws the table again from its data: the row count, then every row.
    /// </summary>
    public void TableChange()
    {
        FindCells();
        m_totalSize = m_tableData != null ? m_tableData.CellCount() : 0;
        m_useCells.Clear();
        for (int i = 0; i < m_totalSize; i++)
        {
            NTableCell cell = CellAt(i);
            if (cell == null)
            {
                break;
            }
            m_useCells[i] = cell;
            cell.gameObject.SetActive(true);
            if (m_useDynamicObject)
            {
                cell.transform.localPosition = m_templatePosition + Offset(i);
            }
            Draw(i, cell);
        }
        for (int i = m_useCells.Count; i < m_cells.Count; i++)
        {
            Hide(m_cells[i]);
        }
    }

    public void TableHeightChange()
    {
        TableChange();
    }

    /// <summary>
    /// Draws the rows there are again, with their current data.
    /// </summary>
    public void UpdateDrawCell()
    {
        foreach (KeyValuePair<int, NTableCell> use in m_useCells)
        {
            Draw(use.Key, use.Value);
        }
    }

    /// <summary>
    /// Has the data make itself again from its sources (UpdateData), which redraws the table.
    /// </summary>
    public void ReloadTable()
    {
        if (m_tableData != null)
        {
            m_tableData.UpdateData(null);
        }
    }

    public NTableCell UseCellByIndex(int index)
    {
        NTableCell cell;
        m_useCells.TryGetValue(index, out cell);
        return cell;
    }

    public Dictionary<int, NTableCell> GetAllUseCell()
    {
        return m_useCells;
    }

    public int VisibleCellCount()
    {
        int count = 0;
        foreach (int index in m_useCells.Keys)
        {
            if (IsVisible(index))
            {
                count++;
            }
        }
        return count;
    }

    public bool IsVisible(int index)
    {
        NTableCell cell = UseCellByIndex(index);
        return cell != null && cell.gameObject.activeInHierarchy;
    }

    public void ScrollResetPosition()
    {
        FindCells();
        if (m_scrollView != null)
        {
            m_scrollView.transform.localPosition = m_scrollStart;
        }
    }

    /// <summary>
    /// Scrolls at once so that row index is first.
    /// </summary>
    public void MoveTo(int index)
    {
        FindCells();
        if (m_scrollView != null)
        {
            m_scrollView.transform.localPosition = m_scrollStart - Offset(index);
        }
    }

    /// <summary>
    /// Scrolls smoothly so that row index is first.
    /// </summary>
    public void ScrollViewToIndex(int index)
    {
        FindCells();
        if (m_scrollView != null)
        {
            SpringPanel.Begin(m_scrollView.gameObject, m_scrollStart - Offset(index), 13f);
        }
    }

    private Vector3 Offset(int index)
    {
        float distance = index * Height;
        return m_arragement == EArragement.Vertical ? new Vector3(0f, -distance, 0f) : new Vector3(distance, 0f, 0f);
    }

    private void FindCells()
    {
        if (m_template != null)
        {
            return;
        }
        if (m_scrollView != null)
        {
            m_scrollStart = m_scrollView.transform.localPosition;
        }
        NTableCell[] cells = GetComponentsInChildren<NTableCell>(true);
        if (cells.Length == 0)
        {
            return;
        }
        m_template = cells[0];
        m_templatePosition = m_template.transform.localPosition;
        if (m_useDynamicObject)
        {
            m_template.gameObject.SetActive(false);
        }
        else
        {
            m_cells.AddRange(cells);
        }
    }

    private NTableCell CellAt(int index)
    {
        if (index < m_cells.Count)
        {
            return m_cells[index];
        }
        if (!m_useDynamicObject || m_template == null)
        {
            return null;
        }
        GameObject go = (GameObject)Instantiate(m_template.gameObject);
        go.name = m_template.gameObject.name + index;
        go.transform.parent = m_template.transform.parent;
        go.transform.localScale = m_template.transform.localScale;
        NTableCell cell = go.GetComponent<NTableCell>();
        m_cells.Add(cell);
        return cell;
    }

    private void Draw(int index, NTableCell cell)
    {
        if (m_startedCells.Add(cell))
        {
            cell.OnStart();
        }
        cell.DrawCell(index, m_tableData.CellData(index));
    }

    private void Hide(NTableCell cell)
    {
        if (cell != null && cell.CanDisable())
        {
            cell.gameObject.SetActive(false);
        }
    }
}
