/*
 * A persistent MonoBehaviour facade that forwards every channel operation to one static NChannel
 * implementation, created lazily as NSoutheastSDKChannel on first use. The static ChannelId and
 * ChannelName work before the component exists. Instance stays null until Start, which also
 * initialises the implementation with this component as its listener target. The Escape key is
 * routed to Exit each frame.
 */
using UnityEngine;
using com.norbelio.common.proto.client;


public class NManagerChannel : MonoBehaviour
{
    public static void Initialize()
    {
        GameObject gameObject = new GameObject("NChannel");
        gameObject.AddComponent<NManagerChannel>();
        Object.DontDestroyOnLoad(gameObject);
    }


    static NManagerChannel m_instance = null;

    public static NManagerChannel Instance { get { return m_instance; } }

    private static NChannel _channelImpl;
    /// <summary>
    /// Static and lazily created, so whichever path runs first (a static query or Start) builds the
    /// single implementation that all later calls share.
    /// </summary>
    private static NChannel ChannelImpl
    {
        get
        {
            if (_channelImpl == null)
            {
                _channelImpl = new NSoutheastSDKChannel();
            }
            return _channelImpl;
        }
    }
    // Use this for initialization
    void Start()
    {
        m_instance = this;
        // Passing this component lets the implementation register it as the IAP message receiver;
        // the IAPExternalCall below then hands those messages back to the implementation.
        ChannelImpl.Init(this);
    }
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            Exit();
        }
    }

    public static string ChannelId()
    {
        return ChannelImpl.ChannelId();
    }

    public static string ChannelName()
    {
        return ChannelImpl.ChannelName();

    }

    public bool IsLogined()
    {
        return ChannelImpl.IsLogined();
    }

    [NoToLua]
    public void Login(Callback<bool> callback)
    {
        ChannelImpl.Login(callback);
    }

    public void Logout()
    {
        ChannelImpl.Logout();
    }

    public void Exit()
    {
        ChannelImpl.Exit();
    }

    [NoToLua]
    public void ShowToolBar(game.ToolBarPlace place)
    {
        ChannelImpl.ShowToolBar(place);
    }

    public void HideToolBar()
    {
        ChannelImpl.HideToolBar();
    }

    public void AccountSwitch()
    {
        ChannelImpl.AccountSwitch();
    }

    public void EnterPlatform()
    {
        ChannelImpl.EnterPlatform();
    }

    public void SubmitLoginGameRole()
    {
        ChannelImpl.SubmitLoginGameRole();
    }

    public string Ext { get { return ChannelImpl.Ext(); } }

    public string UserId { get { return ChannelImpl.UserId(); } }

    public bool IsGuest { get { return ChannelImpl.IsGuest(); } }

    /// <summary>
    /// The signature that every NChannel.Pay implementation calls with the final purchase result.
    /// </summary>
    public delegate void PayDelegate(EProductResult result);

    [NoToLua]
    public void Pay(string productId, PayDelegate payDelegate)
    {
        ChannelImpl.Pay(productId, payDelegate);
    }

    public string OrderId()
    {
        return ChannelImpl.OrderId();
    }

    public void UserExternalCall(string msg)
    {
        ChannelImpl.UserExternalCall(msg);
    }

    public void IAPExternalCall(string msg)
    {
        ChannelImpl.IAPExternalCall(msg);
    }

    public void BindingAccount(Callback<bool, string> callback)
    {
        ChannelImpl.BindingAccount(callback);
    }
}
