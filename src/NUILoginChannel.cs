/// <summary>
/// Login channel picker: each button closes this view with BackView before starting either the
/// external channel login or the guest login.
/// </summary>
public class NUILoginChannel : NViewBase
{
    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);
    }

    public void FaceBookLogin()
    {
        NViewContainerBase.Instance.BackView();
        NFacebook.FaceBookLogin();
    }

    public void GuestLogin()
    {
        NViewContainerBase.Instance.BackView();
        NFacebook.GuestLogin();
    }
}
