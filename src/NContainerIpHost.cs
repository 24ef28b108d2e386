using UnityEngine;

/// <summary>
/// The server picker scene (SIpHost): the form (UIIpHost, an NUIIpHost) is shown at once and
/// stays; after the login the download view (UIDownload) opens over it when resources are owed.
/// </summary>
public class NContainerIpHost : NViewContainerBase
{
    public static NContainerIpHost Instance
    {
        get { return _instance as NContainerIpHost; }
    }

    protected override void Awake()
    {
        base.Awake();
        GameObject form = RegisterViewBaseByPerfabPath("UI/IpHost/UIIpHost", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        if (form != null)
        {
            form.SetActive(true);
        }
        RegisterViewBaseByPerfabPath("UIDownload", "UI/Login/UIDownload", Vector3.zero, 10, EViewAnchorSide.EAS_CENTER);
    }
}
