/// <summary>
/// A tree leaf whose values are NIntents (any other value arrives as null).
/// </summary>
public class NTreeLeafData : NTreeLeaf
{
    protected override void TreeData(string eventKey, object data)
    {
        TreeData(eventKey, data as NIntent);
    }

    protected virtual void TreeData(string eventKey, NIntent data)
    {
    }
}
