/// <summary>
/// Opens the notice page in a platform web view when shown; SureButton closes the web view and
/// switches to the login view.
/// </summary>
public class NUILoginNotice : NViewBase
{
    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
        NManagerPlatform.Instance.OpenWebView(NGameConfig.kNoticeUrl, 0, 50, 580, 420);
    }

    public void SureButton()
    {
        NManagerPlatform.Instance.CloseWebView();
        NViewContainerBase.Instance.ReplaceView("UILoginUI", null);
    }
}
