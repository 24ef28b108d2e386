/// <summary>
/// The turning of a hero model on the card screen, which the screen holds but does not drive.
/// </summary>
public class NEventRotate : NTreeLeaf
{
}
