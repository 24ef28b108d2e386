/// <summary>
/// What a loading screen loads, the "LoadingType" of its panel data. The loading scene passes
/// Package: its view opens the next scene behind the bar (the view's EnumLoadingType.normal, the
/// same value). The lobby and the battle pass 1: the bar follows the scene already open.
/// </summary>
public static class NLoading
{
    public enum LoadingType
    {
        Package
    }
}
