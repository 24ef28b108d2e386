/*
 * Login view. Opening it clears the guest flag and logs in at once if the channel already has a
 * session. Login shows a wait indicator during the channel login and moves to UILoginGame on
 * success; GuestLogin sets the flag that NUILoginGame reads.
 */
using UnityEngine;

public class NUILoginUI : NViewBase
{
    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);

        NGlobal.GuestLogin = false;
        if (NManagerChannel.Instance.IsLogined())
        {
            Login();
        }
    }

    public void Login()
    {
        NContainerLogin.Instance.RunWait();
        NManagerChannel.Instance.Login((bool success) =>
        {
            NContainerLogin.Instance.CloseWait();
            if (success)
            {
                NViewContainerBase.Instance.ReplaceView("UILoginGame", null);
            }
        });
    }

    public void GuestLogin()
    {
        NGlobal.GuestLogin = true;
        NViewContainerBase.Instance.ReplaceView("UILoginGame", null);
    }
}
