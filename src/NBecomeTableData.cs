using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The becomes of the become map's tab, one row each: the view pushes the tab's kind under
/// "_becomeInit" and the rows are the becomes of that kind.
/// </summary>
public class NBecomeTableData : NTableData
{
    public NTableView m_tableView;

    private List<Become> m_becomes = new List<Become>();

    public override void InitData(object data)
    {
        m_becomes = NGlobal.MGame.BecomePackage.GetListBecomeBySubType((BecomeSubType)data);
        m_tableView.TableChange();
        m_tableView.ScrollResetPosition();
    }

    public override int CellCount()
    {
        return m_becomes.Count;
    }

    public override object CellData(int index)
    {
        return m_becomes[index];
    }
}
