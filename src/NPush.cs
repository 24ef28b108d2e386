/// <summary>
/// The push service that NManagerPush uses (NAnySDKPush, NEditorPush). An interface, because the
/// two implement its methods as plain public methods.
/// </summary>
public interface NPush
{
    void Init();

    /// <summary>
    /// tags is comma-separated.
    /// </summary>
    void SetTagsAndAlias(string tags, string alias);
}
