/*
 * Implements the NChannel contract without any external SDK. Login and Pay report success
 * synchronously through their callbacks, and identity queries return empty strings or false.
 * ChannelName and OrderId return fixed literals, while the toolbar, account and external-call
 * hooks do nothing.
 */
using UnityEngine;
using game;
using com.norbelio.common.proto.client;

public class NEditorChannel : NChannel
{
    public void Init(MonoBehaviour gameObject)
    {
    }

    public string ChannelId()
    {
        // The channel id comes from the platform manager, as in NSoutheastSDKChannel; an empty
        // value is logged as an error but is still returned.
        string str = NManagerPlatform.Instance.ChannelId();
        NDebug.Log("channelId : {0}", str);
        if (string.IsNullOrEmpty(str))
        {
            NDebug.LogError("channelId == empty!!!");
        }

        return str;
    }

    public string ChannelName()
    {
        return "999999";
    }

    public bool IsLogined()
    {
        return false;
    }

    public void Login(Callback<bool> callback)
    {
        // The callback runs before Login returns, so callers see the result inside their own call.
        callback.Invoke(true);
    }

    public void Logout()
    {
    }

    public void Exit()
    {
    }

    public void ShowToolBar(ToolBarPlace place)
    {
    }

    public void HideToolBar()
    {
    }

    public void AccountSwitch()
    {
    }

    public void EnterPlatform()
    {
    }

    public void SubmitLoginGameRole()
    {

    }

    public string OrderId()
    {
        return "PB500415062414453311027";
    }

    public string Ext()
    {
        return string.Empty;
    }

    public string UserId()
    {
        return string.Empty;
    }

    public bool IsGuest()
    {
        return false;
    }

    public void Pay(string productId, NManagerChannel.PayDelegate payDelegate)
    {
        payDelegate.Invoke(EProductResult.Success);
    }

    public void UserExternalCall(string msg)
    {
    }

    public void IAPExternalCall(string msg)
    {
    }

    public void BindingAccount(Callback<bool, string> callback)
    {
    }
}
