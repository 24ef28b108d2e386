/// <summary>
/// Hands every tree data value, for any key, straight to the table data's UpdateData.
/// </summary>
public class NEventUpdateTableData : NTreeLeaf
{
    public NTableData m_tableData;
    protected override void TreeData(string eventKey, object data)
    {
        m_tableData.UpdateData(data);
    }
}
