/// <summary>
/// The device side that NManagerPlatform talks to: NAndroidPlatform on a device, NEditorPlatform
/// in the editor. An interface, because the two implement its methods as plain public methods.
/// </summary>
public interface NPlatform
{
    void Init();

    void KeyBack();

    /// <summary>
    /// x, y, width and height are already scaled to the screen, whose size comes last.
    /// </summary>
    void OpenWebView(string url, int x, int y, int width, int height, int screenWidth, int screenHeight);

    void CloseWebView();

    string ChannelId();

    /// <summary>
    /// The device's id for guest login; the same until ClearUUId.
    /// </summary>
    string GetUUId();

    void ClearUUId();

    string MD5(byte[] inputBytes);

    string MD5(string inputString);
}
