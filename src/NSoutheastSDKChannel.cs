/*
 * An NChannel implementation backed by the NFacebook login wrapper and the Game/GameIAP SDK.
 * Asynchronous results come back as query-string messages: login results through UserExternalCall
 * and purchase results through IAPExternalCall, both routed from NManagerChannel. Each pending
 * request keeps one callback, which HandleLogin or HandlePay invokes once and then clears, so a
 * new Login, BindingAccount or Pay replaces any unanswered one. The last successful login's ext
 * and uid are kept in static fields for Ext and UserId.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using game;
using com.norbelio.common.proto.client;

public class NSoutheastSDKChannel : NChannel
{
    static string kSubmitLoginGameRole = "submitLoginGameRole";

    private NManagerChannel.PayDelegate m_payDelegate;
    private Callback<bool> m_loginCallback;
    /// <summary>
    /// Static, so the values outlive any one instance; they are set only by a code 1 login message.
    /// </summary>
    static string m_ext = string.Empty;
    static string m_uid = string.Empty;

    private void HandlePay(EProductResult result)
    {
        if (m_payDelegate != null)
        {
            m_payDelegate.Invoke(result);
        }

        // The delegate is cleared after it runs, so a late or repeated result with no pending
        // purchase is dropped.
        m_payDelegate = null;
    }

    private void HandleLogin(bool success)
    {
        if (m_loginCallback != null)
        {
            m_loginCallback.Invoke(success);
        }
        else
        {
            // A login result with no pending callback, such as one not started by Login or
            // BindingAccount, sends the player to the login scene.
            NGlobal.MScene.OpenLoginScene();
        }

        m_loginCallback = null;
    }

    public void Init(MonoBehaviour gameObject)
    {
        // The SDK is initialised before the IAP listener is registered on the behaviour passed in;
        // NManagerChannel passes itself and has a forwarding IAPExternalCall method.
        NFacebook.FBInit();
        string gameKey = "YOUR_GAME_KEY";
        string md5Key = "YOUR_SIGN_KEY";
        string paySign = "YOUR_PAY_SIGN";
        string customParam = string.Empty;
        Game.getInstance().init(gameKey, md5Key, paySign, customParam);
        GameIAP.getInstance().setListener(gameObject, "IAPExternalCall");
    }

    public void BindingAccount(Callback<bool, string> callback)
    {
        // Binding shares the login callback slot. A code 1 message stores the new uid before
        // HandleLogin runs, so the wrapper reports that uid; any other result passes an empty
        // string.
        m_loginCallback = new Callback<bool>(
            (bool result) =>
            {
                if (result)
                {
                    callback.Invoke(true, m_uid);
                }
                else
                {
                    callback.Invoke(false, string.Empty);
                }
            });
        NFacebook.BindingAccount();

    }

    public void UserExternalCall(string msg)
    {
        NDebug.Log("UserExternalCall.msg : {0}", msg);
        Dictionary<string, string> map = StringToDictionary(msg);

        // Code 1 expects a uid field, which StringToDictionary adds only when the message contains
        // "&uid="; without it, the "uid" lookup throws.
        int code = System.Convert.ToInt32(map["code"]);
        string strMsg = map["msg"];

        NDebug.Log("result : {0}", msg);
        switch (code)
        {
            case 1:
                m_ext = strMsg;
                m_uid = map["uid"];
                HandleLogin(true);
                break;
            case 201:// 登录失败
            case 202:// 取消登录
                NViewContainerBase.Instance.OpenTips(strMsg);
                HandleLogin(false);
                break;
            // Code 203 marks a logout. Logout and AccountSwitch feed a message with this code,
            // which opens the login scene without touching the pending login callback or the
            // stored uid.
            case 203:
                NGlobal.MScene.OpenLoginScene();
                break;
            default:
                break;
        }
    }

    public void IAPExternalCall(string msg)
    {
        NDebug.Log("IAPExternalCall : {0}", msg);
        Dictionary<string, string> map = GameUtil.stringToDictionary(msg);
        int code = System.Convert.ToInt32(map["code"]);
        // Codes 5 and 6 leave the pending purchase open, while codes 0 to 4 and 7 settle it
        // through HandlePay.
        switch (code)
        {
            case 5:// 开始支付
                break;
            case 6:// 支付初始化失败
                NDebug.LogError("IAP init Fail!");
                break;
            case 0:
                HandlePay(EProductResult.Success);
                break;
            case 1:
                HandlePay(EProductResult.Fail);
                break;
            case 2:
                HandlePay(EProductResult.Canel);
                break;
            case 3:
                HandlePay(EProductResult.TimeOut);
                break;
            case 4:
                HandlePay(EProductResult.InfoIncomplete);
                break;
            case 7://正在支付（可能没有关闭支付界面）
                HandlePay(EProductResult.NowPaying);
                break;


            default:
                break;
        }
    }

    public string ChannelId()
    {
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
        // Falls back to ChannelId when the SDK's custom parameter is empty, so the name is only
        // empty when the id is empty too.
        string str = Game.getInstance().getCustomParam();
        NDebug.Log("channelName : {0}", str);
        if (string.IsNullOrEmpty(str))
        {
            NDebug.Log("channelName == empty!!!");
            str = ChannelId();
        }

        return str;
    }

    public bool IsLogined()
    {
        // Reads the Facebook SDK's login state directly rather than m_uid.
        return Facebook.Unity.FB.IsLoggedIn;
    }

    public void Login(Callback<bool> callback)
    {
        m_loginCallback = callback;
        NFacebook.OpenLoginPannel();
    }

    public void Logout()
    {
        NFacebook.FBLogOut();
        UserExternalCall("code=203&msg=LoginoutSuccess");
    }

    public void Exit()
    {
        NManagerPlatform.Instance.KeyBack();
    }

    public void ShowToolBar(ToolBarPlace place)
    {

    }

    public void HideToolBar()
    {

    }

    public void AccountSwitch()
    {
        NFacebook.FBLogOut();
        UserExternalCall("code=203&msg=LoginoutSuccess");

    }

    public void EnterPlatform()
    {

    }

    public void SubmitLoginGameRole()
    {

    }

    public string OrderId()
    {
        return (GameIAP.getInstance().getOrderId(string.Empty));
    }

    public string Ext()
    {
        return m_ext;
    }

    public string UserId()
    {
        return m_uid;
    }

    public bool IsGuest()
    {
        return NGlobal.GuestLogin;
    }

    static Dictionary<string, string> StringToDictionary(string message)
    {
        Dictionary<string, string> map = new Dictionary<string, string>();
        if (message != null)
        {
            if (message.Contains("&uid="))
            {
                // The regex has capture groups, so Regex.Split returns the captures between empty
                // outer pieces: "code=203&msg=LoginoutSuccess" gives ["", "203",
                // "LoginoutSuccess", ""]. The groups are greedy, so a repeated "&msg=" splits at
                // its last occurrence. If the pattern doesn't match, Split returns only the whole
                // message and results[1] throws.
                Regex p = new Regex(@"code=(.*)&msg=(.*)&uid=(.*)");
                string[] results = p.Split(message);
                string code = results[1];
                string msg = results[2];
                string uid = results[3];

                map.Add("code", code);
                map.Add("msg", msg);
                map.Add("uid", uid);
            }
            else
            {
                Regex p = new Regex(@"code=(.*)&msg=(.*)");
                string[] results = p.Split(message);
                string code = results[1];
                string msg = results[2];

                map.Add("code", code);
                map.Add("msg", msg);
            }
        }
        return map;
    }


    public void Pay(string productId, NManagerChannel.PayDelegate payDelegate)
    {
        // Guests are stopped here unless the CLIENT_TYPE_REDPACK config is on; they get a
        // one-button dialog that starts account binding, and payDelegate is not called on this
        // path.
        if (!NGlobal.MGame.ClientConfigState(ClientConfigType.CLIENT_TYPE_REDPACK) && NManagerChannel.Instance.IsGuest)
        {
            string tip = NManagerLanguage.TextByKeyAndValue("guest_pay");
            NViewContainerBase.Instance.CreateInfo(tip, EMessageType.EMT_ONEBTN, () =>
            {
                NManagerChannel.Instance.BindingAccount(
                    (bool result, string uuid) =>
                    {
                        if (result)
                        {
                            // Only a successful platform binding is then registered with the game
                            // server; either kind of failure shows the "binding_failed" tip.
                            NRequest.RequestBindingAccount(
                                (bool bindResult) =>
                                {
                                    if (bindResult)
                                    {
                                        NViewContainerBase.Instance.OpenCNFormatTips("binding_ok");
                                    }
                                    else
                                    {
                                        NViewContainerBase.Instance.OpenCNFormatTips("binding_failed");
                                    }
                                });
                        }
                        else
                        {
                            NViewContainerBase.Instance.OpenCNFormatTips("binding_failed");
                        }
                    });
            }, null);
            return;
        }

        NProductInfo productInfo = NGlobal.ProductList.ProductInfoByProductId(productId);
        if (productInfo == null)
        {
            // Unknown products are rejected before the delegate is stored, so an earlier pending
            // purchase keeps its callback.
            payDelegate.Invoke(EProductResult.ProductNoFind);
            return;
        }

        // Stored before the SDK call so that the later IAPExternalCall result can find it.
        m_payDelegate = payDelegate;

        PlayerInfo info = NGlobal.MGame.playerInfo;
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["Product_Id"] = productId;
        parameters["Product_Price"] = productInfo.RMB.ToString();
        // Example: a channel name "abc" and product name "Gems" give "kp-abc-Gems".
        parameters["Product_Name"] = string.Format("kp-{0}-{1}", ChannelName(), productInfo.ProductName);
        parameters["Server_Id"] = NGlobal.MGame.ZoneID.ToString();
        parameters["Product_Count"] = "1";
        parameters["Role_Id"] = info.UserId.ToString();
        parameters["Role_Name"] = info.NickName;
        parameters["Role_Grade"] = info.Level.ToString();
        parameters["Role_Balance"] = info.Rmb.ToString();
        // EXT joins the server IP, the numeric device type and the channel id with "@", in that
        // order.
        parameters["EXT"] = string.Format("{0}@{1}@{2}", NGlobal.MNet.ServerIp(), (int)NGlobal.MGame.DeviceType, NManagerChannel.ChannelId());

        GameIAP.getInstance().resetPayState();//重置支付状态
        GameIAP.getInstance().payForProduct(parameters, string.Empty);
    }

}
