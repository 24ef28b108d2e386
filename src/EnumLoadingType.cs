/// <summary>
/// The loading view's "LoadingType": normal opens the next scene (what the loading scene passes,
/// NLoading.LoadingType.Package); any other value fills the bar from the scene already open.
/// </summary>
public enum EnumLoadingType
{
    normal
}
