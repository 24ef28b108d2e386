/// <summary>
/// The common UI sounds that NManagerSoundEffect keeps by type.
/// </summary>
public enum UsuallySound
{
    OpenPanel,
}
