using Facebook.Unity;

/// <summary>
/// Sign-in for the store channel (NSoutheastSDKChannel): with a Facebook account, or as a guest by
/// this device's id, picked on the UILoginChannel view. The login server checks either one and
/// answers "code=..&amp;ext=.."; the answer reaches the channel the way the SDK's messages do,
/// through NManagerChannel.UserExternalCall: "code=1&amp;msg=ext&amp;uid=ext" for an account it
/// accepted (its ext names the account), code 201 with the reason otherwise.
/// </summary>
public static class NFacebook
{
    private const string LoginChannelView = "UILoginChannel";
    // The login server uses the SDK's codes: 1 signed in, 201 failed.
    private const int LoginOk = 1;
    private const int LoginFail = 201;

    /// <summary>
    /// Nothing to start here: whether Facebook has a session is read from FB at each sign-in.
    /// </summary>
    public static void FBInit()
    {
    }

    /// <summary>
    /// Lets the player pick Facebook or guest; the view calls FaceBookLogin or GuestLogin.
    /// </summary>
    public static void OpenLoginPannel()
    {
        NViewContainerBase.Instance.OverLayerView(LoginChannelView);
    }

    public static void FaceBookLogin()
    {
        SignInFacebook();
    }

    public static void GuestLogin()
    {
        NGlobal.GuestLogin = true;
        Authenticate(NGameConfig.ThirdOauthGuestLoginUrl);
    }

    /// <summary>
    /// A guest signs in with Facebook to be bound to it; the guest flag stays until the game
    /// server has bound the two (NRequest.RequestBindingAccount).
    /// </summary>
    public static void BindingAccount()
    {
        SignInFacebook();
    }

    /// <summary>
    /// No session is kept here; the next sign-in asks FB again.
    /// </summary>
    public static void FBLogOut()
    {
    }

    private static void SignInFacebook()
    {
        if (!FB.IsLoggedIn)
        {
            Answer(LoginFail, NManagerLanguage.TextByKeyAndValue("login_authentication_exception"));
            return;
        }
        Authenticate(NGameConfig.ThirdOauthLoginUrl);
    }

    private static void Authenticate(string url)
    {
        NManagerPlatform.Instance.OpenWWW(url, (int code, string ext) =>
        {
            Answer(code == LoginOk ? LoginOk : LoginFail, ext);
        });
    }

    private static void Answer(int code, string ext)
    {
        string msg = string.Format("code={0}&msg={1}", code, ext);
        if (code == LoginOk)
        {
            msg = string.Format("{0}&uid={1}", msg, ext);
        }
        NManagerChannel.Instance.UserExternalCall(msg);
    }
}
