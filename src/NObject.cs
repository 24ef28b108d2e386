/// <summary>
/// Base of the objects that NCacheQueue keeps for reuse.
/// </summary>
public class NObject
{
}
