/// <summary>
/// What a loading screen loads, the "LoadingType" of its panel data: Normal opens the next scene,
/// Package waits for the resources of the scene already loading.
/// </summary>
public static class NLoading
{
    public enum LoadingType
    {
        Normal,
        Package
    }
}
