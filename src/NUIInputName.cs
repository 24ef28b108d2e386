/// <summary>
/// Name input view with no behavior of its own beyond NViewBase.
/// </summary>
public class NUIInputName : NViewBase
{
}
