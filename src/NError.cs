/// <summary>
/// The error code a DelegateRPC callback gets with the answer: SUCCESS when the server answered
/// without error; the failures are the negative RpcErrorCode values.
/// </summary>
public static class NError
{
    public const int SUCCESS = 0;
}
