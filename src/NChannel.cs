using UnityEngine;
using game;

/// <summary>
/// The store channel that NManagerChannel forwards to (NSoutheastSDKChannel, or NEditorChannel
/// that answers at once): login, payment and the SDK's messages. An interface, because the
/// channels implement its methods as plain public methods.
/// </summary>
public interface NChannel
{
    /// <summary>
    /// gameObject is the NManagerChannel that receives the SDK's messages by method name.
    /// </summary>
    void Init(MonoBehaviour gameObject);

    string ChannelId();

    string ChannelName();

    bool IsLogined();

    void Login(Callback<bool> callback);

    void Logout();

    void Exit();

    void ShowToolBar(ToolBarPlace place);

    void HideToolBar();

    void AccountSwitch();

    void EnterPlatform();

    void SubmitLoginGameRole();

    string Ext();

    string UserId();

    bool IsGuest();

    void Pay(string productId, NManagerChannel.PayDelegate payDelegate);

    string OrderId();

    /// <summary>
    /// A login message of the SDK, "code=..&amp;msg=..[&amp;uid=..]".
    /// </summary>
    void UserExternalCall(string msg);

    /// <summary>
    /// A payment message of the SDK, "code=..&amp;msg=..".
    /// </summary>
    void IAPExternalCall(string msg);

    /// <summary>
    /// Binds the guest to an outside account; the callback gets the result and that account's id.
    /// </summary>
    void BindingAccount(Callback<bool, string> callback);
}
