/// <summary>
/// One key of NManagerGame.ListSort: the name of the property compared, and whether it sorts
/// ascending.
/// </summary>
public class SortProperty
{
    public string property;
    public bool up;
}
