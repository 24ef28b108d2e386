using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// The login views' container, in two scenes. In the update scene (SUpdate, beside its
/// NUpdateResource) it shows only the background in update mode, whose bar follows the update.
/// In the login scene (SLogin) the background plays its effects and is the home page under every
/// other view; over it the notice comes first, then the login (UILoginUI), the channel's pick of
/// Facebook or guest (UILoginChannel), the game login (UILoginGame) and, for a new player, the
/// name entry (UIInputName). Each view is made from UI/Login/&lt;name&gt; when it first opens.
/// </summary>
public class NContainerLogin : NViewContainerBase
{
    private const string ViewPath = "UI/Login/";

    public AudioSource musicSource;

    public static NContainerLogin Instance
    {
        get { return _instance as NContainerLogin; }
    }

    /// <summary>
    /// The update scene has its NUpdateResource; the one of an earlier scene is destroyed.
    /// </summary>
    private bool IsLogin
    {
        get { return NUpdateResource.Instance == null; }
    }

    protected override void Awake()
    {
        base.Awake();
        RegisterView("UILoginBG", 0);
        RegisterView("UILoginNotice", 10);
        RegisterView("UILoginUI", 10);
        RegisterView("UILoginGame", 10);
        RegisterView("UIInputName", 10);
        // The pick is opened while the login waits (NUILoginUI.Login), so it lies over the wait view.
        RegisterView("UILoginChannel", 4600);

        // Opened in Awake, so that in the update scene the bar is listening before NUpdateResource
        // reports its first state (from its Start).
        NIntent background = new NIntent();
        background.Push("IsLogin", IsLogin);
        OverLayerView("UILoginBG", background);
        SetHomePagePoint();
    }

    protected override void Start()
    {
        base.Start();
        if (musicSource != null && NGlobal.MGame.PopSetValue(JpushType.JpushBackGroundMusic))
        {
            musicSource.Play();
        }
        if (IsLogin)
        {
            // Each visit of the login scene starts a new session: fresh data packages, net cache and
            // connections (NManagerBehavior.GameInit, which nothing else calls).
            NGlobal.MBehavior.GameInit();
            ReplaceView("UILoginNotice");
        }
    }

    private void RegisterView(string name, int depth)
    {
        RegisterViewBaseByPerfabPath(name, ViewPath + name, Vector3.zero, depth, EViewAnchorSide.EAS_CENTER);
    }
}
