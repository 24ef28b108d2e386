/// <summary>
/// What a loading screen loads, the "LoadingType" of its panel data. Normal opens the next scene;
/// Package is the loading scene's own (NContainerLoading: it loads the next scene's package), so
/// it takes the same branch. Any other value (the lobby and the battle open theirs with 1) waits
/// for the resources of the scene already loaded.
/// </summary>
public static class NLoading
{
    public enum LoadingType
    {
        Normal,
        Package = Normal
    }
}
