/// <summary>
/// The steps on the lobby's state (EIntroType.LobbyStatus): they show only once the lobby has
/// finished loading.
/// </summary>
public class NIntroLobbyStatus : NIntroNormal
{
    public override bool IntroIsShowCondition(int introId)
    {
        NContainerLobby lobby = NContainerLobby.Instance;
        return lobby != null && lobby.LoadFinish && base.IntroIsShowCondition(introId);
    }
}
