/// <summary>
/// The save that a request sent through NRequest's requestSave stands for.
/// </summary>
public enum ERequestTimeoutOperation
{
    EROT_Save_Formation
}
