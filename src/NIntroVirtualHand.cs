/// <summary>
/// A forced step over a placeholder with a hand (IntroShowType 7): as NIntroVirtual, and its
/// prefab has the hand on the placeholder.
/// </summary>
public class NIntroVirtualHand : NIntroVirtual
{
}
