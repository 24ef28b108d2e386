/// <summary>
/// Start of the platform SDK. The SDK's login, pay and push parts are started by the channel,
/// push and analytics managers that NGlobal starts after this one; this player has no native
/// SDK side of its own to bring up first.
/// </summary>
public static class NManagerNORBELIO
{
    public static void Initialize()
    {
    }
}
