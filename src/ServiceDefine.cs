/// <summary>
/// RPC names of the game server's services.
/// </summary>
public static class ServiceDefine
{
    public const string RuneCheckUpResult = "RuneCheckUpResult";
    public const string RunePutActor = "RunePutActor";
    public const string UseWishingWell = "UseWishingWell";
}
