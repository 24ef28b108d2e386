using UnityEngine;

/// <summary>
/// A weak step (IntroShowType 5): only a hand on the guided object, with no mask, so the rest of
/// the screen stays usable; the step completes when the object is clicked.
/// </summary>
public class NIntroWeak : NIntroBase
{
    public NIntroHand m_introHand;

    public override void Open(int introId, GameObject eventObject)
    {
        gameObject.SetActive(true);
        m_introHand.Open(introId, eventObject, CompleteOnClick);
    }

    protected virtual bool CompleteOnClick
    {
        get { return true; }
    }
}
