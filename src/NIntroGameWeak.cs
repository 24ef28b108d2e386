/// <summary>
/// A gesture hint in a battle (IntroShowType 9): a hand on the guided object, and the step
/// completes when the object is pressed, where the drag that aims starts.
/// </summary>
public class NIntroGameWeak : NIntroWeak
{
    protected override bool CompleteOnClick
    {
        get { return false; }
    }
}
