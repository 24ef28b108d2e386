using UnityEngine;

/// <summary>
/// Menu view: returns to the home page, or opens the screen a menu button names.
/// </summary>
public class UILobbyMenu : NViewBase
{
    public UILobbyMenu()
    {
    }
    public void OnClickHomePage()
    {
        NContainerLobby.Instance.ReturnHomePage();
    }
    // The menu's other buttons each name the screen they open.
    public void OnClickMenu(string viewName)
    {
        NContainerLobby.Instance.ReplaceView(viewName);
    }
}
