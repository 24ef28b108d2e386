using UnityEngine;

/// <summary>
/// Menu view with a single action that returns to the home page.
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
}
