/*
 * Sends the server login when the player starts the game. Login picks the guest request when
 * NGlobal.GuestLogin is set, and otherwise the channel request with the channel user id and ext.
 * Both requests end in HandleLogin, which sends players without a nickname to the name input view
 * and everyone else to the scene manager.
 */
using UnityEngine;

public class NUILoginGame : NViewBase
{
    /// <summary>
    /// Set on the first Login call and not reset here, so repeated taps send only one request per
    /// view instance.
    /// </summary>
    private bool m_logined = false;


    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
    }

    public void Logout()
    {
        NManagerChannel.Instance.Logout();
    }

    public void Login()
    {
        if (!m_logined)
        {
            m_logined = true;
            if (NGlobal.GuestLogin)
            {
                GuestLoginImpl();
            }
            else
            {
                LoginImpl();
            }
        }
    }

    private void LoginImpl()
    {
        string userId = NManagerChannel.Instance.UserId;
        string ext = NManagerChannel.Instance.Ext;

        NDebug.Log(ELogFilter.Tim, "xdUserId : {0}, ext : {1}", userId, ext);
		NRequest.RequestXDLogin(userId, ext, ()=>{HandleLogin();});
    }

    private void GuestLoginImpl()
    {
        string uid = NManagerPlatform.Instance.GetUUId();
        NDebug.Log("guest.uuid : {0}", uid);
        NRequest.RequestGuestLogin(uid, ()=>{HandleLogin();});
    }

    private void HandleLogin()
    {
        if (NGlobal.MGame.playerInfo.NickNameCount == 0)
        {
            NViewContainerBase.Instance.ReplaceView("UIInputName", null);
        }
        else
        {
            NGlobal.MScene.HandleLogin();
        }
    }
}
