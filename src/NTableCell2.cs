/// <summary>
/// A table cell that can be clicked (the UI sends OnClick to the cell's object).
/// </summary>
public class NTableCell2 : NTableCell
{
    protected virtual void OnClick()
    {
    }
}
