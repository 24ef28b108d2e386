/// <summary>
/// The third-party login SDK that NManagerThirdLogin forwards to (NAndroidThirdLogin,
/// NEditorThirdLogin). An interface, because the two implement its methods as plain public
/// methods.
/// </summary>
public interface NThirdLogin
{
    string ChannelId();

    string ChannelName();

    void Login();

    void Logout();

    void Pay(string productId, string serverId, string mark, int level);

    void SetServerId(string serverId);

    void EnterPlatform(string serverId, string nickName, string version);
}
